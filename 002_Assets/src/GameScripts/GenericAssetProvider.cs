using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Hands out the assets of its list by name and keeps a link to each one handed out until RemoveAssetLinks.
/// </summary>
public class GenericAssetProvider : MonoBehaviour
{
    public List<Object> m_Assets = new List<Object>();

    private List<Object> m_LinkedAssets = new List<Object>();

    public bool ContainsAsset(string assetName)
    {
        return FindAsset(assetName) != null;
    }

    public Object GetObject(string assetName)
    {
        Object asset = FindAsset(assetName);
        if (asset != null && !m_LinkedAssets.Contains(asset))
        {
            m_LinkedAssets.Add(asset);
        }
        return asset;
    }

    public int GetAssetsToUnloadCount()
    {
        return m_LinkedAssets.Count;
    }

    public void RemoveAssetLinks()
    {
        m_LinkedAssets.Clear();
    }

    private Object FindAsset(string assetName)
    {
        return m_Assets.Find(a => a != null && a.name == assetName);
    }
}
