/*
 * Drives scene changes for the menus and the cooking game through Unity's level loading, from one
 * component that survives level loads. Menu scenes are loaded additively and register their root
 * objects in LoadedMenuSceneRoots, which later switches use to find, animate or destroy them. Each
 * Switch coroutine first waits for the core aperture animation, then destroys the objects tagged
 * GameScene and loads the next scene, while isInMenu decides whether OnSceneLoaded is raised after
 * a level load. FillScene populates a loaded kitchen scene with items in slots, placing dishes
 * first so that the slots they bring can receive later dishes.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

/*
 * @SceneMgr: This class manages the Scene Changes for the menu and Game State
 */
public class SceneMgr : MonoBehaviour
{
    #region Public Variables

    public bool MainLoadedOnce;
    public bool isInMenu = false;
    public bool StartedByCode = false;
    public bool StartBlurTexture = false;
    /// <summary>
    /// Root objects of additively loaded scenes, keyed by name; created in Awake and filled by the
    /// loaded scenes themselves (the result screen adds "Result"), and LoadMenuLevel checks it to
    /// avoid loading a scene twice.
    /// </summary>
    public Dictionary<string, GameObject> LoadedMenuSceneRoots;
    public CookbookData m_ActualCookbook;
	public float SceneSwitchDelayInSec = 2.5f;

	public WorktopController m_Worktop;
	public CooktopController m_Cooktop;
	public KitchenStateMgr m_Kitchen;
	public bool RestartByResultScreen;
	public bool ForceNextAction = false;

    #endregion

	#region Events

	/// <summary>
	/// Raised after a level load, but only while isInMenu is false.
	/// </summary>
	public event System.Action OnSceneLoaded;

	#endregion

    #region Public Accessor

    /// <summary>
    /// The instance is stored in ClientInfo.SceneMgr and assigned in Awake, so it is only valid
    /// after this component has woken.
    /// </summary>
    public static SceneMgr Instance {
		get { return ClientInfo.SceneMgr; }
        set { ClientInfo.SceneMgr = value; }
    }

    #endregion

    #region Interface-Implementation 

    /// <summary>
    /// DontDestroyOnLoad keeps this object, its dictionary, its event subscribers and any children
    /// through the non-additive LoadLevel calls in this class.
    /// </summary>
    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(Instance.gameObject);

        LoadedMenuSceneRoots = new Dictionary<string, GameObject>();
    }

	#endregion


    #region Public Functions

    /// <summary>
    /// Adds the city background and main menu scenes on top of whatever is loaded, marks the menu
    /// state and starts the menu music; InitMenu runs the same steps.
    /// </summary>
    public void InitCity()
    {
        // Initializing Landscene
        Application.LoadLevelAdditive("Citybackground");

        //Start Main Scene 
        Application.LoadLevelAdditive("Main");

        isInMenu = true;
        PlayMainMenuMusic();
    }

    public void InitMenu()
    {
        // Initializing Landscene
        Application.LoadLevelAdditive("Citybackground");

        //Start Main Scene 
        Application.LoadLevelAdditive("Main"); // Loads the MainMenu

        isInMenu = true;
        PlayMainMenuMusic();
    }


    public void PlayMainMenuMusic()
    {
        AudioMgr.Instance.PlayMusicLoop("mainmenu");
    }


    /// <summary>
    /// LoadLevel is non-additive, so every scene object not kept with DontDestroyOnLoad goes away;
    /// the core overlay is hidden afterwards.
    /// </summary>
    public void GoToScene(string name)
    {
        Debug.Log("SceneMgr: GoToScene " + name);
        Application.LoadLevel(name);
        CoreStateMgr.Instance.Overlay.SetActive(false);
    }


    /// <summary>
    /// The check only finds scenes whose root registers itself under the same name it was loaded
    /// by, as the result screen does with "Result".
    /// </summary>
    public void LoadMenuLevel(string name)
    {
        if (!LoadedMenuSceneRoots.ContainsKey(name))
        {
            isInMenu = true;
            Application.LoadLevelAdditive(name);
        }
        else
        {
            Debug.LogError("Scene already loaded");
        }
    }


    /// <summary>
    /// Handles three state names, and any other string only logs an error. RecipeSelection acts on
    /// the registered Cookbook root once for each cookbook of the app whose recipe list holds the
    /// current recipe, MainMenu reloads the city background with the main scene added on top, and
    /// MenuOption plays the leave animation on the registered Main root.
    /// </summary>
    public void GoToState(string state) 
    {
        if (state.Equals("RecipeSelection"))
        {

            CookbooksData myBooks = BalancingDataProvider.GetCookbooks();
            foreach (CookbookData cookbook in myBooks.CookbooksPerApp())
            {
                if (cookbook.GetRecipes().RecipeNames.Contains(RecipeMgr.m_ActualRecipe.GetRecipeName()))
                {
                    GameObject go;
                    LoadedMenuSceneRoots.TryGetValue("Cookbook", out go);
                    go.GetComponent<CookbookUIMgr>().ActivateRecipeSelection();
                    go.GetComponent<CookbookUIMgr>().m_CookbookSelectionAnimCtrl.m_MainAnimation.Play("Leave_Left");
                }
            }
            isInMenu = true;
            PlayMainMenuMusic();

        }
        else if (state.Equals("MainMenu"))
        {
            Application.LoadLevel("CityBackground");
            Application.LoadLevelAdditive("Main");
            isInMenu = true;
            PlayMainMenuMusic();
        }
        else if (state.Equals("MenuOption"))
        {
            Debug.Log("Starte neu");
            GameObject main;
            LoadedMenuSceneRoots.TryGetValue("Main", out main);

            if (main == null)
            {
                Debug.LogError("Kein Main");
            }

            main.GetComponent<MainStateMgr>().m_MainAnim.Play("Leave_Right");
            main.GetComponentInChildren<MainMenuAnimationControl>().StartAnimationsInstant();
            StartedByCode = false;
            isInMenu = true;
            PlayMainMenuMusic();

        }
        else
        {
            Debug.LogError("Wrong State");
        }
        
    }

    /// <summary>
    /// Teardown starts only after the aperture coroutine has ended. The Main root is destroyed and
    /// unregistered, then every GameScene object, before the Decoration scene is added and the
    /// Worktop scene loaded; maxItems is handed to DecorationStateMgr.
    /// </summary>
    public IEnumerator SwitchToDecorationMode(int maxItems)
    {
        yield return CoreStateMgr.Instance.StartCoroutine(CoreStateMgr.Instance.DoAppertureInMainMenu());

        GameObject[] go = GameObject.FindGameObjectsWithTag("GameScene");
		// The indexer throws on a missing key, so this switch needs the main menu registered.
		GameObject mainMenu = LoadedMenuSceneRoots["Main"];
		Destroy(mainMenu);
		LoadedMenuSceneRoots.Remove("Main");

        foreach (GameObject g in go)
        {
			Destroy(g);
		}
		
		Application.LoadLevelAdditive("Decoration");
        Instance.GoToScene("Worktop");
        DecorationStateMgr.setMaxDeco(maxItems);
    }

    public IEnumerator SwitchToResultScreen()
    {
        yield return CoreStateMgr.Instance.StartCoroutine(CoreStateMgr.Instance.DoAppertureInMainMenu());

		GameObject[] go = GameObject.FindGameObjectsWithTag("GameScene");

        // The finished meal is moved under this persistent object and hidden first, so the
        // GameScene destruction and the Result level load below leave it in place.
        RecipeMgr.m_ActualRecipe.m_FinishedMeal.transform.parent = transform;
        RecipeMgr.m_ActualRecipe.m_FinishedMeal.SetActive(false);

		foreach (GameObject g in go)
		{
			Destroy(g);
		}
		
        Instance.GoToScene("Result");
    }

    public IEnumerator SwitchToMainMenu()
    {
        yield return CoreStateMgr.Instance.StartCoroutine(CoreStateMgr.Instance.DoAppertureInMainMenu());

        GameObject[] go = GameObject.FindGameObjectsWithTag("GameScene");
		foreach (GameObject g in go)
		{
			Destroy(g);
		}
		
		// An index of -1 reloads the full main menu; any other value rebuilds the city menu and
		// adds the cookbook on top of it.
		if(CoreStateMgr.Instance.m_ActiveCityIndex == -1)
		{
			GoToState("MainMenu");
		}
		else
		{
		    InitCity();
			
			LoadMenuLevel("Cookbook");
		}
    }

    public IEnumerator SwitchToGallery()
    {
        yield return CoreStateMgr.Instance.StartCoroutine(CoreStateMgr.Instance.DoAppertureInMainMenu());

        GameObject[] go = GameObject.FindGameObjectsWithTag("GameScene");
        // Both roots must be registered, since the indexer throws on a missing key; they are
        // destroyed and unregistered before the Gallery scene is added.
        GameObject Cooking = LoadedMenuSceneRoots["Cookbook"];
        Destroy(Cooking);

        GameObject Menue = LoadedMenuSceneRoots["Main"];
        Destroy(Menue);

        LoadedMenuSceneRoots.Remove("Cookbook");
        LoadedMenuSceneRoots.Remove("Main");

        foreach (GameObject g in go)
        {
            Destroy(g);
        }

        Application.LoadLevelAdditive("Gallery");
        Instance.GoToScene("Worktop");
    }

    #endregion


    #region Private Functions

    /// <summary>
    /// Unity message sent after each level load; the menu loaders set isInMenu and the result
    /// screen clears it, which decides whether subscribers hear of the load.
    /// </summary>
    void OnLevelWasLoaded()
    {
        if (!isInMenu)
        {
            if (OnSceneLoaded != null)
            {
                OnSceneLoaded();
            }
        }
    }
	
	/// <summary>
	/// Returns false without placing anything when the scene has no SlotContainer. Dishes and dish
	/// tools go first through PlaceContainersRecurseively; the containers are then looked up again
	/// so those brought in by dishes are included, and each other item is instantiated into every
	/// container that has a slot with its SlotId.
	/// </summary>
	internal bool FillScene(List<ScenePositionBalancingData> scenePositions)
    {
        Debug.Log("SceneMgr: FillScene with item cnt: " + scenePositions.Count);
		
		if (CoreStateMgr.Instance.Cooking != null)
		{
			CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("ScoreGained/Animation").GetComponent<Animation>().Play("GainScore_Out");
		}
		
		var slotContainers = FindObjectsOfType(typeof(SlotContainer));
		
		CameraMgr.Instance.AddAllCameras();
		
		if (slotContainers == null || slotContainers.Length == 0)
		{
			Debug.LogError("SceneMgr: No GameObject of Type SlotContainer found. Could NOT fill Scene!");
			return false;
		}
        Stack<ScenePositionBalancingData> dishesStack = GetAllDishes(scenePositions);
        PlaceContainersRecurseively(dishesStack, new List<SlotContainer>(), dishesStack.Count);

		slotContainers = FindObjectsOfType(typeof(SlotContainer));
		foreach (var pos in scenePositions)
		{
		    Debug.Log(pos.InitialObject.AssetId);
            // Dishes were placed in the first pass and are skipped here.
            if (pos.InitialObject.Type == KitchenObjectType.Dish || pos.InitialObject.Type == KitchenObjectType.DishTool)
            {
                continue;
            }
			foreach (SlotContainer slotContainer in slotContainers)
			{
				Transform slot;
                if (slotContainer.TryGetSlot(pos.SlotId, out slot))
                {
                    InitializeDefaultInteractionModule(pos, slot);
                }
			}
		}
		return true;       
    } 
	
	/// <summary>
	/// Case-insensitive substring test on the active level name, so "Kitchen_02" and "mykitchen"
	/// both match.
	/// </summary>
	public bool IsSceneKitchenScene()
	{
		if(Application.loadedLevelName.ToLower().Contains("kitchen"))
			return true;
		return false;
	}
	
	public bool IsWorktopScene()
	{
		if(Application.loadedLevelName.ToLower().Contains("worktop"))
			return true;
		return false;
	}

    /// <summary>
    /// Only the registered roots are checked, not every object in the scene.
    /// </summary>
    public bool ContainsGameScene()
    {
        foreach (GameObject o in LoadedMenuSceneRoots.Values)
        {
            if (o.CompareTag("GameScene"))
            {
                return true;
            }
        }
        return false;
    }
	




    /// <summary>
    /// Each pass pops every pending dish and places it when any known container has its slot; a
    /// placed dish that brings its own SlotContainer adds it to the list, and dishes still without
    /// a slot are retried in the next pass. The first pass starts from a single container found in
    /// the scene. The depth starts at the dish count, so 3 dishes allow at most 4 passes; a plate
    /// whose slot belongs to a tray dish not yet placed waits one pass.
    /// </summary>
    private void PlaceContainersRecurseively(Stack<ScenePositionBalancingData> dishesStack, List<SlotContainer> slotContainers, int recursionDepth)
    {
        if (dishesStack.Count == 0 || recursionDepth < 0)
            return;
        Stack<ScenePositionBalancingData> newStack = new Stack<ScenePositionBalancingData>();
        if (slotContainers.Count == 0)
        {
            slotContainers.Add((SlotContainer)FindObjectOfType(typeof(SlotContainer)));
        }

        while (dishesStack.Count > 0)
        {
            ScenePositionBalancingData pos = dishesStack.Pop();
            bool found = false; ;
            foreach (var s in slotContainers)
            {
                Transform slot = null;
                if (s.TryGetSlot(pos.SlotId, out slot))
                {
                    SlotContainer container = InitializeDefaultInteractionModule(pos, slot).m_ContainingSlotContainer;
                    if (container != null)
                        slotContainers.Add(container);
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                newStack.Push(pos);
            }
        }
        PlaceContainersRecurseively(newStack, slotContainers, recursionDepth-1);
       
    }


    private Stack<ScenePositionBalancingData> GetAllDishes(List<ScenePositionBalancingData> scenePositions)
    {
        Stack<ScenePositionBalancingData> dishes = new Stack<ScenePositionBalancingData>();
        foreach (ScenePositionBalancingData pos in scenePositions)
        {
            if (pos.InitialObject.Type == KitchenObjectType.Dish || pos.InitialObject.Type == KitchenObjectType.DishTool)
            {
                dishes.Push(pos);
            }
        }
        return dishes;
    }

    /// <summary>
    /// Builds one item at slot t: the None-type interaction module prefab is instantiated under the
    /// slot with an identity local transform and linked to the slot's WorktopSlotController, then
    /// the item asset is instantiated beneath the module. An ItemAssetController on the asset gets
    /// the item model in white, and a SlotContainer inside the asset gets its slot names and is
    /// recorded on the module, which is how PlaceContainersRecurseively learns of new containers.
    /// </summary>
    private static IInteractionModul InitializeDefaultInteractionModule(ScenePositionBalancingData pos, Transform t)
    {
        string prefabName = GameObjectMgr.GetKitchenObjectPrefabName(pos.InitialObject);
        Debug.Log("SceneMgr: InstanciatePrefab " + prefabName);
        IInteractionModul prefab;
        IInteractionModul interactionModul = null;
        if (GameObjectMgr.Instance.TryGetInteractionModul(InteractionModulTypes.None, out prefab))
        {
            interactionModul = (IInteractionModul)Instantiate(prefab);
            interactionModul.transform.parent = t;
            interactionModul.transform.localScale = Vector3.one;
            interactionModul.transform.localPosition = Vector3.zero;
            interactionModul.transform.localRotation = Quaternion.identity;
            interactionModul.m_ContainedSlot = t.GetComponent<WorktopSlotController>();
        }
        else
        {
            Debug.LogError("Interaction Module not found: " + pos.SlotId);
        }
        GameObject asset = GameObjectMgr.Instance.InstanciatePrefab(prefabName, GameObjectMgr.GetKitchenObjectName(pos.InitialObject.ObjectId), interactionModul.transform);

        GameObjectMgr.SetKitchenObjectLayer(asset, pos.InitialObject);


        ItemAssetController assetController = asset.GetComponent<ItemAssetController>();
        if (assetController != null)
        {
            assetController.SetModel(pos.InitialObject, interactionModul.BalancingData, Color.white);
            interactionModul.m_AssetController = assetController;
            assetController.transform.localScale = Vector3.one;
        }
        SlotContainer container = asset.GetComponentInChildren<SlotContainer>();
        if (container != null)
        {
            container.SetSlotNames(pos.InitialObject);
            interactionModul.m_ContainingSlotContainer = container;
        }
        return interactionModul;
    }
	
	
	
	
	
	/// <summary>
	/// Pauses every particle system under whichever of the worktop, cooktop and kitchen controllers
	/// are set, then adds the Result scene without unloading the current one.
	/// </summary>
	public void LoadResult()
	{
		if(m_Worktop != null)
		{
			foreach(ParticleSystem p in m_Worktop.GetComponentsInChildren<ParticleSystem>())
			{
				p.Pause();
			}
		}
		
		if(m_Cooktop != null)
		{
			foreach(ParticleSystem p in m_Cooktop.GetComponentsInChildren<ParticleSystem>())
			{
				p.Pause();
			}
		}
		
		if(m_Kitchen != null)
		{
			foreach (ParticleSystem p in m_Kitchen.GetComponentsInChildren<ParticleSystem>())
			{
				p.Pause();
			}
		}

        Application.LoadLevelAdditive("Result");
    }
    #endregion
}
