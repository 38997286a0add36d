/*
 * Listens to the ItemAssetController on its parent GameObject and runs a chain of steps when an
 * interaction finishes. If the current object state passes the "Spice" string check, it sets up
 * the pour animation, checks for and plays the "Spice" animation on the owner, finds the first
 * child named "FX", switches it on, plays that child's particle system, and then raises
 * OnCompleted on the controller. Most failed checks along the way raise OnCompleted at once. A
 * second handler set on the same controller only acts on OnAssetPreDestroyDone, which triggers
 * DelayedFadeOutDestroy. SetParent must run before Start, because Start copies the parent into
 * owner_Connection_0, and every relay depends on that field.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;

[FriendlyNameAttribute("FX", "Spice")]
[NodePath("Graphs")]
[System.Serializable]
public class Event_OnDoneSpice : uScriptLogic {
    public Event_OnDoneSpice() {
    }
    
    /// <summary>
    /// Set by SetParent and copied into owner_Connection_0 by SyncUnityHooks on Start.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Holds the first "FX" child found by Relay_In_6; the toggle relays and Relay_Play_9 act on
    /// it. The _previous field below is only ever made equal to it, by the comparison blocks in
    /// SyncUnityHooks and the relays.
    /// </summary>
    private UnityEngine.GameObject local_7_UnityEngine_GameObject = (UnityEngine.GameObject)null;
    private UnityEngine.GameObject local_7_UnityEngine_GameObject_previous = null;
    /// <summary>
    /// Never assigned in this class, so RaiseOnCompleted receives this field's default, null, as
    /// its args.
    /// </summary>
    private System.EventArgs method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_2;
    /// <summary>
    /// Null until SyncUnityHooks runs. That null check is what stops the controller subscriptions
    /// from being added twice, and every relay uses this field as the GameObject that owns the
    /// graph.
    /// </summary>
    private UnityEngine.GameObject owner_Connection_0 = null;
    private UnityEngine.GameObject logic_uScriptCon_HasAnimation_Target_1;
    /// <summary>
    /// Each node type gets its own instance per graph, created at field initialisation, so
    /// SetParent can hand all of them the owner before use.
    /// </summary>
    private uScriptCon_HasAnimation logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1 = new uScriptCon_HasAnimation();
    /// <summary>
    /// The animation check and the play step each hold their own copy of "Spice", so a change to
    /// the clip name has to be made in both fields.
    /// </summary>
    private string logic_uScriptCon_HasAnimation_Animation_1 = "Spice";
    private bool logic_uScriptCon_HasAnimation_True_1 = true;
    private bool logic_uScriptCon_HasAnimation_False_1 = true;
    private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_3 = UnityEngine.WrapMode.Default;
    private uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3 = new uScriptAct_PlayAnimation();
    /// <summary>
    /// Starts empty. Relay_In_3 grows it to one slot on the first call and then only overwrites
    /// slot 0 with the owner.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_3 = new UnityEngine.GameObject[]{};
    private string logic_uScriptAct_PlayAnimation_Animation_3 = "Spice";
    private float logic_uScriptAct_PlayAnimation_SpeedFactor_3 = (float)1;
    private bool logic_uScriptAct_PlayAnimation_StopOtherAnimations_3 = true;
    private bool logic_uScriptAct_PlayAnimation_Out_3 = true;
    private UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_Target_6;
    /// <summary>
    /// Passed to the child search with recursive set to false and SearchMethod left unassigned,
    /// which gives the enum's zero value.
    /// </summary>
    private string logic_uScriptAct_GetChildrenByName_Name_6 = "FX";
    private uScriptAct_GetChildrenByName.SearchType logic_uScriptAct_GetChildrenByName_SearchMethod_6;
    private bool logic_uScriptAct_GetChildrenByName_recursive_6 = (bool)false;
    private uScriptAct_GetChildrenByName logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6 = new uScriptAct_GetChildrenByName();
    private UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_FirstChild_6;
    private UnityEngine.GameObject[] logic_uScriptAct_GetChildrenByName_Children_6;
    private int logic_uScriptAct_GetChildrenByName_ChildrenCount_6;
    private bool logic_uScriptAct_GetChildrenByName_Out_6 = true;
    private bool logic_uScriptAct_GetChildrenByName_ChildrenFound_6 = true;
    private bool logic_uScriptAct_GetChildrenByName_ChildrenNotFound_6 = true;
    private bool logic_uScriptAct_Toggle_IgnoreChildren_8 = (bool)false;
    private uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_8 = new uScriptAct_Toggle( );
    /// <summary>
    /// Single-slot target array for the toggle node, filled with local_7 in the same way that
    /// Relay_In_3 fills the animation targets.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_8 = new UnityEngine.GameObject[] {};
    private bool logic_uScriptAct_Toggle_Out_8 = true;
    /// <summary>
    /// Holds CurrentObjectState from the last set-5 controller event. Every set-5 relay writes it,
    /// but only OnInteractionDone goes on to test it.
    /// </summary>
    private string local_11_System_String = "";
    private uScriptCon_StringContains logic_uScriptCon_StringContains_uScriptCon_StringContains_10 = new uScriptCon_StringContains();
    private string logic_uScriptCon_StringContains_Target_10 = "";
    /// <summary>
    /// Substring that Relay_In_10 looks for in local_11_System_String.
    /// </summary>
    private string logic_uScriptCon_StringContains_Value_10 = "Spice";
    private bool logic_uScriptCon_StringContains_True_10 = true;
    private bool logic_uScriptCon_StringContains_False_10 = true;
    /// <summary>
    /// Snapshot of the last KitchenObjectInfo received by a set-5 handler. Each handler overwrites
    /// all eleven fields before relaying, and only CurrentObjectState is read afterwards.
    /// </summary>
    private string event_UnityEngine_GameObject_CurrentObjectConsitency_5 = string.Empty;
    private string event_UnityEngine_GameObject_CurrentObjectState_5 = string.Empty;
    private string event_UnityEngine_GameObject_CurrentObjectType_5 = string.Empty;
    private string event_UnityEngine_GameObject_CurrentAssetId_5 = string.Empty;
    private string event_UnityEngine_GameObject_CurrentAtlasId_5 = string.Empty;
    private string event_UnityEngine_GameObject_ResultObjectConsitency_5 = string.Empty;
    private string event_UnityEngine_GameObject_ResultObjectState_5 = string.Empty;
    private string event_UnityEngine_GameObject_ResultObjectType_5 = string.Empty;
    private string event_UnityEngine_GameObject_ResultAssetId_5 = string.Empty;
    private string event_UnityEngine_GameObject_ResultAtlasId_5 = string.Empty;
    private string event_UnityEngine_GameObject_ReplacementLogic_5 = string.Empty;
    /// <summary>
    /// Same snapshot for the set-12 handlers. They fill all of it, and the set-12 relays read none
    /// of it.
    /// </summary>
    private string event_UnityEngine_GameObject_CurrentObjectConsitency_12 = string.Empty;
    private string event_UnityEngine_GameObject_CurrentObjectState_12 = string.Empty;
    private string event_UnityEngine_GameObject_CurrentObjectType_12 = string.Empty;
    private string event_UnityEngine_GameObject_CurrentAssetId_12 = string.Empty;
    private string event_UnityEngine_GameObject_CurrentAtlasId_12 = string.Empty;
    private string event_UnityEngine_GameObject_ResultObjectConsitency_12 = string.Empty;
    private string event_UnityEngine_GameObject_ResultObjectState_12 = string.Empty;
    private string event_UnityEngine_GameObject_ResultObjectType_12 = string.Empty;
    private string event_UnityEngine_GameObject_ResultAssetId_12 = string.Empty;
    private string event_UnityEngine_GameObject_ResultAtlasId_12 = string.Empty;
    private string event_UnityEngine_GameObject_ReplacementLogic_12 = string.Empty;
    /// <summary>
    /// Sender object handed to RaiseOnCompleted; it keeps its initial value because nothing in this
    /// class reassigns it.
    /// </summary>
    object method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_2 = System.String.Empty;
    /// <summary>
    /// Called from Start. Once the owner has been captured, later calls only run the empty
    /// SyncEventListeners and the previous/current equalisation, because the subscription block is
    /// guarded by owner_Connection_0 being null.
    /// </summary>
    private void SyncUnityHooks() {
        SyncEventListeners();
        
        // Makes the _previous copy equal to the current child reference. The same pattern repeats
        // in every relay that touches local_7.
        if (this.local_7_UnityEngine_GameObject_previous != this.local_7_UnityEngine_GameObject) {
            this.local_7_UnityEngine_GameObject_previous = this.local_7_UnityEngine_GameObject;
        }
        
        // If parentGameObject is still null here, the owner stays null and no events are
        // subscribed, so the whole graph never runs.
        if (null == this.owner_Connection_0) {
            this.owner_Connection_0 = this.parentGameObject;
            if (null != this.owner_Connection_0) {
                // Both handler sets call GetComponent on the same owner, so they attach to the
                // same controller. Each set has its own handlers, and a missing controller skips
                // that set silently.
                ItemAssetController component_ItemAssetController_5 = this.owner_Connection_0.GetComponent<ItemAssetController>();
                if ( null != component_ItemAssetController_5 )
                {
                    // Set 5 wires five events; only OnInteractionDone leads to further work.
                    component_ItemAssetController_5.OnInteractionDone += new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionDone_5 );
                    component_ItemAssetController_5.OnCompleted += new ItemAssetController.uScriptEventHandler( this.Instance_OnCompleted_5 );
                    component_ItemAssetController_5.OnInteractionInitialised += new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionInitialised_5 );
                    component_ItemAssetController_5.OnInteractionStarted += new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionStarted_5 );
                    component_ItemAssetController_5.OnInteractionAborted += new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionAborted_5 );
                }
                ItemAssetController component_ItemAssetController_12 = this.owner_Connection_0.GetComponent<ItemAssetController>();
                if ( null != component_ItemAssetController_12 )
                {
                    // Set 12 wires the same five events plus OnAssetPreDestroyDone, which is the
                    // only one of them with a non-empty relay.
                    component_ItemAssetController_12.OnInteractionDone += new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionDone_12 );
                    component_ItemAssetController_12.OnCompleted += new ItemAssetController.uScriptEventHandler( this.Instance_OnCompleted_12 );
                    component_ItemAssetController_12.OnInteractionInitialised += new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionInitialised_12 );
                    component_ItemAssetController_12.OnInteractionStarted += new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionStarted_12 );
                    component_ItemAssetController_12.OnInteractionAborted += new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionAborted_12 );
                    component_ItemAssetController_12.OnAssetPreDestroyDone += new ItemAssetController.uScriptEventHandler( this.Instance_OnAssetPreDestroyDone_12 );
                }
            }
        }
    }
    /// <summary>
    /// Empty body. It is called from SyncUnityHooks and from every Update, so anything added here
    /// runs each frame.
    /// </summary>
    private void SyncEventListeners() {
    }
    /// <summary>
    /// Mirrors the subscription block in SyncUnityHooks. Removing a freshly built delegate works
    /// because C# delegates compare equal when they share target and method. If owner_Connection_0
    /// is null, Start never subscribed anything, so nothing needs removing.
    /// </summary>
    private void UnregisterEventListeners() {
        if ( null != this.owner_Connection_0 )
        {
            ItemAssetController component_ItemAssetController_5 = this.owner_Connection_0.GetComponent<ItemAssetController>();
            if ( null != component_ItemAssetController_5 )
            {
                component_ItemAssetController_5.OnInteractionDone -= new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionDone_5 );
                component_ItemAssetController_5.OnCompleted -= new ItemAssetController.uScriptEventHandler( this.Instance_OnCompleted_5 );
                component_ItemAssetController_5.OnInteractionInitialised -= new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionInitialised_5 );
                component_ItemAssetController_5.OnInteractionStarted -= new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionStarted_5 );
                component_ItemAssetController_5.OnInteractionAborted -= new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionAborted_5 );
            }
            ItemAssetController component_ItemAssetController_12 = this.owner_Connection_0.GetComponent<ItemAssetController>();
            if ( null != component_ItemAssetController_12 )
            {
                component_ItemAssetController_12.OnInteractionDone -= new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionDone_12 );
                component_ItemAssetController_12.OnCompleted -= new ItemAssetController.uScriptEventHandler( this.Instance_OnCompleted_12 );
                component_ItemAssetController_12.OnInteractionInitialised -= new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionInitialised_12 );
                component_ItemAssetController_12.OnInteractionStarted -= new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionStarted_12 );
                component_ItemAssetController_12.OnInteractionAborted -= new ItemAssetController.uScriptEventHandler( this.Instance_OnInteractionAborted_12 );
                component_ItemAssetController_12.OnAssetPreDestroyDone -= new ItemAssetController.uScriptEventHandler( this.Instance_OnAssetPreDestroyDone_12 );
            }
        }
    }
    
    /// <summary>
    /// Stores the parent for SyncUnityHooks and passes the same GameObject to each of the five node
    /// instances.
    /// </summary>
    public override void SetParent(GameObject g) {
        this.parentGameObject = g;
        logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.SetParent(g);
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.SetParent(g);
        logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.SetParent(g);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.SetParent(g);
        logic_uScriptCon_StringContains_uScriptCon_StringContains_10.SetParent(g);}
    
    /// <summary>
    /// Subscribes to the events of the play-animation and toggle nodes; OnDestroy removes them. The
    /// toggle's OnOut is the only link that carries the chain from switching on the FX child to
    /// playing its particles.
    /// </summary>
    public void Awake() {
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Finished += new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_3);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OnOut += new System.EventHandler(uScriptAct_Toggle_OnOut_8);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OffOut += new System.EventHandler(uScriptAct_Toggle_OffOut_8);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.ToggleOut += new System.EventHandler(uScriptAct_Toggle_ToggleOut_8);
    }
    
    /// <summary>
    /// Captures the owner and subscribes to its controller, so SetParent must already have run.
    /// </summary>
    public void Start() {
        SyncUnityHooks();
    }
    
    /// <summary>
    /// Calls the play-animation node's Update each frame. Its Finished event reaches
    /// Relay_Finished_3.
    /// </summary>
    public void Update() {
        SyncEventListeners();
        
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Update();    }
    
    /// <summary>
    /// Removes the controller subscriptions first, then the node subscriptions added in Awake, so
    /// both ends of the graph are detached.
    /// </summary>
    public void OnDestroy() {
        UnregisterEventListeners();
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Finished -= new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_3);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OnOut -= new System.EventHandler(uScriptAct_Toggle_OnOut_8);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OffOut -= new System.EventHandler(uScriptAct_Toggle_OffOut_8);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.ToggleOut -= new System.EventHandler(uScriptAct_Toggle_ToggleOut_8);
    }
    
    
    /// <summary>
    /// Each set-5 handler copies all eleven KitchenObjectInfo fields into the set-5 snapshot and
    /// then calls its relay; the five handlers differ only in which relay they call. e is read
    /// without a null check.
    /// </summary>
    void Instance_OnInteractionDone_5(object o, ItemAssetController.KitchenObjectInfo e) {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_5 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_5 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_5 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_5 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_5 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_5 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_5 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_5 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_5 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_5 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_5 = e.ReplacementLogic;
        // Only this relay continues the spice chain; the other set-5 relays just store the state
        // string.
        Relay_OnInteractionDone_5();
    }
    
    void Instance_OnCompleted_5(object o, ItemAssetController.KitchenObjectInfo e) {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_5 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_5 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_5 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_5 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_5 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_5 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_5 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_5 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_5 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_5 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_5 = e.ReplacementLogic;
        Relay_OnCompleted_5();
    }
    
    void Instance_OnInteractionInitialised_5(object o, ItemAssetController.KitchenObjectInfo e) {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_5 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_5 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_5 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_5 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_5 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_5 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_5 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_5 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_5 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_5 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_5 = e.ReplacementLogic;
        Relay_OnInteractionInitialised_5();
    }
    
    void Instance_OnInteractionStarted_5(object o, ItemAssetController.KitchenObjectInfo e) {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_5 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_5 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_5 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_5 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_5 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_5 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_5 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_5 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_5 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_5 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_5 = e.ReplacementLogic;
        Relay_OnInteractionStarted_5();
    }
    
    void Instance_OnInteractionAborted_5(object o, ItemAssetController.KitchenObjectInfo e) {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_5 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_5 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_5 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_5 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_5 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_5 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_5 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_5 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_5 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_5 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_5 = e.ReplacementLogic;
        Relay_OnInteractionAborted_5();
    }
    
    /// <summary>
    /// Set-12 handlers follow the same copy-then-relay pattern into the set-12 snapshot.
    /// </summary>
    void Instance_OnInteractionDone_12(object o, ItemAssetController.KitchenObjectInfo e) {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_12 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_12 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_12 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_12 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_12 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_12 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_12 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_12 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_12 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_12 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_12 = e.ReplacementLogic;
        Relay_OnInteractionDone_12();
    }
    
    void Instance_OnCompleted_12(object o, ItemAssetController.KitchenObjectInfo e) {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_12 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_12 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_12 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_12 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_12 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_12 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_12 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_12 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_12 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_12 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_12 = e.ReplacementLogic;
        Relay_OnCompleted_12();
    }
    
    void Instance_OnInteractionInitialised_12(object o, ItemAssetController.KitchenObjectInfo e) {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_12 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_12 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_12 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_12 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_12 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_12 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_12 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_12 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_12 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_12 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_12 = e.ReplacementLogic;
        Relay_OnInteractionInitialised_12();
    }
    
    void Instance_OnInteractionStarted_12(object o, ItemAssetController.KitchenObjectInfo e) {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_12 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_12 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_12 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_12 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_12 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_12 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_12 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_12 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_12 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_12 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_12 = e.ReplacementLogic;
        Relay_OnInteractionStarted_12();
    }
    
    void Instance_OnInteractionAborted_12(object o, ItemAssetController.KitchenObjectInfo e) {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_12 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_12 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_12 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_12 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_12 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_12 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_12 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_12 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_12 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_12 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_12 = e.ReplacementLogic;
        Relay_OnInteractionAborted_12();
    }
    /// <summary>
    /// The only set-12 event with work behind it: its relay ends in DelayedFadeOutDestroy on the
    /// owner's controller.
    /// </summary>
    void Instance_OnAssetPreDestroyDone_12(object o, ItemAssetController.KitchenObjectInfo e) {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_12 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_12 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_12 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_12 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_12 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_12 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_12 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_12 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_12 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_12 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_12 = e.ReplacementLogic;
        Relay_OnAssetPreDestroyDone_12();
    }
    /// <summary>
    /// Forwards the node events subscribed in Awake to their matching relays. The sender and args
    /// are dropped.
    /// </summary>
    void uScriptAct_PlayAnimation_Finished_3(object o, EventArgs e) {
        Relay_Finished_3();
    }
    
    void uScriptAct_Toggle_OnOut_8(object o, System.EventArgs e) {
        Relay_OnOut_8();
    }
    
    void uScriptAct_Toggle_OffOut_8(object o, System.EventArgs e) {
        Relay_OffOut_8();
    }
    
    void uScriptAct_Toggle_ToggleOut_8(object o, System.EventArgs e) {
        Relay_ToggleOut_8();
    }
    
    /// <summary>
    /// Second check in the chain. It passes the owner and the "Spice" clip name to the condition
    /// node, then reads the node's True and False flags. True moves on to playing the animation;
    /// False raises OnCompleted.
    /// </summary>
    void Relay_In_1() {
        this.logic_uScriptCon_HasAnimation_Target_1 = this.owner_Connection_0;
        this.logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.In(this.logic_uScriptCon_HasAnimation_Target_1, this.logic_uScriptCon_HasAnimation_Animation_1);
        {
            bool test_0 = this.logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.True;
            bool test_1 = this.logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.False;
            // The two flags are tested independently rather than as if/else, so if the node left
            // both set, both branches would run, True first.
            if ( test_0 == true )
            {
                Relay_In_3();
            }
            if ( test_1 == true )
            {
                Relay_RaiseOnCompleted_2();
            }
        }
    }
    
    /// <summary>
    /// Raises OnCompleted on the owner's controller with the stored sender and args, and skips the
    /// call if there is no controller. It reads owner_Connection_0 directly; every caller is
    /// reached through controller events that were subscribed only after the owner was set.
    /// </summary>
    void Relay_RaiseOnCompleted_2() {
        ItemAssetController component_ItemAssetController_2 = this.owner_Connection_0.GetComponent< ItemAssetController >();
        if ( null != component_ItemAssetController_2 )
        {
            component_ItemAssetController_2.RaiseOnCompleted( this.method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_2, this.method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_2 );
        }
    }
    
    /// <summary>
    /// Target of the play-animation node's Finished event. It does nothing, because the chain moves
    /// on from Out as soon as In returns.
    /// </summary>
    void Relay_Finished_3() {
    }
    
    /// <summary>
    /// Puts the owner into slot 0 of the target array. On the first call the array has length 0, so
    /// it is resized to 1; later calls find length 1 and overwrite slot 0. The trailing index++ has
    /// no further effect.
    /// </summary>
    void Relay_In_3() {
        {
            int index = 0;
            if (index < this.logic_uScriptAct_PlayAnimation_Target_3.Length)
            {
                this.logic_uScriptAct_PlayAnimation_Target_3[index] = this.owner_Connection_0;
            }
            else
            {
                System.Array.Resize(ref this.logic_uScriptAct_PlayAnimation_Target_3, index + 1);
                this.logic_uScriptAct_PlayAnimation_Target_3[index] = this.owner_Connection_0;
            }
            index++;
        }
        // Plays "Spice" at speed factor 1 with the default wrap mode and StopOtherAnimations true.
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.In(this.logic_uScriptAct_PlayAnimation_Target_3, this.logic_uScriptAct_PlayAnimation_Animation_3, this.logic_uScriptAct_PlayAnimation_SpeedFactor_3, this.logic_uScriptAct_PlayAnimation_AnimWrapMode_3, this.logic_uScriptAct_PlayAnimation_StopOtherAnimations_3);
        {
            bool test_0 = this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Out;
            // Only Out continues to the FX child search. If Out is false, the chain ends here
            // without raising OnCompleted.
            if ( test_0 == true )
            {
                Relay_In_6();
            }
        }
    }
    
    /// <summary>
    /// Asks the owner's controller to set up the pour animation; the call is skipped if the owner
    /// has no ItemAssetController.
    /// </summary>
    void Relay_SetUpPourAnimation_4() {
        ItemAssetController component_ItemAssetController_4 = this.owner_Connection_0.GetComponent< ItemAssetController >();
        if ( null != component_ItemAssetController_4 )
        {
            component_ItemAssetController_4.SetUpPourAnimation(  );
        }
    }
    
    /// <summary>
    /// Stores the current object state from the event, then passes it to the "Spice" test in
    /// Relay_In_10.
    /// </summary>
    void Relay_OnInteractionDone_5() {
        this.local_11_System_String = this.event_UnityEngine_GameObject_CurrentObjectState_5;
        Relay_In_10();
    }
    
    /// <summary>
    /// The other set-5 relays only update local_11_System_String. OnInteractionDone re-reads its
    /// own state before testing, so what these store never decides the test.
    /// </summary>
    void Relay_OnCompleted_5() {
        this.local_11_System_String = this.event_UnityEngine_GameObject_CurrentObjectState_5;
    }
    
    void Relay_OnInteractionInitialised_5() {
        this.local_11_System_String = this.event_UnityEngine_GameObject_CurrentObjectState_5;
    }
    
    void Relay_OnInteractionStarted_5() {
        this.local_11_System_String = this.event_UnityEngine_GameObject_CurrentObjectState_5;
    }
    
    void Relay_OnInteractionAborted_5() {
        this.local_11_System_String = this.event_UnityEngine_GameObject_CurrentObjectState_5;
    }
    
    /// <summary>
    /// Third step. It searches the owner for children named "FX" and stores the first result in
    /// local_7, which the toggle and particle relays then use. ChildrenFound switches that child
    /// on; ChildrenNotFound raises OnCompleted at once.
    /// </summary>
    void Relay_In_6() {
        this.logic_uScriptAct_GetChildrenByName_Target_6 = this.owner_Connection_0;
        // The out arguments overwrite FirstChild, Children and ChildrenCount on every call, so
        // local_7 always reflects the latest search.
        this.logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.In(this.logic_uScriptAct_GetChildrenByName_Target_6, this.logic_uScriptAct_GetChildrenByName_Name_6, this.logic_uScriptAct_GetChildrenByName_SearchMethod_6, this.logic_uScriptAct_GetChildrenByName_recursive_6, out this.logic_uScriptAct_GetChildrenByName_FirstChild_6, out this.logic_uScriptAct_GetChildrenByName_Children_6, out this.logic_uScriptAct_GetChildrenByName_ChildrenCount_6);
        this.local_7_UnityEngine_GameObject = logic_uScriptAct_GetChildrenByName_FirstChild_6;
        if (this.local_7_UnityEngine_GameObject_previous != this.local_7_UnityEngine_GameObject) {
            this.local_7_UnityEngine_GameObject_previous = this.local_7_UnityEngine_GameObject;
        }
        {
            // As in Relay_In_1, both flags are checked independently, not as if/else.
            bool test_0 = this.logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.ChildrenFound;
            bool test_1 = this.logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.ChildrenNotFound;
            if ( test_0 == true )
            {
                Relay_TurnOn_8();
            }
            if ( test_1 == true )
            {
                Relay_RaiseOnCompleted_2();
            }
        }
    }
    
    /// <summary>
    /// Runs when the toggle node raises OnOut; this is how switching on the FX child leads to
    /// playing its particles.
    /// </summary>
    void Relay_OnOut_8() {
        Relay_Play_9();
    }
    
    /// <summary>
    /// OffOut and ToggleOut are subscribed in Awake but lead nowhere.
    /// </summary>
    void Relay_OffOut_8() {
    }
    
    void Relay_ToggleOut_8() {
    }
    
    /// <summary>
    /// Puts local_7 into slot 0 of the toggle target array, growing it from length 0 to 1 on first
    /// use as Relay_In_3 does, then switches it on with IgnoreChildren false.
    /// </summary>
    void Relay_TurnOn_8() {
        int index = 0;
        if (this.local_7_UnityEngine_GameObject_previous != this.local_7_UnityEngine_GameObject) {
            this.local_7_UnityEngine_GameObject_previous = this.local_7_UnityEngine_GameObject;
        }
        if (index < this.logic_uScriptAct_Toggle_Target_8.Length)
        {
            this.logic_uScriptAct_Toggle_Target_8[index] = this.local_7_UnityEngine_GameObject;
        }
        else
        {
            System.Array.Resize(ref this.logic_uScriptAct_Toggle_Target_8, index + 1);
            this.logic_uScriptAct_Toggle_Target_8[index] = this.local_7_UnityEngine_GameObject;
        }
        index++;
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_8.TurnOn(this.logic_uScriptAct_Toggle_Target_8, this.logic_uScriptAct_Toggle_IgnoreChildren_8);
    }
    
    /// <summary>
    /// Same slot-0 fill as Relay_TurnOn_8, ending in the toggle node's TurnOff.
    /// </summary>
    void Relay_TurnOff_8() {
        int index = 0;
        if (this.local_7_UnityEngine_GameObject_previous != this.local_7_UnityEngine_GameObject) {
            this.local_7_UnityEngine_GameObject_previous = this.local_7_UnityEngine_GameObject;
        }
        if (index < this.logic_uScriptAct_Toggle_Target_8.Length)
        {
            this.logic_uScriptAct_Toggle_Target_8[index] = this.local_7_UnityEngine_GameObject;
        }
        else
        {
            System.Array.Resize(ref this.logic_uScriptAct_Toggle_Target_8, index + 1);
            this.logic_uScriptAct_Toggle_Target_8[index] = this.local_7_UnityEngine_GameObject;
        }
        index++;
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_8.TurnOff(this.logic_uScriptAct_Toggle_Target_8, this.logic_uScriptAct_Toggle_IgnoreChildren_8);
    }
    
    /// <summary>
    /// Same slot-0 fill again, ending in the toggle node's Toggle.
    /// </summary>
    void Relay_Toggle_8() {
        int index = 0;
        if (this.local_7_UnityEngine_GameObject_previous != this.local_7_UnityEngine_GameObject) {
            this.local_7_UnityEngine_GameObject_previous = this.local_7_UnityEngine_GameObject;
        }
        if (index < this.logic_uScriptAct_Toggle_Target_8.Length)
        {
            this.logic_uScriptAct_Toggle_Target_8[index] = this.local_7_UnityEngine_GameObject;
        }
        else
        {
            System.Array.Resize(ref this.logic_uScriptAct_Toggle_Target_8, index + 1);
            this.logic_uScriptAct_Toggle_Target_8[index] = this.local_7_UnityEngine_GameObject;
        }
        index++;
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_8.Toggle(this.logic_uScriptAct_Toggle_Target_8, this.logic_uScriptAct_Toggle_IgnoreChildren_8);
    }
    
    /// <summary>
    /// Plays the ParticleSystem on the FX child if it has one. OnCompleted is raised either way, so
    /// a child without particles still completes the chain.
    /// </summary>
    void Relay_Play_9() {
        ParticleSystem component_ParticleSystem_9 = this.local_7_UnityEngine_GameObject.GetComponent< ParticleSystem >();
        if ( null != component_ParticleSystem_9 )
        {
            component_ParticleSystem_9.Play(  );
        }
        Relay_RaiseOnCompleted_2();
    }
    
    /// <summary>
    /// First gate of the chain: tests local_11_System_String against "Spice". True runs
    /// SetUpPourAnimation before the animation check, so the controller is set up even if that
    /// check later fails. False raises OnCompleted straight away.
    /// </summary>
    void Relay_In_10() {
        this.logic_uScriptCon_StringContains_Target_10 = this.local_11_System_String;
        this.logic_uScriptCon_StringContains_uScriptCon_StringContains_10.In(this.logic_uScriptCon_StringContains_Target_10, this.logic_uScriptCon_StringContains_Value_10);
        {
            bool test_0 = this.logic_uScriptCon_StringContains_uScriptCon_StringContains_10.True;
            bool test_1 = this.logic_uScriptCon_StringContains_uScriptCon_StringContains_10.False;
            // Both flags are read independently, as in the other condition relays.
            if ( test_0 == true )
            {
                Relay_SetUpPourAnimation_4();
                Relay_In_1();
            }
            if ( test_1 == true )
            {
                Relay_RaiseOnCompleted_2();
            }
        }
    }
    
    /// <summary>
    /// Except for the pre-destroy relay, the set-12 relays are empty, so these events have no
    /// effect beyond filling the set-12 snapshot.
    /// </summary>
    void Relay_OnInteractionDone_12() {
    }
    
    void Relay_OnCompleted_12() {
    }
    
    void Relay_OnInteractionInitialised_12() {
    }
    
    void Relay_OnInteractionStarted_12() {
    }
    
    void Relay_OnInteractionAborted_12() {
    }
    /// <summary>
    /// Forwards the controller's OnAssetPreDestroyDone to DelayedFadeOutDestroy.
    /// </summary>
    void Relay_OnAssetPreDestroyDone_12() {
        Relay_DelayedFadeOutDestroy_36();
    }
    /// <summary>
    /// Asks the owner's controller for a delayed fade-out destroy; the call is skipped if there is
    /// no ItemAssetController.
    /// </summary>
    void Relay_DelayedFadeOutDestroy_36() {
        ItemAssetController component_ItemAssetController_36 = this.owner_Connection_0.GetComponent< ItemAssetController >();
        if ( null != component_ItemAssetController_36 )
        {
            component_ItemAssetController_36.DelayedFadeOutDestroy(  );
        }
    }
    
}
