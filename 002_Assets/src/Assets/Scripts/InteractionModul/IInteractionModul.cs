/*
 * Base component for modules that carry out one interaction step described by balancing data. Init
 * stores the data and raises the initialised event; a subclass then reads input through the
 * picking helpers and calls FinishInteraction, which raises the done event once the frame has
 * ended and the cooking menu is closed. Each event carries an InterActionModuleInfo built from the
 * stored data and the asset's game object. Without done listeners, completion is relayed through
 * the asset controller. The class also builds guide objects and finds the active tool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Bellanor.SarasCookingClass.Localization;
using UnityEngine;

/// <summary>
/// The child class of this has the main aim, the behave in a way which
/// is described by the BalancingData.
///
/// read the data from the InteractionModulgoption from balancing data and apply it on your object
/// give feedback to the user what he has to do in which manner
/// wait for user input
/// report back if finished
/// there should be a marker for the place
/// there should be a markter for the direction
/// call me for start and amount for end
/// </summary>
public class IInteractionModul : MonoBehaviour
{
    /// <summary>
    /// Set by Init and cleared by CleanUp; each raised event copies its fields into an
    /// InterActionModuleInfo, so after CleanUp those fields stay unset.
    /// </summary>
    protected InteractionModulBalancingData m_BalancingData = null;
    /// <summary>
    /// Becomes true when the done event is raised; nothing in this class sets it back.
    /// </summary>
    public bool m_IsDone = false;
    /// <summary>
    /// Asset this module acts on; the event raisers read its game object, taps are compared against
    /// it, and tab guides are matched against its SizeType.
    /// </summary>
    [HideInInspector]
    public ItemAssetController m_AssetController = null;
    /// <summary>
    /// Slot holding the asset; drag-and-drop guides are parented to it, and its parent's
    /// SlotContainer is the fallback in TryGetActiveTool.
    /// </summary>
    [HideInInspector]
    public WorktopSlotController m_ContainedSlot = null;

    /// <summary>
    /// the guides, which are required in this interaction
    /// for example personguide, directionguid, amountguide
    /// </summary>
    protected List<IInteractionGuide> m_InteractionGuides;


    /// <summary>
    /// When set, TryGetActiveTool searches this container instead of deriving one from
    /// m_ContainedSlot.
    /// </summary>
    public SlotContainer m_ContainingSlotContainer;

    /// <summary>
    /// Public backing delegate for OnCompleted, so callers can invoke or assign it directly as well
    /// as subscribe through the event.
    /// </summary>
    public System.Action<object, System.EventArgs> OnCompletedInvoker;

    public event System.Action<object, System.EventArgs> OnCompleted
    {
        add
        {
            OnCompletedInvoker += value;
        }
        remove
        {
            OnCompletedInvoker -= value;
        }
    }

    /// <summary>
    /// The data is stored before the event is raised, so the event's info already carries its
    /// fields.
    /// </summary>
    public virtual void Init(InteractionModulBalancingData balancing)
    {
        m_BalancingData = balancing;
        RaiseOnInteractionInitialised(this, null);
    }

    public virtual void CleanUp()
    {
        m_BalancingData = null;
    }

    /// <summary>
    /// Runs the done event from a coroutine, so it fires no earlier than the end of the current
    /// frame and only once the cooking menu is closed; the component must be active for
    /// StartCoroutine to run.
    /// </summary>
    public virtual void FinishInteraction()
    {       
        StartCoroutine(WaitForEndOfFrameAndFinish(RaiseOnInteractionDone));
    }

    /// <summary>
    /// Signature shared by the four interaction events; each raise method below passes a newly
    /// built InterActionModuleInfo as args.
    /// </summary>
    public delegate void uScriptEventHandler(object sender, InterActionModuleInfo args);
        
    private uScriptEventHandler OnInteractionInitialisedInvoker;
    private uScriptEventHandler OnInteractionStartedInvoker;
    private uScriptEventHandler OnInteractionAbortedInvoker;
    private uScriptEventHandler OnInteractionDoneInvoker;

    public event uScriptEventHandler OnInteractionInitialised
    {
        add
        {
            OnInteractionInitialisedInvoker += value;
        }
        remove
        {
            OnInteractionInitialisedInvoker -= value;
        }
    }

    public event uScriptEventHandler OnInteractionStarted
    {
        add
        {
            OnInteractionStartedInvoker += value;
        }
        remove
        {
            OnInteractionStartedInvoker -= value;
        }
    }

    public event uScriptEventHandler OnInteractionAborted
    {
        add
        {
            OnInteractionAbortedInvoker += value;
        }
        remove
        {
            OnInteractionAbortedInvoker -= value;
        }
    }

    public event uScriptEventHandler OnInteractionDone
    {
        add
        {
            OnInteractionDoneInvoker += value;
        }
        remove
        {
            OnInteractionDoneInvoker -= value;
        }
    }

    public class InterActionModuleInfo : EventArgs
    {
        /// <summary>
        /// Copies balancing fields as strings for event listeners. With null balancing they stay
        /// null, and GuideMarker is true only when the profile setting string equals the name of
        /// GuidMarkerSetting.On.
        /// </summary>
        public InterActionModuleInfo(InteractionModulBalancingData balancing, GameObject assetController)
        {
            Asset = assetController;
            if (balancing != null)
            {
                ModuleType = balancing.ModulType.ToString();
                ObjectState = balancing.EndObject.State.ToString();
                ObjectConsitency = balancing.EndObject.Consitency.ToString();
                ObjectType = balancing.EndObject.Type.ToString();
                DirectionType = balancing.DirectionType.ToString();
            }

            if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings.Equals(GuidMarkerSetting.On.ToString()))
            {
                GuideMarker = true;
            }
            else
            {
                GuideMarker = false;
            }
        }

        [SocketState(true, true), FriendlyName("Asset", "The Asset Controller.")]
        public GameObject Asset { get; set; }

        [SocketState(true, false), FriendlyName("ModuleType", "ID of this Touch event.")]
        public string ModuleType { get; set; }

        [SocketState(true, false), FriendlyName("DirectionType", "ID of this Touch event.")]
        public string DirectionType { get; set; }

        [SocketState(true, false), FriendlyName("ObjectConsitency", "ID of this Touch event.")]
        public string ObjectConsitency { get; set; }

        [SocketState(true, false), FriendlyName("ObjectState", "ID of this Touch event.")]
        public string ObjectState { get; set; }

       [SocketState(true, false), FriendlyName("ObjectType", "ID of this Touch event.")]
        public string ObjectType { get; set; }

        [SocketState(true, false), FriendlyName("GuideMarker", "ID of this Touch event.")]
        public bool GuideMarker { get; set; }
    }

    /// <summary>
    /// Logs an error instead of invoking when nothing listens for completion.
    /// </summary>
    public virtual void RaiseOnCompleted(object sender, EventArgs args)
    {
        if (OnCompletedInvoker != null)
        {
            OnCompletedInvoker(sender, args);
        }
        else
        {
            Debug.LogError("OnCompleted == null");
        }
    }

    /// <summary>
    /// The incoming args are ignored; a fresh info object is built from the stored balancing data
    /// and the asset's game object.
    /// </summary>
    public virtual void RaiseOnInteractionInitialised(object sender, EventArgs args)
    {
        if (OnInteractionInitialisedInvoker != null)
        {
            OnInteractionInitialisedInvoker(sender, new InterActionModuleInfo(m_BalancingData, m_AssetController.gameObject));
        }
    }

    public virtual void RaiseOnInteractionStarted(object sender, EventArgs args)
    {
        if (OnInteractionStartedInvoker != null)
        {
            OnInteractionStartedInvoker(sender, new InterActionModuleInfo(m_BalancingData, m_AssetController.gameObject));
        }
    }

    public virtual void RaiseOnInteractionAborted(object sender, EventArgs args)
    {
        if (OnInteractionAbortedInvoker != null)
        {
            OnInteractionAbortedInvoker(sender, new InterActionModuleInfo(m_BalancingData, m_AssetController.gameObject));
        }
    }

    /// <summary>
    /// With done listeners, only they are notified. Without them but with completion listeners, the
    /// module subscribes to the asset's completion, asks the asset to raise its own done event, and
    /// relays the asset's completion through RaiseOnCompleted. With neither, only m_IsDone changes.
    /// </summary>
    public virtual void RaiseOnInteractionDone(object sender, EventArgs args)
    {
        m_IsDone = true;
        if (OnInteractionDoneInvoker != null)
        {
            OnInteractionDoneInvoker(sender, new InterActionModuleInfo(m_BalancingData, m_AssetController.gameObject));
        }
        else if (OnCompletedInvoker != null)
        {
            m_AssetController.OnCompleted += OnAssetCompleted;
            m_AssetController.RaiseOnInteractionDone(sender, args);
        }
    }

    /// <summary>
    /// Unsubscribes first, so each hookup made in RaiseOnInteractionDone relays the asset's
    /// completion once.
    /// </summary>
    private void OnAssetCompleted(object sender, ItemAssetController.KitchenObjectInfo args)
    {
        m_AssetController.OnCompleted -= OnAssetCompleted;
        RaiseOnCompleted(sender, args);
    }

    public InteractionModulBalancingData BalancingData
    {
        get
        {
            return m_BalancingData;
        }
    }

    #region helper functions for inherited touch modules

    /// <summary>
    /// translates from touch position to world coordinates
    /// </summary>
    /// <returns>translated world pos</returns>
    /// <param name='screenPos'>
    /// 2D Position
    /// </param>
    public Vector3 GetWorldPos(Vector2 screenPos)
    {
        Camera cam = CameraMgr.Instance.GetCameraByTag("MainCamera");

        Ray ray = cam.ScreenPointToRay(screenPos);

        // Intersects the camera ray with the plane z = 0. For an origin at z = -10 and a direction
        // z of 0.5, arg is 20 and the point lies at z = -10 + 20 * 0.5 = 0.
        float arg = -ray.origin.z / ray.direction.z;

        Vector3 worldPos = ray.GetPoint(arg);

        return worldPos;
    }

    /// <summary>
    /// gets the position which its the same like getworldpos, only that the z value
    /// is put into dragging layer
    /// YOU HAVE TO SET RIGHTLY ZOFFSET IN ZOFFSETMANAGER ARRAY
    /// </summary>
    /// <returns>
    /// </returns>
    /// <param name='screenPos'>
    /// Screen position.
    /// </param>
    public Vector3 GetDragWorldPos(Vector2 screenPos)
    {
        Camera cam = CameraMgr.Instance.GetCameraByTag("MainCamera");

        Ray ray = cam.ScreenPointToRay(screenPos);

        float arg = -ray.origin.z / ray.direction.z;

        Vector3 worldPos = ray.GetPoint(arg);

        // Same plane hit as GetWorldPos, except that z is replaced by the dragged-object depth.
        return new Vector3(worldPos.x, worldPos.y, ZOffsetMgr.Instance.GetZOffsetByTag("DraggedObject"));
    }

    /// <summary>
    /// Picks the object.
    /// </summary>
    /// <returns>
    /// The object.
    /// </returns>
    /// <param name='screenPos'>
    /// Screen position.
    /// </param>
    public GameObject PickObject(Vector2 screenPos)
    {
        // A mask of -1 has every bit set, so all layers can be hit.
        return PickObject(screenPos, -1);
    }

    /// <summary>
    /// Picks the object with specific layers.
    /// </summary>
    /// <returns>
    /// The object.
    /// </returns>
    /// <param name='screenPos'>
    /// Screen position.
    /// </param>
    /// <param name='layers'>
    /// Layers.
    /// </param>
    public GameObject PickObject(Vector2 screenPos, int layers)
    {
        Camera cam = CameraMgr.Instance.GetCameraByTag("MainCamera");

        Ray ray = cam.ScreenPointToRay(screenPos);

        // Keeps the camera ray's x, y and direction but restarts it at the dragged-object depth
        // plus one, so the cast begins at that depth instead of at the camera; hits must lie
        // within 100000 units.
        Ray newRay = new Ray(
            new Vector3(ray.origin.x, ray.origin.y, ZOffsetMgr.Instance.GetZOffsetByTag("DraggedObject") + 1),
            ray.direction);

        RaycastHit hit;
        if (Physics.Raycast(newRay, out hit, 100000, layers))
        {
            return hit.collider.gameObject;
        }
        return null;
    }

    /// <summary>
    /// Picks the object with specific layers and a radius for an Sphere cast
    /// </summary>
    /// <returns>
    /// The object.
    /// </returns>
    /// <param name='screenPos'>
    /// Screen position.
    /// </param>
    /// <param name='radius'>
    /// Radius of cast.
    /// </param>
    /// <param name='layers'>
    /// Layers
    /// </param>
    public GameObject PickObject(Vector2 screenPos, float radius, int layers)
    {
        Camera cam = CameraMgr.Instance.GetCameraByTag("MainCamera");

        Ray ray = cam.ScreenPointToRay(screenPos);

        // This cast starts at the dragged-object depth minus one and has no length limit; it
        // returns the first collider touched by a sphere of the given radius.
        Ray newRay = new Ray(new Vector3(ray.origin.x, ray.origin.y, ZOffsetMgr.Instance.GetZOffsetByTag("DraggedObject") - 1), ray.direction);

        RaycastHit hit;
        if (Physics.SphereCast(newRay, radius, out hit, Mathf.Infinity, layers))
        {
            Debug.Log("Hitted Object Name: " + hit.collider.name);

            return hit.collider.gameObject;
        }
        return null;
    }

    /// <summary>
    /// Waits for at least one end of frame, then keeps waiting frame by frame while the cooking
    /// menu is active, and only then calls resultEvent with this module as sender and null args.
    /// </summary>
    public IEnumerator WaitForEndOfFrameAndFinish(Action<object, System.EventArgs> resultEvent)
    {
        yield return new WaitForEndOfFrame();
        while (CoreStateMgr.Instance.Cooking.m_MenuActive)
        {
            yield return new WaitForEndOfFrame();
        }

        resultEvent(this, null);
        yield return new WaitForSeconds(1.8f);
    }
    #endregion

    /// <summary>
    /// Instanciates the interaction guides.
    /// </summary>
    /// <param name="modulType">Modul Type.</param>
    internal TabGuide InstanciateTabInteractionGuides(InteractionModulTypes modulType)
    {
        // Only the first guide data entry with a matching ModulType is used; if there is none,
        // null is returned.
        InteractionGuideData GuideDatas = GameObjectMgr.Instance.InteractionGuides.FirstOrDefault(g => g.ModulType == modulType);

        List<IInteractionGuide> Guides = new List<IInteractionGuide>();

        // no appropriate datas found
        if (GuideDatas == null)
        {
            return null;
        }

        // When the profile setting equals the Off name, the replacement guides are used; any other
        // value picks the regular guides.
        if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings.Equals(GuidMarkerSetting.Off.ToString()))
        {         
            Guides = GuideDatas.ReplacementInteractionGuides;
        }
        else
        {
            Guides = GuideDatas.InteractionGuides;           
        }

        foreach (var interActionguide in Guides)
        {
            TabGuide guide = interActionguide as TabGuide;

            // The first TabGuide whose SizeType equals the asset's is cloned and returned; later
            // matches are ignored, and null is returned when none matches.
            if (guide != null && guide.SizeType == this.m_AssetController.SizeType)
            {
                List<Vector3> sprites = new List<Vector3>();
                // instanciate the guide
                TabGuide obj = (TabGuide)GameObject.Instantiate(interActionguide);

                obj.Deactivate();

                Transform objTransform = obj.transform;

                foreach (var usp in objTransform.GetComponentsInChildren<UISprite>())
                {

                    sprites.Add(usp.transform.localScale);
                }

                // set parent and reset position of clone
                objTransform.parent = this.transform;
                // Assigning the parent keeps the world transform, so the local position is zeroed
                // afterwards to place the clone on this module's origin.
                objTransform.localPosition = Vector3.zero;

                // if the guide markers are turned on
                if (!ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings.Equals(GuidMarkerSetting.Off.ToString()))
                {
                    // With markers on, each direct child's local position is divided by the
                    // clone's local y scale: a y scale of 2 moves a child at (0, 4, 0) to (0, 2,
                    // 0).
                    foreach (var particle in objTransform.transform)
                    {
                        ((Transform)particle).transform.localPosition = 1 / objTransform.localScale.y * ((Transform)particle).transform.localPosition;
                    }
                }
                // if the guide markers are turned off
                else
                {
                    // With markers off, the clone's local scale is reset. Each direct child then
                    // gets the inverse of the clone's world scale, turned by the child's local
                    // rotation and made positive: a lossy scale of (2, 4, 1) gives (0.5, 0.25, 1),
                    // which a 90 degree turn about z makes (0.25, 0.5, 1).
                    objTransform.localScale = Vector3.one;
                    foreach (var sprite in objTransform.transform)
                    {
                        Vector3 spriteTransform = new Vector3(1 / objTransform.lossyScale.x, 1 / objTransform.lossyScale.y, 1 / objTransform.lossyScale.z);
                        spriteTransform = ((Transform)sprite).transform.localRotation * spriteTransform;

                        ((Transform)sprite).transform.localScale = new Vector3(Mathf.Abs(spriteTransform.x), Mathf.Abs(spriteTransform.y), Mathf.Abs(spriteTransform.z));
                    }
                }

                objTransform.localRotation = Quaternion.identity;

                // Keeps the world x and y but moves the clone to the depth reserved for
                // interaction guides.
                objTransform.position = new Vector3(objTransform.position.x, objTransform.position.y, ZOffsetMgr.Instance.GetZOffsetByTag("InteractionGuides"));

                obj.Deactivate();

                return obj;

            }
        }

        return null;
    }

    public virtual void EnableMarker()
    {
    }

    public virtual void DisableMarker()
    {
    }

    /// <summary>
    /// when a draganddrop interaction is missing a target for the object to be dropped, this will create it
    /// else you can put your object only into existing slots
    /// </summary>
    internal DragAndDropGuide InstanciateDragAndDropTargetInteractionGuides()
    {
        // Same guide-data lookup as the tab version, but for DragAndDrop, taking the first
        // DragAndDropGuide with no size check.
        InteractionGuideData GuideDatas = GameObjectMgr.Instance.InteractionGuides.FirstOrDefault(g => g.ModulType == InteractionModulTypes.DragAndDrop);

        List<IInteractionGuide> Guides = new List<IInteractionGuide>();

        // no appropriate datas found
        if (GuideDatas == null)
        {
            return null;
        }

        if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings.Equals(GuidMarkerSetting.Off.ToString()))
        {
            Guides = GuideDatas.ReplacementInteractionGuides;
        }
        else
        {
            Guides = GuideDatas.InteractionGuides;
        }

        foreach (var interActionguide in Guides)
        {
            DragAndDropGuide guide = interActionguide as DragAndDropGuide;

            if (guide != null)
            {
                // instanciate the guide
                DragAndDropGuide obj = (DragAndDropGuide)GameObject.Instantiate(interActionguide);

                // The clone is parented to m_ContainedSlot, which must be set, then zeroed locally
                // and moved to the guide depth.
                Transform objTransform = obj.transform;

                // set parent and reset position of clone
                objTransform.parent = this.m_ContainedSlot.transform;
                objTransform.localPosition = Vector3.zero;

                objTransform.localRotation = Quaternion.identity;

                objTransform.position = new Vector3(objTransform.position.x, objTransform.position.y, ZOffsetMgr.Instance.GetZOffsetByTag("InteractionGuides"));

                obj.Deactivate();

                return obj;

            }
        }

        return null;
    }

    #region tools related

    /// <summary>
    /// Returns true for the first tool slot that has any child, with result set to an
    /// ItemAssetController found in that slot's children; returns false if no tool slot is
    /// occupied.
    /// </summary>
    public bool TryGetActiveTool(out ItemAssetController result)
    {
        result = null;
        SlotContainer container = m_ContainingSlotContainer;
        // Without an explicit container, the SlotContainer on the contained slot's parent is used,
        // so one of the two must be available.
        if (container == null)
        {
            container = m_ContainedSlot.transform.parent.GetComponent<SlotContainer>();
        }
        foreach (var slot in container.Slots)
        {
            if (slot.m_IsToolSlot && slot.transform.childCount > 0)
            {
                result = slot.transform.GetComponentInChildren<ItemAssetController>();
                return true;
            }
        }
        return false;
    }

    #endregion
}
