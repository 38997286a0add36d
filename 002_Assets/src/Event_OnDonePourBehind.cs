/*
 * Runs a pour-behind effect for the item that SetParent names as owner. It listens to that item's
 * ItemAssetController events and passes control through a chain of uScript nodes using the Relay_
 * methods. When an interaction ends and the item's current state contains "Pour", it sets up the
 * pour animation and plays "PourBehind_Start" if the check for it is true. Then it turns on the
 * first "FX" child, plays that child's particles and raises OnCompleted after the delay node
 * finishes; every branch that cannot go on raises OnCompleted at once instead. On
 * OnAssetPreDestroyDone it turns that child off, plays "PourBehind_End" if present and then calls
 * DelayedFadeOutDestroy. SetParent has to run before Start, Awake wires the node outputs, Update
 * ticks the nodes, and OnDestroy removes both sets of subscriptions.
 */
using System;
using UnityEngine;
/// <summary>
/// The attributes label the class with "FX" and "Graphs" for tools that read them, and Serializable
/// lets its fields be serialized; none of them affects the relay logic below.
/// </summary>
[FriendlyNameAttribute("FX", "")]
[NodePath("Graphs")]
[Serializable]
public class Event_OnDonePourBehind : uScriptLogic
{
    
    /// <summary>
    /// Written only by SetParent. Start copies it into owner_Connection_0, which every node target
    /// and controller lookup then uses.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    
    private uScript_GUI thisScriptsOnGuiListener;
    
    /// <summary>
    /// First "FX" child from the lookup in Relay_In_6. The start path turns it on and plays its
    /// ParticleSystem; its _previous field only follows its value after each sync.
    /// </summary>
    private UnityEngine.GameObject local_7_UnityEngine_GameObject;
    
    private UnityEngine.GameObject local_7_UnityEngine_GameObject_previous;
    
    /// <summary>
    /// First "FX" child from the lookup in Relay_In_13 on the destroy path. It is kept apart from
    /// local_7, so the destroy path searches again rather than relying on what the start path
    /// found.
    /// </summary>
    private UnityEngine.GameObject local_12_UnityEngine_GameObject;
    
    private UnityEngine.GameObject local_12_UnityEngine_GameObject_previous;
    
    /// <summary>
    /// CurrentObjectState from the latest group-5 event. Relay_In_16 tests it for "Pour", but only
    /// after Relay_OnInteractionDone_5 has refreshed it.
    /// </summary>
    private System.String local_17_System_String = string.Empty;
    
    /// <summary>
    /// The owner every node acts on. It stays null until Start, and once it is set SyncUnityHooks
    /// neither changes it nor subscribes again.
    /// </summary>
    private UnityEngine.GameObject owner_Connection_0;
    
    private uScriptCon_HasAnimation logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1 = new uScriptCon_HasAnimation();
    
    private UnityEngine.GameObject logic_uScriptCon_HasAnimation_Target_1;
    
    /// <summary>
    /// Must stay equal to logic_uScriptAct_PlayAnimation_Animation_3, so that the clip checked here
    /// is the one Relay_In_3 plays.
    /// </summary>
    private System.String logic_uScriptCon_HasAnimation_Animation_1 = "PourBehind_Start";
    
    private bool logic_uScriptCon_HasAnimation_True_1 = true;
    
    private bool logic_uScriptCon_HasAnimation_False_1 = true;
    
    private uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3 = new uScriptAct_PlayAnimation();
    
    /// <summary>
    /// One-slot target list. Relay_In_3 writes the owner into slot 0 before each play.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_3 = new UnityEngine.GameObject[] {
            null};
    
    private System.String logic_uScriptAct_PlayAnimation_Animation_3 = "PourBehind_Start";
    
    private System.Single logic_uScriptAct_PlayAnimation_SpeedFactor_3 = (float)1;
    
    /// <summary>
    /// Left at the enum's zero value, WrapMode.Default, and passed to the node as it is.
    /// </summary>
    private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_3;
    
    /// <summary>
    /// Passed as true on every play, so the start clip is asked to stop any other animation on the
    /// owner.
    /// </summary>
    private System.Boolean logic_uScriptAct_PlayAnimation_StopOtherAnimations_3 = (bool)true;
    
    private bool logic_uScriptAct_PlayAnimation_Out_3 = true;
    
    private UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_Target_6;
    
    private uScriptAct_GetChildrenByName logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6 = new uScriptAct_GetChildrenByName();
    
    /// <summary>
    /// Child name searched under the owner. The search method keeps its enum zero value and
    /// recursive stays false, and both go to the node unchanged on every call.
    /// </summary>
    private System.String logic_uScriptAct_GetChildrenByName_Name_6 = "FX";
    
    private uScriptAct_GetChildrenByName.SearchType logic_uScriptAct_GetChildrenByName_SearchMethod_6;
    
    private System.Boolean logic_uScriptAct_GetChildrenByName_recursive_6;
    
    private UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_FirstChild_6;
    
    /// <summary>
    /// The three out fields below are overwritten on every call to Relay_In_6. Only FirstChild is
    /// used further, by copying it into local_7.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_GetChildrenByName_Children_6;
    
    private System.Int32 logic_uScriptAct_GetChildrenByName_ChildrenCount_6;
    
    private bool logic_uScriptAct_GetChildrenByName_Out_6 = true;
    
    private bool logic_uScriptAct_GetChildrenByName_ChildrenFound_6 = true;
    
    private bool logic_uScriptAct_GetChildrenByName_ChildrenNotFound_6 = true;
    
    private uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_8 = new uScriptAct_Toggle();
    
    /// <summary>
    /// One-slot target list. The relays for toggle 8 put local_7 into slot 0 before each call.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_8 = new UnityEngine.GameObject[] {
            null};
    
    /// <summary>
    /// Stays false, and is passed with every TurnOn, TurnOff or Toggle call to node 8.
    /// </summary>
    private System.Boolean logic_uScriptAct_Toggle_IgnoreChildren_8;
    
    private bool logic_uScriptAct_Toggle_Out_8 = true;
    
    private uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_10 = new uScriptAct_PlayAnimation();
    
    private UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_10 = new UnityEngine.GameObject[] {
            null};
    
    /// <summary>
    /// Must stay equal to logic_uScriptCon_HasAnimation_Animation_11, so that the end clip that
    /// passed the check is the one played.
    /// </summary>
    private System.String logic_uScriptAct_PlayAnimation_Animation_10 = "PourBehind_End";
    
    private System.Single logic_uScriptAct_PlayAnimation_SpeedFactor_10 = (float)1;
    
    private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_10;
    
    private System.Boolean logic_uScriptAct_PlayAnimation_StopOtherAnimations_10 = (bool)true;
    
    private bool logic_uScriptAct_PlayAnimation_Out_10 = true;
    
    private uScriptCon_HasAnimation logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_11 = new uScriptCon_HasAnimation();
    
    private UnityEngine.GameObject logic_uScriptCon_HasAnimation_Target_11;
    
    /// <summary>
    /// Name checked by Relay_In_11 before the destroy path decides between playing the end clip and
    /// destroying right away.
    /// </summary>
    private System.String logic_uScriptCon_HasAnimation_Animation_11 = "PourBehind_End";
    
    private bool logic_uScriptCon_HasAnimation_True_11 = true;
    
    private bool logic_uScriptCon_HasAnimation_False_11 = true;
    
    private UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_Target_13;
    
    private uScriptAct_GetChildrenByName logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_13 = new uScriptAct_GetChildrenByName();
    
    /// <summary>
    /// Same name as node 6. The destroy path looks up "FX" again under the owner.
    /// </summary>
    private System.String logic_uScriptAct_GetChildrenByName_Name_13 = "FX";
    
    private uScriptAct_GetChildrenByName.SearchType logic_uScriptAct_GetChildrenByName_SearchMethod_13;
    
    private System.Boolean logic_uScriptAct_GetChildrenByName_recursive_13;
    
    private UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_FirstChild_13;
    
    private UnityEngine.GameObject[] logic_uScriptAct_GetChildrenByName_Children_13;
    
    private System.Int32 logic_uScriptAct_GetChildrenByName_ChildrenCount_13;
    
    private bool logic_uScriptAct_GetChildrenByName_Out_13 = true;
    
    private bool logic_uScriptAct_GetChildrenByName_ChildrenFound_13 = true;
    
    private bool logic_uScriptAct_GetChildrenByName_ChildrenNotFound_13 = true;
    
    private uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_14 = new uScriptAct_Toggle();
    
    /// <summary>
    /// One-slot target list for toggle 14. local_12 is written into slot 0 before each call.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_14 = new UnityEngine.GameObject[] {
            null};
    
    private System.Boolean logic_uScriptAct_Toggle_IgnoreChildren_14;
    
    private bool logic_uScriptAct_Toggle_Out_14 = true;
    
    private uScriptCon_StringContains logic_uScriptCon_StringContains_uScriptCon_StringContains_16 = new uScriptCon_StringContains();
    
    private System.String logic_uScriptCon_StringContains_Target_16 = string.Empty;
    
    /// <summary>
    /// Substring that Relay_In_16 looks for in the current object state.
    /// </summary>
    private System.String logic_uScriptCon_StringContains_Value_16 = "Pour";
    
    private bool logic_uScriptCon_StringContains_True_16 = true;
    
    private bool logic_uScriptCon_StringContains_False_16 = true;
    
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_54 = new uScriptAct_Delay();
    
    /// <summary>
    /// Duration handed to the delay node by Relay_In_54.
    /// </summary>
    private System.Single logic_uScriptAct_Delay_Duration_54 = (float)0.2;
    
    private System.Boolean logic_uScriptAct_Delay_Immediate_54 = (bool)true;
    
    /// <summary>
    /// False until Relay_In_54 starts the delay. While it is true, Update calls
    /// Relay_DrivenDelay_54 every frame, and a poll that returns false clears it again.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_54 = (bool)false;
    
    private bool logic_uScriptAct_Delay_AfterDelay_54 = true;
    
    /// <summary>
    /// Snapshot of the KitchenObjectInfo from the latest group-5 event. Each group-5 handler
    /// overwrites all eleven fields before it relays, and only CurrentObjectState is read
    /// afterwards.
    /// </summary>
    private System.String event_UnityEngine_GameObject_CurrentObjectConsitency_5 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_CurrentObjectState_5 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_CurrentObjectType_5 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_CurrentAssetId_5 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_CurrentAtlasId_5 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_ResultObjectConsitency_5 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_ResultObjectState_5 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_ResultObjectType_5 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_ResultAssetId_5 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_ResultAtlasId_5 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_ReplacementLogic_5 = string.Empty;
    
    /// <summary>
    /// Snapshot for the group-9 handlers, filled the same way. None of the group-9 relays reads
    /// these fields.
    /// </summary>
    private System.String event_UnityEngine_GameObject_CurrentObjectConsitency_9 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_CurrentObjectState_9 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_CurrentObjectType_9 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_CurrentAssetId_9 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_CurrentAtlasId_9 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_ResultObjectConsitency_9 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_ResultObjectState_9 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_ResultObjectType_9 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_ResultAssetId_9 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_ResultAtlasId_9 = string.Empty;
    
    private System.String event_UnityEngine_GameObject_ReplacementLogic_9 = string.Empty;
    
    /// <summary>
    /// Sender and args for RaiseOnCompleted. The sender is an empty string, and args keeps its
    /// default null on every call.
    /// </summary>
    private System.Object method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_2 = string.Empty;
    
    private System.EventArgs method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_2;
    
    /// <summary>
    /// Has an empty body. Setup happens in SetParent, Awake and Start.
    /// </summary>
    public Event_OnDonePourBehind()
    {
    }
    
    /// <summary>
    /// Resolves the owner from parentGameObject and subscribes both handler groups to its
    /// ItemAssetController. Start is its only caller.
    /// </summary>
    private void SyncUnityHooks()
    {
        this.SyncEventListeners();
        // The casts make the comparison use UnityEngine.Object equality, under which a destroyed
        // object counts as equal to null.
        if ((UnityEngine.Object)this.local_7_UnityEngine_GameObject_previous != (UnityEngine.Object)this.local_7_UnityEngine_GameObject)
        {
            this.local_7_UnityEngine_GameObject_previous = this.local_7_UnityEngine_GameObject;
        }
        if ((UnityEngine.Object)this.local_12_UnityEngine_GameObject_previous != (UnityEngine.Object)this.local_12_UnityEngine_GameObject)
        {
            this.local_12_UnityEngine_GameObject_previous = this.local_12_UnityEngine_GameObject;
        }
        // Guard so that subscribing happens at most once while the owner is set. If
        // parentGameObject is still null here, the owner stays null and Start does not try again,
        // so no controller event reaches this graph.
        if (null == this.owner_Connection_0)
        {
            this.owner_Connection_0 = this.parentGameObject;
            if (null != this.owner_Connection_0)
            {
                // Without an ItemAssetController on the owner, neither group subscribes, and the
                // owner is still kept.
                ItemAssetController component = this.owner_Connection_0.GetComponent<ItemAssetController>();
                if (null != component)
                {
                    // Group 5 covers the interaction life-cycle events. Only OnInteractionDone
                    // leads on to the pour logic.
                    component.OnInteractionDone += new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionDone_5);
                    component.OnCompleted += new ItemAssetController.uScriptEventHandler(this.Instance_OnCompleted_5);
                    component.OnInteractionInitialised += new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionInitialised_5);
                    component.OnInteractionStarted += new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionStarted_5);
                    component.OnInteractionAborted += new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionAborted_5);
                }
                // Looks up the same component again and subscribes the second handler group. Each
                // shared controller event therefore reaches one handler from each group.
                ItemAssetController component2 = this.owner_Connection_0.GetComponent<ItemAssetController>();
                if (null != component2)
                {
                    component2.OnInteractionDone += new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionDone_9);
                    component2.OnCompleted += new ItemAssetController.uScriptEventHandler(this.Instance_OnCompleted_9);
                    component2.OnInteractionInitialised += new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionInitialised_9);
                    component2.OnInteractionStarted += new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionStarted_9);
                    component2.OnInteractionAborted += new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionAborted_9);
                    // Only group 9 listens to OnAssetPreDestroyDone, and that event starts the
                    // destroy path.
                    component2.OnAssetPreDestroyDone += new ItemAssetController.uScriptEventHandler(this.Instance_OnAssetPreDestroyDone_9);
                }
            }
        }
    }
    
    /// <summary>
    /// Has no body, so the calls from SyncUnityHooks and from every Update do nothing.
    /// </summary>
    private void SyncEventListeners()
    {
    }
    
    /// <summary>
    /// Mirrors SyncUnityHooks. Removing with a new delegate works because delegates compare equal
    /// by target and method. Nothing runs if the owner was never set.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != this.owner_Connection_0)
        {
            ItemAssetController component = this.owner_Connection_0.GetComponent<ItemAssetController>();
            if (null != component)
            {
                component.OnInteractionDone -= new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionDone_5);
                component.OnCompleted -= new ItemAssetController.uScriptEventHandler(this.Instance_OnCompleted_5);
                component.OnInteractionInitialised -= new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionInitialised_5);
                component.OnInteractionStarted -= new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionStarted_5);
                component.OnInteractionAborted -= new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionAborted_5);
            }
            ItemAssetController component2 = this.owner_Connection_0.GetComponent<ItemAssetController>();
            if (null != component2)
            {
                component2.OnInteractionDone -= new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionDone_9);
                component2.OnCompleted -= new ItemAssetController.uScriptEventHandler(this.Instance_OnCompleted_9);
                component2.OnInteractionInitialised -= new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionInitialised_9);
                component2.OnInteractionStarted -= new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionStarted_9);
                component2.OnInteractionAborted -= new ItemAssetController.uScriptEventHandler(this.Instance_OnInteractionAborted_9);
                component2.OnAssetPreDestroyDone -= new ItemAssetController.uScriptEventHandler(this.Instance_OnAssetPreDestroyDone_9);
            }
        }
    }
    
    /// <summary>
    /// Stores the parent and passes it to each of the ten nodes. It has to be called before Start,
    /// because Start reads parentGameObject to find the owner.
    /// </summary>
    public override void SetParent(UnityEngine.GameObject g)
    {
        this.parentGameObject = g;
        this.logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.SetParent(g);
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.SetParent(g);
        this.logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.SetParent(g);
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_8.SetParent(g);
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_10.SetParent(g);
        this.logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_11.SetParent(g);
        this.logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_13.SetParent(g);
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_14.SetParent(g);
        this.logic_uScriptCon_StringContains_uScriptCon_StringContains_16.SetParent(g);
        this.logic_uScriptAct_Delay_uScriptAct_Delay_54.SetParent(g);
    }
    
    /// <summary>
    /// Subscribes to the node outputs that the graph continues from: the Finished event of both
    /// animation nodes and the three outputs of each toggle node. OnDestroy removes the same eight
    /// handlers.
    /// </summary>
    public void Awake()
    {
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Finished += new uScriptAct_PlayAnimation.uScriptEventHandler(this.uScriptAct_PlayAnimation_Finished_3);
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OnOut += new System.EventHandler(this.uScriptAct_Toggle_OnOut_8);
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OffOut += new System.EventHandler(this.uScriptAct_Toggle_OffOut_8);
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_8.ToggleOut += new System.EventHandler(this.uScriptAct_Toggle_ToggleOut_8);
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_10.Finished += new uScriptAct_PlayAnimation.uScriptEventHandler(this.uScriptAct_PlayAnimation_Finished_10);
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_14.OnOut += new System.EventHandler(this.uScriptAct_Toggle_OnOut_14);
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_14.OffOut += new System.EventHandler(this.uScriptAct_Toggle_OffOut_14);
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_14.ToggleOut += new System.EventHandler(this.uScriptAct_Toggle_ToggleOut_14);
    }
    
    /// <summary>
    /// Start is the only place that calls SyncUnityHooks, so any owner set after this point is
    /// never subscribed to.
    /// </summary>
    public void Start()
    {
        this.SyncUnityHooks();
    }
    
    /// <summary>
    /// Ticks both PlayAnimation nodes every frame. The Finished handlers from Awake are the only
    /// way control continues after either clip.
    /// </summary>
    public void Update()
    {
        this.SyncEventListeners();
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Update();
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_10.Update();
        // Polls the delay only while the flag set by Relay_In_54 is still true.
        if (this.logic_uScriptAct_Delay_DrivenDelay_54)
        {
            Relay_DrivenDelay_54();
        }
    }
    
    public void OnDestroy()
    {
        // Removes the controller subscriptions first, then the node subscriptions made in Awake.
        this.UnregisterEventListeners();
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Finished -= new uScriptAct_PlayAnimation.uScriptEventHandler(this.uScriptAct_PlayAnimation_Finished_3);
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OnOut -= new System.EventHandler(this.uScriptAct_Toggle_OnOut_8);
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OffOut -= new System.EventHandler(this.uScriptAct_Toggle_OffOut_8);
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_8.ToggleOut -= new System.EventHandler(this.uScriptAct_Toggle_ToggleOut_8);
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_10.Finished -= new uScriptAct_PlayAnimation.uScriptEventHandler(this.uScriptAct_PlayAnimation_Finished_10);
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_14.OnOut -= new System.EventHandler(this.uScriptAct_Toggle_OnOut_14);
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_14.OffOut -= new System.EventHandler(this.uScriptAct_Toggle_OffOut_14);
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_14.ToggleOut -= new System.EventHandler(this.uScriptAct_Toggle_ToggleOut_14);
    }
    
    /// <summary>
    /// Each group-5 handler copies all eleven KitchenObjectInfo fields into the _5 snapshot and
    /// calls its relay. Only this Done handler goes on into the state test and the start path.
    /// </summary>
    private void Instance_OnInteractionDone_5(object o, ItemAssetController.KitchenObjectInfo e)
    {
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
        Relay_OnInteractionDone_5();
    }
    
    /// <summary>
    /// Same copy as the Done handler. Relay_OnCompleted_5 only keeps the state string.
    /// </summary>
    private void Instance_OnCompleted_5(object o, ItemAssetController.KitchenObjectInfo e)
    {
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
    
    private void Instance_OnInteractionInitialised_5(object o, ItemAssetController.KitchenObjectInfo e)
    {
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
    
    private void Instance_OnInteractionStarted_5(object o, ItemAssetController.KitchenObjectInfo e)
    {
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
    
    private void Instance_OnInteractionAborted_5(object o, ItemAssetController.KitchenObjectInfo e)
    {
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
    /// Each group-9 handler fills the _9 snapshot the same way. Their relays are empty, except the
    /// one for OnAssetPreDestroyDone.
    /// </summary>
    private void Instance_OnInteractionDone_9(object o, ItemAssetController.KitchenObjectInfo e)
    {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_9 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_9 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_9 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_9 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_9 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_9 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_9 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_9 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_9 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_9 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_9 = e.ReplacementLogic;
        Relay_OnInteractionDone_9();
    }
    
    private void Instance_OnCompleted_9(object o, ItemAssetController.KitchenObjectInfo e)
    {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_9 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_9 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_9 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_9 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_9 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_9 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_9 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_9 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_9 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_9 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_9 = e.ReplacementLogic;
        Relay_OnCompleted_9();
    }
    
    private void Instance_OnInteractionInitialised_9(object o, ItemAssetController.KitchenObjectInfo e)
    {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_9 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_9 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_9 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_9 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_9 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_9 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_9 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_9 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_9 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_9 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_9 = e.ReplacementLogic;
        Relay_OnInteractionInitialised_9();
    }
    
    private void Instance_OnInteractionStarted_9(object o, ItemAssetController.KitchenObjectInfo e)
    {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_9 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_9 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_9 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_9 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_9 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_9 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_9 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_9 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_9 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_9 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_9 = e.ReplacementLogic;
        Relay_OnInteractionStarted_9();
    }
    
    private void Instance_OnInteractionAborted_9(object o, ItemAssetController.KitchenObjectInfo e)
    {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_9 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_9 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_9 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_9 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_9 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_9 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_9 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_9 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_9 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_9 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_9 = e.ReplacementLogic;
        Relay_OnInteractionAborted_9();
    }
    
    /// <summary>
    /// Starts the destroy path: Relay_OnAssetPreDestroyDone_9 calls Relay_In_13.
    /// </summary>
    private void Instance_OnAssetPreDestroyDone_9(object o, ItemAssetController.KitchenObjectInfo e)
    {
        this.event_UnityEngine_GameObject_CurrentObjectConsitency_9 = e.CurrentObjectConsitency;
        this.event_UnityEngine_GameObject_CurrentObjectState_9 = e.CurrentObjectState;
        this.event_UnityEngine_GameObject_CurrentObjectType_9 = e.CurrentObjectType;
        this.event_UnityEngine_GameObject_CurrentAssetId_9 = e.CurrentAssetId;
        this.event_UnityEngine_GameObject_CurrentAtlasId_9 = e.CurrentAtlasId;
        this.event_UnityEngine_GameObject_ResultObjectConsitency_9 = e.ResultObjectConsitency;
        this.event_UnityEngine_GameObject_ResultObjectState_9 = e.ResultObjectState;
        this.event_UnityEngine_GameObject_ResultObjectType_9 = e.ResultObjectType;
        this.event_UnityEngine_GameObject_ResultAssetId_9 = e.ResultAssetId;
        this.event_UnityEngine_GameObject_ResultAtlasId_9 = e.ResultAtlasId;
        this.event_UnityEngine_GameObject_ReplacementLogic_9 = e.ReplacementLogic;
        Relay_OnAssetPreDestroyDone_9();
    }
    
    /// <summary>
    /// Turns the node's Finished event into the relay chain. Once the start clip node reports
    /// Finished, the FX lookup in Relay_In_6 follows.
    /// </summary>
    private void uScriptAct_PlayAnimation_Finished_3(object o, System.EventArgs e)
    {
        Relay_Finished_3();
    }
    
    /// <summary>
    /// The OnOut output of toggle 8 plays the particles and starts the delay.
    /// </summary>
    private void uScriptAct_Toggle_OnOut_8(object o, System.EventArgs e)
    {
        Relay_OnOut_8();
    }
    
    /// <summary>
    /// OffOut and ToggleOut of toggle 8 lead to empty relays.
    /// </summary>
    private void uScriptAct_Toggle_OffOut_8(object o, System.EventArgs e)
    {
        Relay_OffOut_8();
    }
    
    private void uScriptAct_Toggle_ToggleOut_8(object o, System.EventArgs e)
    {
        Relay_ToggleOut_8();
    }
    
    /// <summary>
    /// Finished from the end clip node leads to DelayedFadeOutDestroy.
    /// </summary>
    private void uScriptAct_PlayAnimation_Finished_10(object o, System.EventArgs e)
    {
        Relay_Finished_10();
    }
    
    private void uScriptAct_Toggle_OnOut_14(object o, System.EventArgs e)
    {
        Relay_OnOut_14();
    }
    
    /// <summary>
    /// OffOut of toggle 14 leads to the end clip check in Relay_In_11.
    /// </summary>
    private void uScriptAct_Toggle_OffOut_14(object o, System.EventArgs e)
    {
        Relay_OffOut_14();
    }
    
    private void uScriptAct_Toggle_ToggleOut_14(object o, System.EventArgs e)
    {
        Relay_ToggleOut_14();
    }
    
    /// <summary>
    /// Checks the owner for "PourBehind_Start". True plays it through Relay_In_3; False raises
    /// OnCompleted at once and skips both the animation and the FX.
    /// </summary>
    private void Relay_In_1()
    {
        this.logic_uScriptCon_HasAnimation_Target_1 = this.owner_Connection_0;
        this.logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.In(this.logic_uScriptCon_HasAnimation_Target_1, this.logic_uScriptCon_HasAnimation_Animation_1);
        // Both outputs are read right after In and tested separately, with the True branch first.
        bool boolTemp_True = this.logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.True;
        bool boolTemp_False = this.logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.False;
        if (boolTemp_True)
        {
            Relay_In_3();
        }
        if (boolTemp_False)
        {
            Relay_RaiseOnCompleted_2();
        }
    }
    
    /// <summary>
    /// Common exit of the start path. It is reached when the state lacks "Pour", when the start
    /// clip or the FX child is missing, or once the delay has passed.
    /// </summary>
    private void Relay_RaiseOnCompleted_2()
    {
        // Every route here starts from an event of the owner's controller, so owner_Connection_0
        // has been set by the time this runs.
        ItemAssetController component = this.owner_Connection_0.GetComponent<ItemAssetController>();
        if (null != component)
        {
            component.RaiseOnCompleted(method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_2, method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_2);
        }
    }
    
    /// <summary>
    /// The start clip has reported Finished, so the graph looks for the FX child under the owner.
    /// </summary>
    private void Relay_Finished_3()
    {
        Relay_In_6();
    }
    
    /// <summary>
    /// Puts the owner into slot 0 and plays the start clip. The array starts as {null}, so Resize
    /// only runs if the array were ever shorter than one slot; for example {null} becomes {owner}.
    /// </summary>
    private void Relay_In_3()
    {
        {
            int index = 0;
            if (this.logic_uScriptAct_PlayAnimation_Target_3.Length <= index)
            {
                System.Array.Resize<UnityEngine.GameObject>(ref this.logic_uScriptAct_PlayAnimation_Target_3, index + 1);
            }
            this.logic_uScriptAct_PlayAnimation_Target_3[index++] = owner_Connection_0;
        }
        // Plays with speed 1, the default wrap mode and other animations stopped, as set in the
        // fields above.
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.In(this.logic_uScriptAct_PlayAnimation_Target_3, this.logic_uScriptAct_PlayAnimation_Animation_3, this.logic_uScriptAct_PlayAnimation_SpeedFactor_3, this.logic_uScriptAct_PlayAnimation_AnimWrapMode_3, this.logic_uScriptAct_PlayAnimation_StopOtherAnimations_3);
    }
    
    /// <summary>
    /// Runs before the HasAnimation check, so the controller sets up the pour even when the start
    /// clip is absent and OnCompleted follows at once.
    /// </summary>
    private void Relay_SetUpPourAnimation_4()
    {
        ItemAssetController component = this.owner_Connection_0.GetComponent<ItemAssetController>();
        if (null != component)
        {
            component.SetUpPourAnimation();
        }
    }
    
    /// <summary>
    /// The only group-5 relay that continues. It keeps the current state and tests it for "Pour".
    /// </summary>
    private void Relay_OnInteractionDone_5()
    {
        this.local_17_System_String = this.event_UnityEngine_GameObject_CurrentObjectState_5;
        Relay_In_16();
    }
    
    private void Relay_OnCompleted_5()
    {
        // Relay_OnInteractionDone_5 overwrites this value before Relay_In_16 reads it, so what is
        // stored here is never the value tested.
        this.local_17_System_String = this.event_UnityEngine_GameObject_CurrentObjectState_5;
    }
    
    private void Relay_OnInteractionInitialised_5()
    {
        this.local_17_System_String = this.event_UnityEngine_GameObject_CurrentObjectState_5;
    }
    
    private void Relay_OnInteractionStarted_5()
    {
        this.local_17_System_String = this.event_UnityEngine_GameObject_CurrentObjectState_5;
    }
    
    private void Relay_OnInteractionAborted_5()
    {
        this.local_17_System_String = this.event_UnityEngine_GameObject_CurrentObjectState_5;
    }
    
    /// <summary>
    /// Finds the owner's "FX" children and keeps the first one in local_7. If found, toggle 8 turns
    /// it on; if not, OnCompleted is raised.
    /// </summary>
    private void Relay_In_6()
    {
        this.logic_uScriptAct_GetChildrenByName_Target_6 = this.owner_Connection_0;
        // The out arguments overwrite the FirstChild, Children and ChildrenCount fields on every
        // call.
        this.logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.In(this.logic_uScriptAct_GetChildrenByName_Target_6, this.logic_uScriptAct_GetChildrenByName_Name_6, this.logic_uScriptAct_GetChildrenByName_SearchMethod_6, this.logic_uScriptAct_GetChildrenByName_recursive_6, out this.logic_uScriptAct_GetChildrenByName_FirstChild_6, out this.logic_uScriptAct_GetChildrenByName_Children_6, out this.logic_uScriptAct_GetChildrenByName_ChildrenCount_6);
        this.local_7_UnityEngine_GameObject = logic_uScriptAct_GetChildrenByName_FirstChild_6;
        if ((UnityEngine.Object)this.local_7_UnityEngine_GameObject_previous != (UnityEngine.Object)this.local_7_UnityEngine_GameObject)
        {
            this.local_7_UnityEngine_GameObject_previous = this.local_7_UnityEngine_GameObject;
        }
        bool boolTemp_ChildrenFound = this.logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.ChildrenFound;
        bool boolTemp_ChildrenNotFound = this.logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.ChildrenNotFound;
        // Found and not-found are tested separately, in that order, after local_7 has been
        // updated.
        if (boolTemp_ChildrenFound)
        {
            Relay_TurnOn_8();
        }
        if (boolTemp_ChildrenNotFound)
        {
            Relay_RaiseOnCompleted_2();
        }
    }
    
    /// <summary>
    /// Plays the particles on the FX child and then starts the delay. OnCompleted comes from
    /// Relay_In_54 at once or later from Update.
    /// </summary>
    private void Relay_OnOut_8()
    {
        Relay_Play_15();
        Relay_In_54();
    }
    
    private void Relay_OffOut_8()
    {
    }
    
    private void Relay_ToggleOut_8()
    {
    }
    
    /// <summary>
    /// Writes local_7 into slot 0 and calls TurnOn. The graph goes on only if the node raises
    /// OnOut, which reaches uScriptAct_Toggle_OnOut_8.
    /// </summary>
    private void Relay_TurnOn_8()
    {
        {
            int index = 0;
            if ((UnityEngine.Object)this.local_7_UnityEngine_GameObject_previous != (UnityEngine.Object)this.local_7_UnityEngine_GameObject)
            {
                this.local_7_UnityEngine_GameObject_previous = this.local_7_UnityEngine_GameObject;
            }
            if (this.logic_uScriptAct_Toggle_Target_8.Length <= index)
            {
                System.Array.Resize<UnityEngine.GameObject>(ref this.logic_uScriptAct_Toggle_Target_8, index + 1);
            }
            this.logic_uScriptAct_Toggle_Target_8[index++] = this.local_7_UnityEngine_GameObject;
        }
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_8.TurnOn(this.logic_uScriptAct_Toggle_Target_8, this.logic_uScriptAct_Toggle_IgnoreChildren_8);
    }
    
    private void Relay_TurnOff_8()
    {
        {
            int index = 0;
            if ((UnityEngine.Object)this.local_7_UnityEngine_GameObject_previous != (UnityEngine.Object)this.local_7_UnityEngine_GameObject)
            {
                this.local_7_UnityEngine_GameObject_previous = this.local_7_UnityEngine_GameObject;
            }
            if (this.logic_uScriptAct_Toggle_Target_8.Length <= index)
            {
                System.Array.Resize<UnityEngine.GameObject>(ref this.logic_uScriptAct_Toggle_Target_8, index + 1);
            }
            this.logic_uScriptAct_Toggle_Target_8[index++] = this.local_7_UnityEngine_GameObject;
        }
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_8.TurnOff(this.logic_uScriptAct_Toggle_Target_8, this.logic_uScriptAct_Toggle_IgnoreChildren_8);
    }
    
    private void Relay_Toggle_8()
    {
        {
            int index = 0;
            if ((UnityEngine.Object)this.local_7_UnityEngine_GameObject_previous != (UnityEngine.Object)this.local_7_UnityEngine_GameObject)
            {
                this.local_7_UnityEngine_GameObject_previous = this.local_7_UnityEngine_GameObject;
            }
            if (this.logic_uScriptAct_Toggle_Target_8.Length <= index)
            {
                System.Array.Resize<UnityEngine.GameObject>(ref this.logic_uScriptAct_Toggle_Target_8, index + 1);
            }
            this.logic_uScriptAct_Toggle_Target_8[index++] = this.local_7_UnityEngine_GameObject;
        }
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_8.Toggle(this.logic_uScriptAct_Toggle_Target_8, this.logic_uScriptAct_Toggle_IgnoreChildren_8);
    }
    
    private void Relay_OnInteractionDone_9()
    {
    }
    
    private void Relay_OnCompleted_9()
    {
    }
    
    private void Relay_OnInteractionInitialised_9()
    {
    }
    
    private void Relay_OnInteractionStarted_9()
    {
    }
    
    private void Relay_OnInteractionAborted_9()
    {
    }
    
    /// <summary>
    /// Entry to the destroy path. It searches for the FX child again instead of reusing local_7.
    /// </summary>
    private void Relay_OnAssetPreDestroyDone_9()
    {
        Relay_In_13();
    }
    
    /// <summary>
    /// The end clip node has reported Finished, so the item is handed to the controller's fade-out
    /// and destroy.
    /// </summary>
    private void Relay_Finished_10()
    {
        Relay_DelayedFadeOutDestroy_18();
    }
    
    /// <summary>
    /// Puts the owner into slot 0 and plays "PourBehind_End" with speed 1, the default wrap mode
    /// and other animations stopped.
    /// </summary>
    private void Relay_In_10()
    {
        {
            int index = 0;
            if (this.logic_uScriptAct_PlayAnimation_Target_10.Length <= index)
            {
                System.Array.Resize<UnityEngine.GameObject>(ref this.logic_uScriptAct_PlayAnimation_Target_10, index + 1);
            }
            this.logic_uScriptAct_PlayAnimation_Target_10[index++] = owner_Connection_0;
        }
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_10.In(this.logic_uScriptAct_PlayAnimation_Target_10, this.logic_uScriptAct_PlayAnimation_Animation_10, this.logic_uScriptAct_PlayAnimation_SpeedFactor_10, this.logic_uScriptAct_PlayAnimation_AnimWrapMode_10, this.logic_uScriptAct_PlayAnimation_StopOtherAnimations_10);
    }
    
    /// <summary>
    /// Checks the owner for "PourBehind_End". True plays it and destroys after Finished; False
    /// destroys right away. It is reached from the not-found branch of Relay_In_13 or from toggle
    /// 14's OffOut.
    /// </summary>
    private void Relay_In_11()
    {
        this.logic_uScriptCon_HasAnimation_Target_11 = this.owner_Connection_0;
        this.logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_11.In(this.logic_uScriptCon_HasAnimation_Target_11, this.logic_uScriptCon_HasAnimation_Animation_11);
        bool boolTemp_True = this.logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_11.True;
        bool boolTemp_False = this.logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_11.False;
        if (boolTemp_True)
        {
            Relay_In_10();
        }
        if (boolTemp_False)
        {
            Relay_DelayedFadeOutDestroy_18();
        }
    }
    
    /// <summary>
    /// Finds the owner's "FX" children and keeps the first one in local_12. If found, toggle 14
    /// turns it off and its OffOut continues to Relay_In_11; if not, Relay_In_11 is called
    /// directly.
    /// </summary>
    private void Relay_In_13()
    {
        this.logic_uScriptAct_GetChildrenByName_Target_13 = this.owner_Connection_0;
        this.logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_13.In(this.logic_uScriptAct_GetChildrenByName_Target_13, this.logic_uScriptAct_GetChildrenByName_Name_13, this.logic_uScriptAct_GetChildrenByName_SearchMethod_13, this.logic_uScriptAct_GetChildrenByName_recursive_13, out this.logic_uScriptAct_GetChildrenByName_FirstChild_13, out this.logic_uScriptAct_GetChildrenByName_Children_13, out this.logic_uScriptAct_GetChildrenByName_ChildrenCount_13);
        this.local_12_UnityEngine_GameObject = logic_uScriptAct_GetChildrenByName_FirstChild_13;
        if ((UnityEngine.Object)this.local_12_UnityEngine_GameObject_previous != (UnityEngine.Object)this.local_12_UnityEngine_GameObject)
        {
            this.local_12_UnityEngine_GameObject_previous = this.local_12_UnityEngine_GameObject;
        }
        bool boolTemp_ChildrenFound = this.logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_13.ChildrenFound;
        bool boolTemp_ChildrenNotFound = this.logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_13.ChildrenNotFound;
        if (boolTemp_ChildrenFound)
        {
            Relay_TurnOff_14();
        }
        if (boolTemp_ChildrenNotFound)
        {
            Relay_In_11();
        }
    }
    
    private void Relay_OnOut_14()
    {
    }
    
    /// <summary>
    /// Once the FX child is off, the graph goes on to the end clip check.
    /// </summary>
    private void Relay_OffOut_14()
    {
        Relay_In_11();
    }
    
    private void Relay_ToggleOut_14()
    {
    }
    
    private void Relay_TurnOn_14()
    {
        {
            int index = 0;
            if ((UnityEngine.Object)this.local_12_UnityEngine_GameObject_previous != (UnityEngine.Object)this.local_12_UnityEngine_GameObject)
            {
                this.local_12_UnityEngine_GameObject_previous = this.local_12_UnityEngine_GameObject;
            }
            if (this.logic_uScriptAct_Toggle_Target_14.Length <= index)
            {
                System.Array.Resize<UnityEngine.GameObject>(ref this.logic_uScriptAct_Toggle_Target_14, index + 1);
            }
            this.logic_uScriptAct_Toggle_Target_14[index++] = this.local_12_UnityEngine_GameObject;
        }
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_14.TurnOn(this.logic_uScriptAct_Toggle_Target_14, this.logic_uScriptAct_Toggle_IgnoreChildren_14);
    }
    
    /// <summary>
    /// Writes local_12 into slot 0 and calls TurnOff. The graph goes on only if the node raises
    /// OffOut.
    /// </summary>
    private void Relay_TurnOff_14()
    {
        {
            int index = 0;
            if ((UnityEngine.Object)this.local_12_UnityEngine_GameObject_previous != (UnityEngine.Object)this.local_12_UnityEngine_GameObject)
            {
                this.local_12_UnityEngine_GameObject_previous = this.local_12_UnityEngine_GameObject;
            }
            if (this.logic_uScriptAct_Toggle_Target_14.Length <= index)
            {
                System.Array.Resize<UnityEngine.GameObject>(ref this.logic_uScriptAct_Toggle_Target_14, index + 1);
            }
            this.logic_uScriptAct_Toggle_Target_14[index++] = this.local_12_UnityEngine_GameObject;
        }
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_14.TurnOff(this.logic_uScriptAct_Toggle_Target_14, this.logic_uScriptAct_Toggle_IgnoreChildren_14);
    }
    
    private void Relay_Toggle_14()
    {
        {
            int index = 0;
            if ((UnityEngine.Object)this.local_12_UnityEngine_GameObject_previous != (UnityEngine.Object)this.local_12_UnityEngine_GameObject)
            {
                this.local_12_UnityEngine_GameObject_previous = this.local_12_UnityEngine_GameObject;
            }
            if (this.logic_uScriptAct_Toggle_Target_14.Length <= index)
            {
                System.Array.Resize<UnityEngine.GameObject>(ref this.logic_uScriptAct_Toggle_Target_14, index + 1);
            }
            this.logic_uScriptAct_Toggle_Target_14[index++] = this.local_12_UnityEngine_GameObject;
        }
        this.logic_uScriptAct_Toggle_uScriptAct_Toggle_14.Toggle(this.logic_uScriptAct_Toggle_Target_14, this.logic_uScriptAct_Toggle_IgnoreChildren_14);
    }
    
    /// <summary>
    /// Plays the ParticleSystem on local_7 when it has one. A child without one is passed over, and
    /// the delay still starts afterwards.
    /// </summary>
    private void Relay_Play_15()
    {
        ParticleSystem component = local_7_UnityEngine_GameObject.GetComponent<ParticleSystem>();
        if (null != component)
        {
            component.Play();
        }
    }
    
    /// <summary>
    /// Tests local_17 for "Pour". For example, a state "PourReady" takes the True branch and "Idle"
    /// takes the False branch. True calls SetUpPourAnimation and then Relay_In_1, in that order;
    /// False raises OnCompleted at once.
    /// </summary>
    private void Relay_In_16()
    {
        this.logic_uScriptCon_StringContains_Target_16 = this.local_17_System_String;
        this.logic_uScriptCon_StringContains_uScriptCon_StringContains_16.In(this.logic_uScriptCon_StringContains_Target_16, this.logic_uScriptCon_StringContains_Value_16);
        bool boolTemp_True = this.logic_uScriptCon_StringContains_uScriptCon_StringContains_16.True;
        bool boolTemp_False = this.logic_uScriptCon_StringContains_uScriptCon_StringContains_16.False;
        if (boolTemp_True)
        {
            Relay_SetUpPourAnimation_4();
            Relay_In_1();
        }
        if (boolTemp_False)
        {
            Relay_RaiseOnCompleted_2();
        }
    }
    
    /// <summary>
    /// End of the destroy path. It is reached after the end clip finishes, or directly when that
    /// clip is missing.
    /// </summary>
    private void Relay_DelayedFadeOutDestroy_18()
    {
        ItemAssetController component = this.owner_Connection_0.GetComponent<ItemAssetController>();
        if (null != component)
        {
            component.DelayedFadeOutDestroy();
        }
    }
    
    /// <summary>
    /// Starts the delay node with Duration 0.2 and sets the polling flag so that Update drives it
    /// from the next frame on.
    /// </summary>
    private void Relay_In_54()
    {
        this.logic_uScriptAct_Delay_uScriptAct_Delay_54.In(this.logic_uScriptAct_Delay_Duration_54);
        this.logic_uScriptAct_Delay_DrivenDelay_54 = true;
        bool boolTemp_AfterDelay = this.logic_uScriptAct_Delay_uScriptAct_Delay_54.AfterDelay;
        // If the node already reports AfterDelay right after In, OnCompleted is raised here
        // without waiting for a poll.
        if (boolTemp_AfterDelay)
        {
            Relay_RaiseOnCompleted_2();
        }
    }
    
    /// <summary>
    /// Stores the result of DrivenDelay() as the polling flag, and a false result stops the polling
    /// in Update. OnCompleted is raised only on a poll where the flag is still true and AfterDelay
    /// is set.
    /// </summary>
    private void Relay_DrivenDelay_54()
    {
        this.logic_uScriptAct_Delay_DrivenDelay_54 = this.logic_uScriptAct_Delay_uScriptAct_Delay_54.DrivenDelay();
        if (this.logic_uScriptAct_Delay_DrivenDelay_54 
                    && this.logic_uScriptAct_Delay_uScriptAct_Delay_54.AfterDelay)
        {
            Relay_RaiseOnCompleted_2();
        }
    }
    
    /// <summary>
    /// Reports the polling flag: true from Relay_In_54 until a poll in Update gets false from
    /// DrivenDelay().
    /// </summary>
    [Driven]
    public bool DrivenDelay_54()
    {
        return this.logic_uScriptAct_Delay_DrivenDelay_54;
    }
}
