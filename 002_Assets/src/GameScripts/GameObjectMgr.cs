/*
 * Creates, pools, looks up and destroys the kitchen scene objects: kitchen objects, interaction
 * patterns, slice prefabs and cooking effects. Awake builds lower-case name lookups from the
 * inspector lists. The Instanciate methods reuse a pooled free object when its current name
 * contains the requested name; otherwise they clone a source prefab under a parent transform with
 * the local transform reset, and track the result as active. Interaction handling runs as a pair
 * of calls. AddInteractionModulToGameObject swaps an item's default interaction module for a typed
 * one. RemoveInteractionModulFromGameObject tears that module down and uses the replacement rule
 * to place the initial item and the resulting item into fresh default modules on their slots.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

/// <summary>
/// Single scene-persistent component. Its static Instance is stored in ClientInfo rather than in a
/// field of this class, and Awake must run before any other method is called through Instance.
/// </summary>
public class GameObjectMgr : MonoBehaviour
{
    //---------------------------------------------------------------------------
    //----------------- PUBLIC MEMBER -------------------------------------------
    //---------------------------------------------------------------------------

    public LayerMask StandardLayerMask;
    /// <summary>
    /// Source of kitchen object prefabs for InstanciatePrefab. Keys are looked up in lower case,
    /// and CleanUpAssetProvider releases its links.
    /// </summary>
    public GenericAssetProvider KitchenObjectAssetProvider;

    private static GameObjectMgr _instance;
    /// <summary>
    /// Source modules, one per interaction type. TryGetInteractionModul takes the first entry whose
    /// type matches, so a duplicate type never wins. The entry of type None is cloned as the
    /// default module that holds an item on a slot.
    /// </summary>
    [SerializeField]
    public List<InteractionModulData> InteractionModuls = new List<InteractionModulData>();
    [SerializeField]
    public List<InteractionGuideData> InteractionGuides = new List<InteractionGuideData>();
    /// <summary>
    /// Pattern prefabs for InstanciatePattern, keyed in Awake by lower-cased name.
    /// </summary>
    public List<UnityEngine.Object> Prefabs = new List<UnityEngine.Object>();
    public List<GameObject> CookingFX = new List<GameObject>();
    public List<AnimationClip> BaseClips = new List<AnimationClip>();
    /// <summary>
    /// Slice prefabs for InstanciateSlicesPrefab, keyed by lower-cased name. Their clones are never
    /// pooled or tracked.
    /// </summary>
    public List<UnityEngine.Object> SlicesPrefab = new List<UnityEngine.Object>();
    public float FadeOutTimeInSec = .5f;
    

    /// <summary>
    /// Getter and setter forward to ClientInfo.GameObjectMgr, so Instance is whatever was last
    /// assigned there, normally this component in Awake.
    /// </summary>
    public static GameObjectMgr Instance
    {
        get
        {
            return ClientInfo.GameObjectMgr;
        }
        set
        {
            ClientInfo.GameObjectMgr = value;
        }
    }

    //--------------------- MONOBEHAVIOR METHODS -----------------------------
    #region MonoBehavior

    private void Awake()
    {
        // Registers before the lookups are built. Calls made through Instance from other Awake
        // methods can therefore reach this object before its dictionaries are filled, depending on
        // script execution order.
        GameObjectMgr.Instance = this;
        // Keeps the manager and its pooled objects alive across scene loads. The lookups are built
        // only once.
        GameObject.DontDestroyOnLoad(GameObjectMgr.Instance.gameObject);

        // A null entry is reported through TestWorktopController and skipped. A duplicate name
        // keeps the first entry and logs the later one, so the lookup holds exactly one effect per
        // lower-case name.
        foreach (GameObject cookingFX in CookingFX)
        {
            if (cookingFX == null)
            {
                TestWorktopController.Errors += "| CookingFX Missing ";
                TestWorktopController.ErrorEnabled = true;
                continue;
            }
            // Keys are lower-cased here and by every lookup method, so "Steam" and "steam" hit the
            // same entry. Two prefabs whose names differ only in case count as duplicates.
            if (!m_CookingFXLookup.ContainsKey(cookingFX.name.ToLower()))
            {
                m_CookingFXLookup.Add(cookingFX.name.ToLower(), cookingFX);
            }
            else
            {
                Debug.LogError("GameObjectMgr: DUPLICATED CookingFX -> " + cookingFX.name);
            }
        }

        // Same build rule as the effects: skip nulls, keep the first of each lower-case name, and
        // log duplicates.
        foreach (UnityEngine.Object prefab in Prefabs)
        {
            if (prefab == null)
            {
                TestWorktopController.ErrorEnabled = true;
                TestWorktopController.Errors = "| Prefab Missing ";
                continue;
            }
            if (!m_PrefabLookup.ContainsKey(prefab.name.ToLower()))
            {
                m_PrefabLookup.Add(prefab.name.ToLower(), prefab);
            }
            else
            {
                Debug.LogError("GameObjectMgr: DUPLICATED PREFAB -> " + prefab.name);
            }
        }

        // Same build rule for slice prefabs. Because of continue, a null entry never reaches the
        // lookup.
        foreach (UnityEngine.Object slicePref in SlicesPrefab)
        {
            if (slicePref == null)
            {
                TestWorktopController.ErrorEnabled = true;
                TestWorktopController.Errors += " | SlicesPrefab missing ";
                continue;
            }
            else if (!m_SlicesPrefabLookup.ContainsKey(slicePref.name.ToLower()))
            {
              
                m_SlicesPrefabLookup.Add(slicePref.name.ToLower(), slicePref);
            }
            else
            {
                Debug.LogError("GameObjectMgr: DUPLICATED SLICESPREFAB -> " + slicePref.name);
            }
        }
    }

    #endregion

    //--------------------- MEMBER METHODS -----------------------------------
    #region methods
    //-------------------  ACTIVATE / OBJECT------------------------------------
   
    internal GameObject InstanciatePrefab(string prefabName, string resultingObjectName, Transform transform)
    {
        // Stays null when neither the pool nor the asset provider has the name, since
        // TryGetFreeGameObject sets its out value to null on a miss. Callers get null back after
        // the error log.
        GameObject gameobject;

        // The pool is searched first. A free object is reused only if its current name, which an
        // earlier call replaced with resultingObjectName, contains the requested prefab name.
        if (TryGetFreeGameObject(prefabName.ToLower(), out gameobject))
        {
            // Parenting first and then zeroing the local values puts the object exactly at the
            // parent's origin, rotation and unit scale, which undoes the offset
            // DeactivateGameObject applied when pooling it.
            gameobject.transform.parent = transform;
            gameobject.transform.localPosition = Vector3.zero;
            gameobject.transform.localRotation = Quaternion.identity;
            gameobject.transform.localScale = Vector3.one;
            // Moves the object from the free list to the active list, so it can be found by
            // TryGetActiveGameObject and is not handed out twice.
            m_FreeGameObjects.Remove(gameobject);
            m_ActiveGameObjects.Add(gameobject);
            gameobject.name = resultingObjectName;
        }
        else if (KitchenObjectAssetProvider.ContainsAsset(prefabName.ToLower()))
        {
            // Clones at the parent's world pose. The following lines still parent it and reset the
            // local transform, so the result matches a reused pool object.
            gameobject = (GameObject)Instantiate((GameObject)KitchenObjectAssetProvider.GetObject(prefabName.ToLower()), transform.position, transform.rotation);
            gameobject.transform.parent = transform;
            gameobject.transform.localPosition = Vector3.zero;
            gameobject.transform.localRotation = Quaternion.identity;
            gameobject.transform.localScale = Vector3.one;
            m_ActiveGameObjects.Add(gameobject);
            gameobject.name = resultingObjectName;
        }
        else
        {
            // With no source the method only logs. The out variable from the pool miss is null, so
            // null is returned.
            Debug.LogError("GameObjectMgr: No prefab with name " + prefabName);
        }

        return gameobject;
    }

    /// <summary>
    /// Same as InstanciatePrefab, except that new clones come from the Prefabs lookup built in
    /// Awake instead of from the asset provider. Used for the Draw and Button interaction patterns.
    /// </summary>
    internal GameObject InstanciatePattern(string prefabName, string resultingObjectName, Transform transform)
    {
        GameObject gameobject = null;

        if (TryGetFreeGameObject(prefabName.ToLower(), out gameobject))
        {
            gameobject.transform.parent = transform;
            gameobject.transform.localPosition = Vector3.zero;
            gameobject.transform.localRotation = Quaternion.identity;
            gameobject.transform.localScale = Vector3.one;
            m_FreeGameObjects.Remove(gameobject);
            m_ActiveGameObjects.Add(gameobject);
            gameobject.name = resultingObjectName;
        }
        else if (m_PrefabLookup.ContainsKey(prefabName.ToLower()))
        {
            // New pattern clones are added to the active list, so RemoveGameObject and
            // CleanUpAllGameObjects can later find and destroy them.
            gameobject = (GameObject)Instantiate((GameObject)m_PrefabLookup[prefabName.ToLower()], transform.position, transform.rotation);
            gameobject.transform.parent = transform;
            gameobject.transform.localPosition = Vector3.zero;
            gameobject.transform.localRotation = Quaternion.identity;
            gameobject.transform.localScale = Vector3.one;
            m_ActiveGameObjects.Add(gameobject);
            gameobject.name = resultingObjectName;
        }
        else
        {
            Debug.LogError("GameObjectMgr: No prefab with name " + prefabName);
        }

        return gameobject;
    }

    /// <summary>
    /// Always clones; the pool is never consulted, and the clone is added to neither tracking list.
    /// CleanUpAllGameObjects therefore does not destroy slices, and returns null when no name
    /// matches.
    /// </summary>
    internal GameObject InstanciateSlicesPrefab(string prefabName, string resultingObjectName, Transform transform)
    {
        GameObject gameobject = null;

        // Exact lower-case match first. A miss falls back to the same name with its final
        // character replaced by "0".
        if (m_SlicesPrefabLookup.ContainsKey(prefabName.ToLower()))
        {
            gameobject = (GameObject)GameObject.Instantiate(m_SlicesPrefabLookup[prefabName.ToLower()], transform.position, transform.rotation);
            gameobject.transform.parent = transform;
            gameobject.transform.localPosition = Vector3.zero;
            gameobject.transform.localRotation = Quaternion.identity;
            gameobject.transform.localScale = Vector3.one;
            gameobject.name = resultingObjectName;
        }
        else //added because cherry needs two uscript workarounds so cherry slice 1 and 2 are needed.
        {
            // Drops the last character and appends "0". For example, "Cherry_Slice2" becomes
            // "Cherry_Slice0", which is then looked up lower-cased. An empty prefabName makes
            // Remove throw, because the index would be -1.
            string tmp = prefabName.Remove(prefabName.Length-1)+ "0";

            if (m_SlicesPrefabLookup.ContainsKey(tmp.ToLower()))
            {
                gameobject = (GameObject)GameObject.Instantiate(m_SlicesPrefabLookup[tmp.ToLower()], transform.position, transform.rotation);
                gameobject.transform.parent = transform;
                gameobject.transform.localPosition = Vector3.zero;
                gameobject.transform.localRotation = Quaternion.identity;
                gameobject.transform.localScale = Vector3.one;
                gameobject.name = resultingObjectName;
            }
            else
            {
                Debug.LogError("GameObjectMgr: No prefab with name " + prefabName);
            }
        }

        return gameobject;
    }

    /// <summary>
    /// Removes the object from both tracking lists before destroying it, so later pool and active
    /// lookups never see it. The result is always true.
    /// </summary>
    public bool RemoveGameObject(GameObject gob)
    {
        this.m_FreeGameObjects.Remove(gob);
        this.m_ActiveGameObjects.Remove(gob);
        UnityEngine.Object.Destroy((UnityEngine.Object)gob);
        return true;
    }

    /// <summary>
    /// Same as RemoveGameObject, but Unity destroys the object only after delay seconds. The object
    /// leaves both lists at once, so during the delay it can no longer be found or reused, though
    /// it stays visible, for example while it fades out.
    /// </summary>
    internal bool RemoveGameObject(GameObject gob, float delay)
    {
        this.m_FreeGameObjects.Remove((UnityEngine.Object)gob);
        this.m_ActiveGameObjects.Remove((UnityEngine.Object)gob);
        UnityEngine.Object.Destroy((UnityEngine.Object)gob, delay);
        return true;
    }

    /// <summary>
    /// Returns an object to the pool without disabling it. It stays active, is moved away, and
    /// becomes eligible for reuse by the next Instanciate call whose name it contains.
    /// </summary>
    internal void DeactivateGameObject(GameObject gameobject)
    {
        // Translate uses the object's own space by default. The shift is relative to where it is
        // now, and InstanciatePrefab or InstanciatePattern reset the local position when the
        // object is reused.
        gameobject.transform.Translate(-4000, -4000, 0); 
        m_FreeGameObjects.Add(gameobject);
        m_ActiveGameObjects.Remove(gameobject);
    }

    /// <summary>
    /// Destroys every pooled and active object, then empties both lists. Slice clones and objects
    /// never tracked here are left alone.
    /// </summary>
    internal void CleanUpAllGameObjects()
    {
        foreach (var obj in m_FreeGameObjects)
        {
            UnityEngine.Object.Destroy(obj);
        }
        foreach (var obj in m_ActiveGameObjects)
        {
            UnityEngine.Object.Destroy(obj);
        }
        this.m_FreeGameObjects.Clear();
        this.m_ActiveGameObjects.Clear();
    }

    /// <summary>
    /// Linear search returning the first free object whose lower-cased name contains the
    /// lower-cased query as a substring. The query "tool_small" would match an object named
    /// "tool_small_2", so names that are prefixes of others can hand back the wrong object.
    /// </summary>
    private bool TryGetFreeGameObject(string name, out GameObject gameobject)
    {
        gameobject = m_FreeGameObjects.FirstOrDefault(o => o.name.ToLower().Contains(name.ToLower())) as GameObject;
        return gameobject != null;
    }

    /// <summary>
    /// Same substring search over the active list. "kitchenobject_01" also matches
    /// "kitchenobject_012", and whichever of them was activated first is returned.
    /// </summary>
    public bool TryGetActiveGameObject(string name, out GameObject gameobject)
    {
        gameobject = m_ActiveGameObjects.FirstOrDefault(o => o.name.ToLower().Contains(name.ToLower())) as GameObject;
        return gameobject != null;
    }

    /// <summary>
    /// Keys are lower case, so the lookup ignores the caller's casing. On a miss, TryGetValue
    /// leaves effect null and returns false.
    /// </summary>
    public bool TryGetCookingEffect(string nameId, out GameObject effect)
    {
        effect = null;
        return m_CookingFXLookup.TryGetValue(nameId.ToLower(), out effect);
    }

    /// <summary>
    /// Returns false in two ways: with an error log when no entry has the type, or silently when
    /// the entry exists but its module reference is unset.
    /// </summary>
    public bool TryGetInteractionModul(InteractionModulTypes type, out IInteractionModul modul)
    {
        modul = null;

        // FirstOrDefault returns the first entry in inspector order whose type matches.
        var data = InteractionModuls.FirstOrDefault(o => o.ModulType == type);
        if (data == null)
        {
            Debug.LogError("GameObjectMgr: No InteractionModul found with type " + type.ToString());
            return false;
        }
        modul = data.InteractionModul;

        return modul != null;
    }

    /// <summary>
    /// Name-to-asset lookups filled once in Awake with lower-cased keys. The pools below hold
    /// clones, not these source prefabs.
    /// </summary>
    private Dictionary<string, UnityEngine.Object> m_PrefabLookup = new Dictionary<string, UnityEngine.Object>();
    private Dictionary<string, UnityEngine.Object> m_SlicesPrefabLookup = new Dictionary<string, UnityEngine.Object>();
    private Dictionary<string, GameObject> m_CookingFXLookup = new Dictionary<string, GameObject>();
    /// <summary>
    /// Pool of objects parked by DeactivateGameObject and waiting for reuse, and the list of
    /// objects currently handed out. The Instanciate methods move objects from free to active; the
    /// Remove methods take them out of both.
    /// </summary>
    private List<UnityEngine.Object> m_FreeGameObjects = new List<UnityEngine.Object>();
    private List<UnityEngine.Object> m_ActiveGameObjects = new List<UnityEngine.Object>();



    # endregion

    # region interaction Methods

    /// <summary>
    /// Replaces the default interaction module of the item with id StartObjectId by a module of
    /// balData.ModulType, reusing the item's slot, asset controller and slot container. For Draw
    /// and Button it also builds the matching pattern. The given callback is then wired to the new
    /// module's OnCompleted event.
    /// </summary>
    internal void AddInteractionModulToGameObject(InteractionModulBalancingData balData, System.Action<object, EventArgs> callbackToAttach)
    {
        GameObject gameObject;

        // Items are named "kitchenobject_" plus the two-digit id, so id 3 is searched as
        // "kitchenobject_03" among active objects.
        if (Instance.TryGetActiveGameObject(GetKitchenObjectName(balData.StartObjectId), out gameObject))
        {
            // The item's parent must be its current interaction module. A parentless item is
            // logged and left unchanged.
            if (gameObject.transform.parent == null)
            {
                Debug.LogError(gameObject.name);
                return;
            }

            // Reads the slot, asset controller and container from the old module before it is
            // destroyed, because the new module has to be given the same references.
            IInteractionModul currentInteractionModul = gameObject.transform.parent.GetComponent<IInteractionModul>();
            WorktopSlotController slotToStick = currentInteractionModul.m_ContainedSlot;
            ItemAssetController assetController = currentInteractionModul.m_AssetController;
            SlotContainer slotContainerOfKitchenObject = currentInteractionModul.m_ContainingSlotContainer;
            // Both the asset controller and the module are detached first. Destroying the module's
            // GameObject would also destroy its children, so the item would be lost.
            assetController.transform.parent = null;
            currentInteractionModul.transform.parent = null;
            // Unity destroys the old module at the end of the frame. Its state has already been
            // copied out above.
            GameObject.Destroy(currentInteractionModul.gameObject);

            IInteractionModul interactionModulFromScriptableObject = null;
            IInteractionModul newInteractionModul = null;

            // The new module is a clone of the registered source module for this type, placed
            // under the same slot.
            if (Instance.TryGetInteractionModul(balData.ModulType, out interactionModulFromScriptableObject))
            {
                // Instantiating a component clones its whole GameObject and returns the copy's
                // component of the same type.
                newInteractionModul = (IInteractionModul)Instantiate(interactionModulFromScriptableObject);
                newInteractionModul.transform.parent = slotToStick.transform;

                assetController.transform.parent = newInteractionModul.transform;
                newInteractionModul.m_AssetController = assetController;
                // Moves the item onto the "InteractingObject" layer while the interaction runs.
                // SetKitchenObjectLayer restores the type-based layer when the item is later put
                // into a default module.
                newInteractionModul.m_AssetController.gameObject.layer = LayerMask.NameToLayer("InteractingObject");
                newInteractionModul.m_ContainingSlotContainer = slotContainerOfKitchenObject;

                assetController.transform.localPosition = Vector3.zero;
                newInteractionModul.transform.localPosition = Vector3.zero;
                newInteractionModul.m_ContainedSlot = slotToStick;

                newInteractionModul.transform.localScale = Vector3.one; 
                // Non-fill items have their scale reset. Fill items keep their scale and, if they
                // have an Animation, play the "Place_" clip for their fill height, for example
                // "Place_2" when FillHeight is 2.
                if (newInteractionModul.m_AssetController.KitchenObjectData.Consitency != KitchenObjectConsitency.Fill)
                {
                    newInteractionModul.m_AssetController.transform.localScale = Vector3.one;
                }
                else if(newInteractionModul.m_AssetController.animation != null)
                    newInteractionModul.m_AssetController.animation.Play("Place_" + newInteractionModul.m_AssetController.FillHeight);

                // Stores the interaction data on the item, so later code that reads the item's
                // InteractionModuleBalancingData sees the active interaction.
                assetController.InteractionModuleBalancingData = balData;

                newInteractionModul.transform.localRotation = Quaternion.identity;
                newInteractionModul.m_AssetController.transform.localRotation = Quaternion.identity;
            }
            else
            {
                Debug.LogError("Interaction Module not found: " + slotToStick.name);
            }

            // Every branch subscribes the callback by removing it and then adding it, so repeated
            // calls leave exactly one subscription. Draw and Button also attach a pattern control
            // to the module before Init.
            switch (balData.ModulType)
            {
                case InteractionModulTypes.Draw:
                    // The pattern name comes from the end object's data. The pattern is first
                    // placed under the item and then moved under the new module below.
                    GameObject patternDraw = InstanciatePattern(GetDrawInterActionPatternName(balData.EndObject), GetDrawInterActionPatternName(balData.EndObject), gameObject.transform);
                    DrawInteractionControl drawControl = patternDraw.GetComponent<DrawInteractionControl>();
                    if (newInteractionModul != null)
                    {
                        drawControl.transform.parent = newInteractionModul.transform;
                        // Keeps the world x and y, but sets the world z to the offset registered
                        // for "InteractionPatterns", so the pattern sits at a fixed depth whatever
                        // its parent's depth is.
                        drawControl.transform.position = new Vector3(drawControl.transform.position.x,
                            drawControl.transform.position.y, ZOffsetMgr.Instance.GetZOffsetByTag(
                            "InteractionPatterns"));
                        (newInteractionModul as DrawModul).m_InteractionControl = drawControl;
                        // Removing before adding prevents a double subscription if the same
                        // callback was already attached, which would otherwise make it fire twice
                        // on completion.
                        newInteractionModul.OnCompleted -= callbackToAttach;
                        newInteractionModul.OnCompleted += callbackToAttach;
                        (newInteractionModul as DrawModul).Init(balData);
                    }
                    else
                    {
                        Debug.LogError("GameObjectMgr: InteractionModul not found");
                    }
                    break;
                case InteractionModulTypes.Button:
                    GameObject patternPress = InstanciatePattern(GetButtonInterActionPatternName(balData.EndObject), GetButtonInterActionPatternName(balData.EndObject), gameObject.transform);
                    ButtonInteractionControl pressControl = patternPress.GetComponent<ButtonInteractionControl>();
                    if (newInteractionModul != null)
                    {
                        pressControl.transform.parent = newInteractionModul.transform;
                        pressControl.transform.localPosition = Vector3.zero;
                        pressControl.transform.position = new Vector3(pressControl.transform.position.x, pressControl.transform.position.y, ZOffsetMgr.Instance.GetZOffsetByTag("InteractionPatterns"));
                        (newInteractionModul as ButtonTabModul).m_InteractionControl = pressControl;
                        newInteractionModul.OnCompleted -= callbackToAttach;
                        newInteractionModul.OnCompleted += callbackToAttach;
                        (newInteractionModul as ButtonTabModul).Init(balData);
                    }
                    else
                    {
                        Debug.LogError("GameObjectMgr: InteractionModul not found");
                    }
                    break;
                case InteractionModulTypes.DragAndDrop:
                    if (newInteractionModul != null)
                    {
                        newInteractionModul.OnCompleted -= callbackToAttach;
                        newInteractionModul.OnCompleted += callbackToAttach;
                        newInteractionModul.Init(balData);
                    }
                    else
                    {
                        Debug.LogError("GameObjectMgr: InteractionModul not found");
                    }
                    break;
                default:
                    if ((UnityEngine.Object)newInteractionModul != (UnityEngine.Object)null)
                    {
                        newInteractionModul.OnCompleted -= callbackToAttach;
                        newInteractionModul.OnCompleted += callbackToAttach;
                        newInteractionModul.Init(balData);
                        break;
                    }
                    else
                    {
                        Debug.LogError("GameObjectMgr: InteractionModul not found");
                        break;
                    }
            }
        }
        else
        {
            Debug.LogError("GameObjectMgr: No Gameobject found with name " + GetKitchenObjectName(balData.StartObjectId));
        }
    }

    /// <summary>
    /// Builds "pattern_" plus size and state in lower case. Enum values appear by their names, so
    /// size Big and state Raw give "pattern_big_raw".
    /// </summary>
    private string GetDrawInterActionPatternName(KitchenObjectBalancingData kitchenObjectBalancingData)
    {
        return ("pattern_" + kitchenObjectBalancingData.Size.ToString() + "_" + kitchenObjectBalancingData.State.ToString()).ToLower();
    }

    /// <summary>
    /// Builds the object type, "_pattern" and the asset id in lower case, with no separator before
    /// the id. An asset id of 4 on a Button gives "button_pattern4".
    /// </summary>
    private string GetButtonInterActionPatternName(KitchenObjectBalancingData kitchenObjectBalancingData)
    {
        return (kitchenObjectBalancingData.Type + "_pattern" + kitchenObjectBalancingData.AssetId).ToLower();
    }

    /// <summary>
    /// The format "00" pads ids to at least two digits: 7 becomes "kitchenobject_07", while 123
    /// stays "kitchenobject_123".
    /// </summary>
    public static string GetKitchenObjectName(int id)
    {
        return "kitchenobject_" + id.ToString("00");
    }

    /// <summary>
    /// Derives the lower-case prefab key used with InstanciatePrefab from the object's type and its
    /// descriptive fields. Solid ingredients use size and state, while other ingredients use the
    /// atlas id.
    /// </summary>
    public static string GetKitchenObjectPrefabName(KitchenObjectBalancingData kbd)
    {
        if (kbd.Type == KitchenObjectType.Ingredient)
        {
            if (kbd.Consitency == KitchenObjectConsitency.Solid)
            {
                return (kbd.Type + "_" + kbd.Consitency + "_" + kbd.Size + "_" + kbd.State).ToLower();
            }
            // Non-solid ingredients use consistency and atlas id. A Fill ingredient with atlas id
            // 5 gives "ingredient_fill_5".
            return (kbd.Type + "_" + kbd.Consitency + "_" + kbd.AtlasId).ToLower();

        }
        else if (kbd.Type == KitchenObjectType.Dish)
        {
            return (kbd.Type + "_" + kbd.AssetId).ToLower();
        }
        else if (kbd.Type == KitchenObjectType.Tool)
        {
            return (kbd.Type + "_" + kbd.Size + "_" + kbd.State).ToLower();
        }
        else if (kbd.Type == KitchenObjectType.Button)
        {
            return (kbd.Type + "_" + kbd.AssetId).ToLower();
        }
        else if (kbd.Type == KitchenObjectType.DishTool)
        {
            // A DishTool reuses the Tool prefab naming, so it loads the same "tool_<size>_<state>"
            // asset as a Tool with equal size and state.
            return (KitchenObjectType.Tool + "_" + kbd.Size + "_" + kbd.State).ToLower();
        }
        else
        {
            // Unknown types yield an empty name, which InstanciatePrefab will not find, so it logs
            // an error and returns null.
            return string.Empty;
        }
    }

    /// <summary>
    /// Ends an interaction on the item with id StartObjectId. It unsubscribes the callback, cleans
    /// up and destroys the typed module and its pattern, then hands the item and the resulting
    /// object data to SetResultingKitchenObject.
    /// </summary>
    internal void RemoveInteractionModulFromGameObject(InteractionModulBalancingData balData, System.Action<object, EventArgs> callbackToDetach)
    {
        GameObject gameObject;

        if (Instance.TryGetActiveGameObject(GetKitchenObjectName(balData.StartObjectId), out gameObject))
        {
            // Always true here, so SetResultingKitchenObject always applies the replacement rule
            // from this call.
            bool changed = true;
            KitchenObjectBalancingData managedBD = null;

            // For managed interactions the result is a copy of the item's current data rather than
            // balData.EndObject. The resulting object therefore mirrors the item as it is now,
            // without sharing the same data instance.
            if (balData.ManagedInteraction)
            {
                managedBD = this.CopyKitchenObjectData(gameObject.GetComponent<ItemAssetController>().KitchenObjectData);
            }
            else
            {
                managedBD = balData.EndObject;
            }

            // Reads the references before the module is destroyed. The item must still be parented
            // to its module, or GetComponent on the null parent throws.
            IInteractionModul currentInteractionModul = gameObject.transform.parent.GetComponent<IInteractionModul>();
            ItemAssetController currentAssetController = currentInteractionModul.m_AssetController;
            WorktopSlotController slotToUnStick = currentInteractionModul.m_ContainedSlot;
            SlotContainer currentSlotContainerOfKitchenObject = currentInteractionModul.m_ContainingSlotContainer;

            // Detaches the item so it survives the module's destruction below.
            currentAssetController.transform.parent = null;
            // Unsubscribed before CleanUp, so any completion raised during teardown no longer
            // reaches this caller.
            currentInteractionModul.OnCompleted -= callbackToDetach;
            currentInteractionModul.CleanUp();

            // Draw and Button modules own a pattern object created by InstanciatePattern. It is
            // removed through RemoveGameObject so it also leaves the active list.
            if (balData.ModulType == InteractionModulTypes.Draw)
            {
                this.RemoveGameObject(currentInteractionModul.GetComponent<DrawModul>().m_InteractionControl.gameObject);
            }
            else if (balData.ModulType == InteractionModulTypes.Button)
            {
                this.RemoveGameObject(currentInteractionModul.GetComponent<ButtonTabModul>().m_InteractionControl.gameObject);
            }

            GameObject.Destroy(currentInteractionModul.gameObject);

            // The target comes from the interaction's TargetSlotId, falling back to the item's own
            // slot container.
            WorktopSlotController targetSlotController = GetTargetSlot(balData, currentSlotContainerOfKitchenObject);

            SetResultingKitchenObject(slotToUnStick, currentSlotContainerOfKitchenObject, currentAssetController, targetSlotController, balData, managedBD, changed);
        }
        else
        {
            Debug.LogError("GameObjectMgr: fail at RemoveInteractionModulFromGameObject gameObject " + base.name + " not found.");
        }
    }

    /// <summary>
    /// Scans every SlotContainer in the scene and stops at the first one that resolves
    /// TargetSlotId. The search order is Unity's, so with duplicate slot ids the winner is not
    /// fixed. Without a match it returns the WorktopSlotController on the initial container's own
    /// transform.
    /// </summary>
    public static WorktopSlotController GetTargetSlot(InteractionModulBalancingData balData, SlotContainer InitialSlotContainer)
    {
        // FindObjectsOfType returns only active objects. Containers on inactive objects, such as a
        // Presentation slot turned off by
        // InitializeNewDefaultInteractionModuleAndSwitchItemController, are not searched.
        UnityEngine.Object[] _objects = GameObject.FindObjectsOfType(typeof(SlotContainer));
        Transform targetSlot = null;

        foreach (SlotContainer _container in _objects)
        {
            if (_container.TryGetSlot(balData.TargetSlotId, out targetSlot))
            {
                break;
            }
        }

        // A null initial container here would throw, so the fallback requires a valid initial
        // container.
        if (targetSlot == null)
            targetSlot = InitialSlotContainer.transform;

        WorktopSlotController targetSlotController = targetSlot.GetComponent<WorktopSlotController>();
        return targetSlotController;
    }

    /// <summary>
    /// Like GetTargetSlot, but when the matching container has a GuideSlot, that guide slot's
    /// transform is returned instead of the slot itself.
    /// </summary>
    public static WorktopSlotController GetTargetGuideSlot(InteractionModulBalancingData balData, SlotContainer InitialSlotContainer)
    {
        UnityEngine.Object[] _objects = GameObject.FindObjectsOfType(typeof(SlotContainer));
        Transform targetSlot = null;

        foreach (SlotContainer _container in _objects)
        {
            if (_container.TryGetSlot(balData.TargetSlotId, out targetSlot))
            {
                // The guide slot replaces the matched slot only for the first container that
                // resolves the id; the loop stops right after.
                if (_container.GuideSlot != null)
                {
                    targetSlot = _container.GuideSlot.transform;
                }
                break;
            }
        }

        if (targetSlot == null)
            targetSlot = InitialSlotContainer.transform;

        WorktopSlotController targetGuideSlotController = targetSlot.GetComponent<WorktopSlotController>();
        return targetGuideSlotController;
    }

    /// <summary>
    /// Runs afterWait once the given object's animation and the cooking menu are both idle, after
    /// at least one second.
    /// </summary>
    private IEnumerator WaitForAnimation(GameObject gob, System.Action afterWait)
    {
        // The fixed one-second wait gives a newly started animation time to begin before isPlaying
        // is polled.
        yield return new WaitForSeconds(1);
        // Polling happens only when gob and its Animation exist. With a null gob, as used for
        // RemoveInitialAndResultAfterFill, the menu flag is not checked either, and afterWait runs
        // after exactly one second.
        if (gob != null && gob.animation != null)
            while ((gob != null && gob.animation.isPlaying) || CoreStateMgr.Instance.Cooking.m_MenuActive)
                yield return new WaitForEndOfFrame();
        if (afterWait != null) afterWait.Invoke();
    }

    /// <summary>
    /// Applies the interaction's ReplacementType to decide where the initial item goes and whether
    /// a new item is created from resultingKitchenObjectBalancingData at the target slot. New or
    /// reused items always go into fresh default modules.
    /// </summary>
    private void SetResultingKitchenObject(WorktopSlotController initialSlotController,
                                           SlotContainer initialSlotContainer,
                                           ItemAssetController initialAssetController,
                                           WorktopSlotController targetSlotController,
                                           InteractionModulBalancingData interactionBalancingData,
                                           KitchenObjectBalancingData resultingKitchenObjectBalancingData,
                                           bool changed)
    {

        // Without a change, the initial item simply moves into a default module at the target
        // slot.
        if (!changed)
        {
            this.InitializeNewDefaultInteractionModuleAndSwitchItemController(targetSlotController, interactionBalancingData, initialAssetController);
            return;
        }
        // A ReplacementType with no case here leaves the initial item detached, with no parent and
        // no module.
        switch (interactionBalancingData.ReplacementType)
        {
            case ReplacementLogic.Replace: //remove Initial, add new default IM + Item + new target KitchenObject at target

                // The fade-out duration is used as the destroy delay, so the item leaves the pool
                // lists now but stays visible until its fade ends.
                this.RemoveGameObject(initialAssetController.gameObject, initialAssetController.StartFadeOutAndGetDuration());
                this.InitializeNewDefaultInteractionModuleAndReplaceItemController(targetSlotController, interactionBalancingData, resultingKitchenObjectBalancingData);
                break;

            // Only the result is created at the target. The initial item is not re-parented and
            // stays detached from any module.
            case ReplacementLogic.Add:
                this.InitializeNewDefaultInteractionModuleAndReplaceItemController(targetSlotController, interactionBalancingData, resultingKitchenObjectBalancingData);
                break;
            // Puts the initial item back on its own slot and adds the result at the target. Its
            // Drop animation is suppressed, because the Switch method skips Drop for
            // ResetInitialAndAdd.
            case ReplacementLogic.ResetInitialAndAdd:
                this.InitializeNewDefaultInteractionModuleAndSwitchItemController(initialSlotController, interactionBalancingData, initialAssetController);
                this.InitializeNewDefaultInteractionModuleAndReplaceItemController(targetSlotController, interactionBalancingData, resultingKitchenObjectBalancingData);


                break;

            // No new object is created; the initial item just returns to its own slot in a default
            // module.
            case ReplacementLogic.ResetInitial:
                
                this.InitializeNewDefaultInteractionModuleAndSwitchItemController(initialSlotController, interactionBalancingData, initialAssetController);

                break;

            // Despite naming a result, only the initial item is faded and destroyed, and nothing
            // new is created.
            case ReplacementLogic.RemoveInitialAndResult:

                RemoveGameObject(initialAssetController.gameObject, initialAssetController.StartFadeOutAndGetDuration());


                break;

            // The initial item first returns to its slot. Then every module in the target slot's
            // container is scanned, and ingredients and other non-container items are cleared
            // before the result is added.
            case ReplacementLogic.ClearContainerAndAdd:
                this.InitializeNewDefaultInteractionModuleAndSwitchItemController(initialSlotController, interactionBalancingData, initialAssetController);

                // The target slot's parent must carry a SlotContainer whose Slots lists
                // WorktopSlotControllers.
                foreach (WorktopSlotController childSlot in targetSlotController.transform.parent.GetComponent<SlotContainer>().Slots)
                {
                    var moduls = childSlot.GetComponentsInChildren<IInteractionModul>();
                    for (int i = 0; i < moduls.Length; ++i)
                    {
                        // Buttons, tools, dish tools and dishes are kept, and every other type is
                        // removed. The item is destroyed through RemoveGameObject so it also
                        // leaves the pool lists, and its module is destroyed separately.
                        if (moduls[i].m_AssetController.KitchenObjectData.Type != KitchenObjectType.Button &&
                            moduls[i].m_AssetController.KitchenObjectData.Type != KitchenObjectType.Tool &&
                            moduls[i].m_AssetController.KitchenObjectData.Type != KitchenObjectType.DishTool &&
                            moduls[i].m_AssetController.KitchenObjectData.Type != KitchenObjectType.Dish)
                        {
                            RemoveGameObject(moduls[i].m_AssetController.gameObject);
                            GameObject.Destroy(moduls[i].gameObject);
                        }
                    }
                }


                this.InitializeNewDefaultInteractionModuleAndReplaceItemController(targetSlotController, interactionBalancingData, resultingKitchenObjectBalancingData);
                break;

            // Moves the initial item, unchanged, into a default module on the target slot.
            case ReplacementLogic.MoveInitial:
                this.InitializeNewDefaultInteractionModuleAndSwitchItemController(targetSlotController, interactionBalancingData, initialAssetController);
                break;

            // Moves the item like MoveInitial, then swaps its model to the resulting data while
            // keeping the same controller and children.
            case ReplacementLogic.ChangeContainerButNotContent:
                this.InitializeNewDefaultInteractionModuleAndSwitchItemController(targetSlotController, interactionBalancingData, initialAssetController);
                initialAssetController.SetModel(resultingKitchenObjectBalancingData, interactionBalancingData, Color.white);
                break;

            // The initial item is kept on its slot until the result's animation ends, then signals
            // its pre-destroy event. Only its fill-consistency child modules survive until then.
            case ReplacementLogic.ReplaceAfterFill:
                // Renaming takes the item out of name lookups: "dead" never contains
                // "kitchenobject_", so TryGetActiveGameObject cannot return it for a later
                // interaction.
                initialAssetController.gameObject.name = "dead";
                initialAssetController.transform.parent = initialSlotController.transform;
                initialAssetController.transform.localPosition = Vector3.zero;
                ItemAssetController resultAssetController = this.InitializeNewDefaultInteractionModuleAndReplaceItemController(targetSlotController, interactionBalancingData, resultingKitchenObjectBalancingData);

                // GetComponentsInChildren also includes modules on the item itself. Any module
                // whose item is not Fill is destroyed at once.
                foreach (IInteractionModul im in initialAssetController.GetComponentsInChildren<IInteractionModul>())
                {
                    if (im.m_AssetController.KitchenObjectData.Consitency != KitchenObjectConsitency.Fill)
                        GameObject.Destroy(im.gameObject);
                }

                // The callback fires after the result's animation ends and the cooking menu is
                // closed, so the initial item's pre-destroy happens after the result is shown.
                StartCoroutine(WaitForAnimation(resultAssetController.gameObject, () => { initialAssetController.RaiseOnAssetPreDestroy(this, null); }));
                break;

            // Same cleanup as ReplaceAfterFill, but no result is created, so the pre-destroy event
            // fires after the fixed one-second wait.
            case ReplacementLogic.RemoveInitialAndResultAfterFill:
                initialAssetController.gameObject.name = "dead";
                initialAssetController.transform.parent = initialSlotController.transform;
                initialAssetController.transform.localPosition = Vector3.zero;

                foreach (IInteractionModul im in initialAssetController.GetComponentsInChildren<IInteractionModul>())
                {
                    if (im.m_AssetController.KitchenObjectData.Consitency != KitchenObjectConsitency.Fill)
                        GameObject.Destroy(im.gameObject);

                }
                

                StartCoroutine(WaitForAnimation(null, () => { initialAssetController.RaiseOnAssetPreDestroy(this, null); }));

                break;
        }
    }

    /// <summary>
    /// Wraps an existing item in a new default module at slot. It resets the scale of the item and
    /// any nested items, may play its Drop animation, and carries over any slot container the item
    /// has.
    /// </summary>
    private void InitializeNewDefaultInteractionModuleAndSwitchItemController(WorktopSlotController slot, InteractionModulBalancingData balData, ItemAssetController itemAssetController)
    {
        IInteractionModul newInteractionModule = InitializeDefaultInteractionModule(slot);

        ItemAssetController assetController = itemAssetController;
        SetKitchenObjectLayer(assetController.gameObject, assetController.KitchenObjectData);

        if (assetController != null)
        {
            newInteractionModule.m_AssetController = assetController;
            assetController.transform.parent = newInteractionModule.transform;
            assetController.transform.localPosition = Vector3.zero;
            assetController.transform.localRotation = Quaternion.identity;

            // GetComponentsInChildren includes the item's own controller, so the item and every
            // nested item get unit local scale.
            foreach (ItemAssetController ac in newInteractionModule.m_AssetController.GetComponentsInChildren<ItemAssetController>())
            {
                ac.transform.localScale = Vector3.one;
            }

            // Drop plays only when nothing is playing, the rule is not ResetInitialAndAdd, the
            // interaction is drag-and-drop or single tap, and the item has no "Tap" clip. Indexing
            // a missing clip returns null.
            if (!assetController.animation.isPlaying && balData.ReplacementType != ReplacementLogic.ResetInitialAndAdd)
            {
                if (balData.ModulType == InteractionModulTypes.DragAndDrop || balData.ModulType == InteractionModulTypes.SingleTab)
                {
                    if (assetController.animation["Tap"] == null)
                    {
                        assetController.animation.Play("Drop"); // stopp tween leads loss positioning and targetslot is not applied in some cases
                    }
                }
            }
        }

        // Searches the item and its children, and only sets the module's container when one is
        // found. Otherwise the default module's container stays as cloned.
        SlotContainer sc = itemAssetController.GetComponentInChildren<SlotContainer>();
        if (sc != null)
        {
            newInteractionModule.m_ContainingSlotContainer = sc;
        }
        // A slot whose name contains "Presentation" is disabled with all its children once it
        // receives an item. GetTargetSlot's search, which sees only active objects, then skips its
        // containers.
        if (slot.name.Contains("Presentation"))
        {
            slot.gameObject.SetActiveRecursively(false);
        }
    }

    /// <summary>
    /// Creates a new item from managedBD in a new default module at slot and returns its asset
    /// controller. The return value can be null when the prefab has no ItemAssetController.
    /// </summary>
    private ItemAssetController InitializeNewDefaultInteractionModuleAndReplaceItemController(WorktopSlotController slot, InteractionModulBalancingData balData, KitchenObjectBalancingData managedBD)
    {
        string objectPrefabName = GetKitchenObjectPrefabName(managedBD);
        Debug.Log("SceneMgr: InstanciatePrefab " + objectPrefabName);

        IInteractionModul newInteractionModule = InitializeDefaultInteractionModule(slot);

        // The prefab key comes from the data's descriptive fields, while the object is named from
        // its ObjectId. Object id 4 is named "kitchenobject_04" whatever prefab it comes from.
        GameObject kitchenObject = Instance.InstanciatePrefab(objectPrefabName, GetKitchenObjectName(managedBD.ObjectId), newInteractionModule.transform);
        SetKitchenObjectLayer(kitchenObject, managedBD);
        ItemAssetController assetController = kitchenObject.GetComponent<ItemAssetController>();

        if (assetController != null)
        {
            // The model is set with the default module's own balancing data, not the interaction's
            // balData.
            assetController.SetModel(managedBD, newInteractionModule.BalancingData, Color.white);

            newInteractionModule.m_AssetController = assetController;
            if (!assetController.animation.isPlaying)
            {
                if (balData.ModulType == InteractionModulTypes.DragAndDrop || balData.ModulType == InteractionModulTypes.SingleTab)
                {
                    if (assetController.animation["Tap"] == null)
                        assetController.animation.Play("Drop");
                }
            }
        }

        // apply slot names to new slot container
        SlotContainer sc = kitchenObject.GetComponentInChildren<SlotContainer>();
        // Items that are containers get slot names derived from their data, and the module points
        // at that container.
        if (sc != null)
        {
            sc.SetSlotNames(managedBD);
            newInteractionModule.m_ContainingSlotContainer = sc;
        }
        // ReplaceAfterFill waits on the returned controller's animation, so it must be the
        // controller of the object just created.
        return assetController;
    }

    /// <summary>
    /// Clones the module registered for type None under the slot, with its local transform reset
    /// and its contained slot set. It returns null with an error log when no such module is
    /// registered.
    /// </summary>
    private static IInteractionModul InitializeDefaultInteractionModule(WorktopSlotController slot)
    {
        IInteractionModul im;
        IInteractionModul newInteractionModule = null;

        if (Instance.TryGetInteractionModul(InteractionModulTypes.None, out im))
        {
            // Instantiate on a component clones its whole GameObject and returns the copy's
            // matching component.
            newInteractionModule = (IInteractionModul)Instantiate(im);
            newInteractionModule.transform.parent = slot.transform;
            newInteractionModule.transform.localPosition = Vector3.zero;

            newInteractionModule.transform.localScale = Vector3.one;
            newInteractionModule.transform.localRotation = Quaternion.identity;
            newInteractionModule.m_ContainedSlot = slot;
        }
        else
        {
            Debug.LogError("Interaction Module not found: " + slot.name);
        }
        return newInteractionModule;
    }

    /// <summary>
    /// Copies exactly these nine fields into a new instance; any other field keeps its default.
    /// Changes made through the result's model then do not write into the source item's data
    /// object.
    /// </summary>
    private KitchenObjectBalancingData CopyKitchenObjectData(KitchenObjectBalancingData kitchenObjectBalancingData)
    {
        var data = new KitchenObjectBalancingData();
        data.AssetId = kitchenObjectBalancingData.AssetId;
        data.AtlasId = kitchenObjectBalancingData.AtlasId;
        data.Color = kitchenObjectBalancingData.Color;
        data.Consitency = kitchenObjectBalancingData.Consitency;
        data.ObjectId = kitchenObjectBalancingData.ObjectId;
        data.Size = kitchenObjectBalancingData.Size;
        data.StartAnimationName = kitchenObjectBalancingData.StartAnimationName;
        data.State = kitchenObjectBalancingData.State;
        data.Type = kitchenObjectBalancingData.Type;
        return data;
    }

    /// <summary>
    /// Chooses the physics and render layer from the object type: Ingredient and Tool go to
    /// "IngredientsOnTable", and Dish goes to "Containers".
    /// </summary>
    internal static void SetKitchenObjectLayer(GameObject newOne, KitchenObjectBalancingData kob)
    {
        switch (kob.Type)
        {
            case KitchenObjectType.Ingredient:
                newOne.layer = LayerMask.NameToLayer("IngredientsOnTable");
                break;
            case KitchenObjectType.Dish:
                newOne.layer = LayerMask.NameToLayer("Containers");
                break;
            case KitchenObjectType.Tool:
                newOne.layer = LayerMask.NameToLayer("IngredientsOnTable");
                break;
            // All remaining types, including DishTool and Button, share the Containers layer.
            default:
                newOne.layer = LayerMask.NameToLayer("Containers");
                break;
        }
    }

    /// <summary>
    /// Runs the actions after delayTime seconds as a coroutine on this persistent object, with UI
    /// input on the main camera blocked until they finish.
    /// </summary>
    internal void DelayActions(List<Action> callbacks, float delayTime)
    {
        this.StartCoroutine(DelayAction(callbacks, delayTime));
    }

    private IEnumerator DelayAction(List<Action> actions, float delayTime)
    {
        // a bad workaround to block events while animation is playing because IM were inaccessible
        CameraMgr.Instance.GetCameraByTag("MainCamera").GetComponent<UICamera>().eventReceiverMask = 0;

        yield return new WaitForSeconds(delayTime); // leads to the piece moving to the correct slot!!!
        // Actions run in list order, and null entries are skipped.
        foreach (Action action in actions)
        {
            if (action != null)
                action();
        }
        // Restores input with the inspector-set mask rather than the value the camera had before
        // the call.
        CameraMgr.Instance.GetCameraByTag("MainCamera").GetComponent<UICamera>().eventReceiverMask = StandardLayerMask;
    }

    #endregion

    /// <summary>
    /// Releases the asset provider's links. InstanciatePrefab can only create objects again once
    /// the provider holds assets.
    /// </summary>
    internal void CleanUpAssetProvider()
    {
        this.KitchenObjectAssetProvider.RemoveAssetLinks();
    }
}
