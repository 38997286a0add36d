/*
 * Caches UI atlases and materials by name so each is created or loaded only once. Atlases come
 * from LoadAtlas, which makes an atlas object under this manager and stores it in the cache.
 * LoadAtlasesforRecipe also records the names it creates, and UnloadAtlasesAndLoadMenuAtlases
 * destroys just those and frees unused assets. Materials are looked up in Resources under a folder
 * prefix, and a plain Diffuse material is made when none is found.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Hands out the UI atlases and materials by name and loads the atlases of a recipe while it runs.
/// </summary>
public class UIAtlasMgr : MonoBehaviour
{
    private Dictionary<string, UIAtlas> m_Atlases = new Dictionary<string, UIAtlas>();
    private Dictionary<string, Material> m_Materials = new Dictionary<string, Material>();
    /// <summary>
    /// Only names created for the running recipe are listed here. Atlases fetched earlier through
    /// TryGetAtlas are not listed and survive the unload.
    /// </summary>
    private List<string> m_RecipeAtlases = new List<string>();

    public static UIAtlasMgr Instance
    {
        get { return ClientInfo.UIAtlasMgr; }
        set { ClientInfo.UIAtlasMgr = value; }
    }

    private void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// A cache miss creates and caches an atlas, so the result is true whenever LoadAtlas returns
    /// an object.
    /// </summary>
    public bool TryGetAtlas(string atlasName, out UIAtlas atlas)
    {
        if (!m_Atlases.TryGetValue(atlasName, out atlas))
        {
            atlas = LoadAtlas(atlasName);
        }
        return atlas != null;
    }

    public bool TryGetMaterial(string materialName, out Material material)
    {
        return TryGetMaterial("Materials/", materialName, out material);
    }

    public bool TryGetFXMaterial(string materialName, out Material material)
    {
        return TryGetMaterial("FXMaterials/", materialName, out material);
    }

    public void LoadAtlasesforRecipe(Recipe recipe)
    {
        foreach (RecipePart part in recipe.m_RecipeParts)
        {
            foreach (RecipeStep step in part.m_RecipeSteps)
            {
                foreach (ScenePositionBalancingData pos in step.m_BalancingData.GetScenePositions())
                {
                    string atlasName = pos.InitialObject.AtlasId;
                    // Names already in the cache are skipped, so each name is added to the recipe
                    // list at most once.
                    if (!m_Atlases.ContainsKey(atlasName))
                    {
                        LoadAtlas(atlasName);
                        m_RecipeAtlases.Add(atlasName);
                    }
                }
            }
        }
    }

    public void UnloadAtlasesAndLoadMenuAtlases()
    {
        foreach (string atlasName in m_RecipeAtlases)
        {
            Destroy(m_Atlases[atlasName].gameObject);
            m_Atlases.Remove(atlasName);
        }
        m_RecipeAtlases.Clear();
        Resources.UnloadUnusedAssets();
    }

    // The atlas art did not ship: a blank atlas of the asked name stands in for it.
    private UIAtlas LoadAtlas(string atlasName)
    {
        GameObject atlasObject = new GameObject(atlasName);
        atlasObject.transform.parent = transform;
        UIAtlas atlas = atlasObject.AddComponent<UIAtlas>();
        m_Atlases[atlasName] = atlas;
        return atlas;
    }

    /// <summary>
    /// The cache key joins folder and name, so the same name under Materials/ and FXMaterials/
    /// gives two entries. The result is true on every path.
    /// </summary>
    private bool TryGetMaterial(string folder, string materialName, out Material material)
    {
        if (!m_Materials.TryGetValue(folder + materialName, out material))
        {
            material = Resources.Load(folder + materialName, typeof(Material)) as Material;
            if (material == null)
            {
                material = new Material(Shader.Find("Diffuse"));
                material.name = materialName;
            }
            m_Materials[folder + materialName] = material;
        }
        return true;
    }
}
