/*
 * Runs the spill behaviour of an object that carries an ItemAssetController, built as a uScript
 * logic graph of small condition and action nodes linked by Relay methods. When the controller
 * reports an interaction done whose current state the Spill check accepts, the graph prepares the
 * pour animation and plays Spill_Start if the owner has it. If the stored result consistency then
 * matches Fill, it switches on the FX child, plays that child's particles and, after a 0.2 second
 * delay, raises completion and empties the spill. Any failed check in that chain raises completion
 * straight away. When the controller reports its pre-destroy step, the graph switches the FX child
 * off, plays Spill_End if present and then asks the controller to fade out and destroy. SetParent
 * must run before Start, Awake wires the node events, Update ticks the animations and the delay,
 * and OnDestroy removes every subscription.
 */
using System;
using UnityEngine;

[FriendlyName("FX", "")]
[NodePath("Graphs")]
[Serializable]
public class Event_OnDoneSpill : uScriptLogic
{
    
    /// <summary>
    /// Set by SetParent; SyncUnityHooks copies it into owner_Connection_0, so it must be set before
    /// Start for any controller event to be heard.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    
    private uScript_GUI thisScriptsOnGuiListener;
    
    /// <summary>
    /// Holds the first child named FX found by the spill-start search in Relay_In_6; Relay_TurnOn_8
    /// activates it and Relay_Play_15 starts its ParticleSystem.
    /// </summary>
    private UnityEngine.GameObject local_7_UnityEngine_GameObject;
    
    /// <summary>
    /// Mirror of local_7 that each sync, search and toggle step brings level with the current value
    /// before using it.
    /// </summary>
    private UnityEngine.GameObject local_7_UnityEngine_GameObject_previous;
    
    /// <summary>
    /// Holds the first child named FX found by the pre-destroy search in Relay_In_13;
    /// Relay_TurnOff_14 switches it off.
    /// </summary>
    private UnityEngine.GameObject local_12_UnityEngine_GameObject;
    
    /// <summary>
    /// Mirror of local_12, updated wherever local_12 is written or read by a toggle step.
    /// </summary>
    private UnityEngine.GameObject local_12_UnityEngine_GameObject_previous;
    
    /// <summary>
    /// The object whose ItemAssetController is both listened to and driven. It stays null until
    /// SyncUnityHooks copies parentGameObject into it, and every relay that calls GetComponent on
    /// it depends on that having happened.
    /// </summary>
    private UnityEngine.GameObject owner_Connection_0;
    
    /// <summary>
    /// Filled from owner_Connection_0 just before the Spill_Start clip check runs.
    /// </summary>
    private UnityEngine.GameObject logic_uScriptCon_HasAnimation_Target_1;
    
    /// <summary>
    /// Wrap mode handed to the Spill_Start play call; left at WrapMode.Default.
    /// </summary>
    private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_3 = UnityEngine.WrapMode.Default;
    
    /// <summary>
    /// Filled from owner_Connection_0 just before the spill-start FX search runs.
    /// </summary>
    private UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_Target_6;
    
    /// <summary>
    /// The spill-start search's method and recursive flag are never set, so they keep their
    /// defaults: zero for the enum and false.
    /// </summary>
    private uScriptAct_GetChildrenByName.SearchType logic_uScriptAct_GetChildrenByName_SearchMethod_6;
    
    private bool logic_uScriptAct_GetChildrenByName_recursive_6;
    
    /// <summary>
    /// Out values of the spill-start search. Only FirstChild is carried on, into local_7; the full
    /// array and the count are kept but not passed anywhere else.
    /// </summary>
    private UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_FirstChild_6;
    
    private UnityEngine.GameObject[] logic_uScriptAct_GetChildrenByName_Children_6;
    
    private int logic_uScriptAct_GetChildrenByName_ChildrenCount_6;
    
    /// <summary>
    /// Passed to every call on the spill-start toggle node.
    /// </summary>
    private bool logic_uScriptAct_Toggle_IgnoreChildren_8 = false;
    
    /// <summary>
    /// Wrap mode handed to the Spill_End play call; left at WrapMode.Default.
    /// </summary>
    private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_10 = UnityEngine.WrapMode.Default;
    
    /// <summary>
    /// Filled from owner_Connection_0 just before the Spill_End clip check runs.
    /// </summary>
    private UnityEngine.GameObject logic_uScriptCon_HasAnimation_Target_11;
    
    private UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_Target_13;
    
    /// <summary>
    /// The pre-destroy search's method and recursive flag are never set, so they keep their
    /// defaults, the same as the spill-start search.
    /// </summary>
    private uScriptAct_GetChildrenByName.SearchType logic_uScriptAct_GetChildrenByName_SearchMethod_13;
    
    private bool logic_uScriptAct_GetChildrenByName_recursive_13;
    
    /// <summary>
    /// Out values of the pre-destroy search; only FirstChild is carried on, into local_12.
    /// </summary>
    private UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_FirstChild_13;
    
    private UnityEngine.GameObject[] logic_uScriptAct_GetChildrenByName_Children_13;
    
    private int logic_uScriptAct_GetChildrenByName_ChildrenCount_13;
    
    private bool logic_uScriptAct_Toggle_IgnoreChildren_14 = false;
    
    /// <summary>
    /// True while the 0.2 second delay needs polling. Relay_In_18 sets it, Update checks it every
    /// frame, Relay_DrivenDelay_18 replaces it with the node's DrivenDelay result, and
    /// DrivenDelay_18 returns it.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_18;
    /// <summary>
    /// Passed as the event arguments to RaiseOnCompleted; nothing in this class assigns it, so it
    /// holds the field default, null.
    /// </summary>
    private System.EventArgs method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_2;
    
    /// <summary>
    /// Copy of CurrentObjectState from the latest group-5 controller event; Relay_In_16 tests it
    /// for the text Spill.
    /// </summary>
    private string local_17_System_String = string.Empty;
    
    /// <summary>
    /// Copy of ResultObjectConsitency from the latest group-5 controller event. It is compared with
    /// Fill only after Spill_Start finishes, so any group-5 event that arrives in between replaces
    /// the value that gets compared.
    /// </summary>
    private string local_20_System_String = string.Empty;
    
    /// <summary>
    /// Checks the owner for a clip named Spill_Start. Its True and False fields start as true, but
    /// Relay_In_1 reads the node's own outputs only after In has run.
    /// </summary>
    private uScriptCon_HasAnimation logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1 = new uScriptCon_HasAnimation();
    
    private string logic_uScriptCon_HasAnimation_Animation_1 = "Spill_Start";
    
    private bool logic_uScriptCon_HasAnimation_True_1 = true;
    
    private bool logic_uScriptCon_HasAnimation_False_1 = true;
    
    /// <summary>
    /// Plays Spill_Start on the owner. Its Finished event, wired in Awake, carries control on to
    /// the Fill comparison in Relay_In_19.
    /// </summary>
    private uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3 = new uScriptAct_PlayAnimation( );
    
    /// <summary>
    /// Starts empty and is grown to one slot the first time Relay_In_3 runs; that slot is then
    /// rewritten on each later call.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_3 = new UnityEngine.GameObject[]{};
    
    private string logic_uScriptAct_PlayAnimation_Animation_3 = "Spill_Start";
    
    /// <summary>
    /// Plays the clip at normal speed and stops other animations on the target first.
    /// </summary>
    private float logic_uScriptAct_PlayAnimation_SpeedFactor_3 = 1F;
    
    private bool logic_uScriptAct_PlayAnimation_StopOtherAnimations_3 = true;
    
    private bool logic_uScriptAct_PlayAnimation_Out_3 = true;
    
    /// <summary>
    /// Searches the owner for children named FX on the spill-start path.
    /// </summary>
    private uScriptAct_GetChildrenByName logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6 = new uScriptAct_GetChildrenByName( );
    
    private string logic_uScriptAct_GetChildrenByName_Name_6 = "FX";
    
    private bool logic_uScriptAct_GetChildrenByName_Out_6 = true;
    
    private bool logic_uScriptAct_GetChildrenByName_ChildrenFound_6 = true;
    
    private bool logic_uScriptAct_GetChildrenByName_ChildrenNotFound_6 = true;
    
    /// <summary>
    /// Activates the FX child on the spill-start path. Its OnOut event leads to the particles and
    /// the delay.
    /// </summary>
    private uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_8 = new uScriptAct_Toggle( );
    
    /// <summary>
    /// Single-slot target array, filled with local_7 by each of the three Relay methods for this
    /// toggle node.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_8 = new UnityEngine.GameObject[]{};
    
    private bool logic_uScriptAct_Toggle_Out_8 = true;
    
    /// <summary>
    /// Plays Spill_End on the owner. Its Finished event leads to DelayedFadeOutDestroy.
    /// </summary>
    private uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_10 = new uScriptAct_PlayAnimation( );
    
    /// <summary>
    /// Starts empty and is grown to one slot the first time Relay_In_10 runs.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_10 = new UnityEngine.GameObject[]{};
    
    private string logic_uScriptAct_PlayAnimation_Animation_10 = "Spill_End";
    
    private float logic_uScriptAct_PlayAnimation_SpeedFactor_10 = 1F;
    
    private bool logic_uScriptAct_PlayAnimation_StopOtherAnimations_10 = true;
    
    private bool logic_uScriptAct_PlayAnimation_Out_10 = true;
    
    /// <summary>
    /// Checks the owner for a clip named Spill_End before it tries to play one.
    /// </summary>
    private uScriptCon_HasAnimation logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_11 = new uScriptCon_HasAnimation();
    
    private string logic_uScriptCon_HasAnimation_Animation_11 = "Spill_End";
    
    private bool logic_uScriptCon_HasAnimation_True_11 = true;
    
    private bool logic_uScriptCon_HasAnimation_False_11 = true;
    
    /// <summary>
    /// Searches the owner for children named FX on the pre-destroy path.
    /// </summary>
    private uScriptAct_GetChildrenByName logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_13 = new uScriptAct_GetChildrenByName( );
    
    private string logic_uScriptAct_GetChildrenByName_Name_13 = "FX";
    
    private bool logic_uScriptAct_GetChildrenByName_Out_13 = true;
    
    private bool logic_uScriptAct_GetChildrenByName_ChildrenFound_13 = true;
    
    private bool logic_uScriptAct_GetChildrenByName_ChildrenNotFound_13 = true;
    
    /// <summary>
    /// Deactivates the FX child on the pre-destroy path. Its OffOut event leads to the Spill_End
    /// check.
    /// </summary>
    private uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_14 = new uScriptAct_Toggle( );
    
    private UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_14 = new UnityEngine.GameObject[]{};
    
    private bool logic_uScriptAct_Toggle_Out_14 = true;
    
    /// <summary>
    /// Tests local_17 against the text Spill; this is the first gate after OnInteractionDone.
    /// </summary>
    private uScriptCon_StringContains logic_uScriptCon_StringContains_uScriptCon_StringContains_16 = new uScriptCon_StringContains();
    
    private string logic_uScriptCon_StringContains_Target_16 = string.Empty;
    
    private string logic_uScriptCon_StringContains_Value_16 = "Spill";
    
    private bool logic_uScriptCon_StringContains_True_16 = true;
    
    private bool logic_uScriptCon_StringContains_False_16 = true;
    
    /// <summary>
    /// Timer node that waits before completion is raised and the spill is emptied.
    /// </summary>
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_18 = new uScriptAct_Delay( );
    
    /// <summary>
    /// Delay length in seconds, passed to the node's In by Relay_In_18.
    /// </summary>
    private float logic_uScriptAct_Delay_Duration_18 = 0.2f;
    
    private bool logic_uScriptAct_Delay_Immediate_18 = true;
    
    private bool logic_uScriptAct_Delay_AfterDelay_18 = true;
    
    /// <summary>
    /// Compares local_20 with Fill once Spill_Start has finished; only a Same result turns the FX
    /// on.
    /// </summary>
    private uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_19 = new uScriptCon_CompareString();
    
    private string logic_uScriptCon_CompareString_A_19 = string.Empty;
    
    private string logic_uScriptCon_CompareString_B_19 = "Fill";
    
    private bool logic_uScriptCon_CompareString_Same_19 = true;
    
    private bool logic_uScriptCon_CompareString_Different_19 = true;
    
    /// <summary>
    /// Copies of every KitchenObjectInfo field from the five controller events subscribed under
    /// suffix 5. Each of those handlers rewrites all eleven before it relays; only
    /// CurrentObjectState and ResultObjectConsitency are read afterwards.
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
    /// Copies of every KitchenObjectInfo field from the six controller events subscribed under
    /// suffix 9; each of those handlers rewrites all eleven before it relays.
    /// </summary>
    private string event_UnityEngine_GameObject_CurrentObjectConsitency_9 = string.Empty;
    
    private string event_UnityEngine_GameObject_CurrentObjectState_9 = string.Empty;
    
    private string event_UnityEngine_GameObject_CurrentObjectType_9 = string.Empty;
    
    private string event_UnityEngine_GameObject_CurrentAssetId_9 = string.Empty;
    
    private string event_UnityEngine_GameObject_CurrentAtlasId_9 = string.Empty;
    
    private string event_UnityEngine_GameObject_ResultObjectConsitency_9 = string.Empty;
    
    private string event_UnityEngine_GameObject_ResultObjectState_9 = string.Empty;
    
    private string event_UnityEngine_GameObject_ResultObjectType_9 = string.Empty;
    
    private string event_UnityEngine_GameObject_ResultAssetId_9 = string.Empty;
    
    private string event_UnityEngine_GameObject_ResultAtlasId_9 = string.Empty;
    
    private string event_UnityEngine_GameObject_ReplacementLogic_9 = string.Empty;
    /// <summary>
    /// Sender passed to RaiseOnCompleted; it starts as an empty string and nothing in this class
    /// changes it.
    /// </summary>
    private object method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_2 = string.Empty;
    
    /// <summary>
    /// Does no setup. Fields take their initializer values here, and SetParent, Awake and Start do
    /// the rest.
    /// </summary>
    public Event_OnDoneSpill()
    {
    }
    
    /// <summary>
    /// Connects this graph to its owner's controller. Start calls it once; the null guard on the
    /// owner keeps a second call from subscribing twice.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        // While the field is unset, looks up an active scene object named null; with none present
        // the field simply stays null.
        if((null == local_7_UnityEngine_GameObject))
        {
            local_7_UnityEngine_GameObject = UnityEngine.GameObject.Find("null");
        }
        if((local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject))
        {
            local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject;
        }
        if((null == local_12_UnityEngine_GameObject))
        {
            local_12_UnityEngine_GameObject = UnityEngine.GameObject.Find("null");
        }
        if((local_12_UnityEngine_GameObject_previous != local_12_UnityEngine_GameObject))
        {
            local_12_UnityEngine_GameObject_previous = local_12_UnityEngine_GameObject;
        }
        // Runs only while the owner is unset. If parentGameObject is also null at this point, the
        // owner stays null and no controller event is ever heard.
        if((null == owner_Connection_0))
        {
            owner_Connection_0 = parentGameObject;
            if((owner_Connection_0 != null))
            {
                // The group-5 handlers feed the spill-start chain; of those, only
                // OnInteractionDone goes on past storing the two strings.
                ItemAssetController component74 = owner_Connection_0.GetComponent<ItemAssetController>();
                if((null != component74))
                {
                    component74.OnInteractionDone += new ItemAssetController.uScriptEventHandler(Instance_OnInteractionDone_5);
                    component74.OnCompleted += new ItemAssetController.uScriptEventHandler(Instance_OnCompleted_5);
                    component74.OnInteractionInitialised += new ItemAssetController.uScriptEventHandler(Instance_OnInteractionInitialised_5);
                    component74.OnInteractionStarted += new ItemAssetController.uScriptEventHandler(Instance_OnInteractionStarted_5);
                    component74.OnInteractionAborted += new ItemAssetController.uScriptEventHandler(Instance_OnInteractionAborted_5);
                }
                // Looks up the same component again for the group-9 handlers, which cover the same
                // five events plus OnAssetPreDestroyDone. Only the pre-destroy event leads
                // anywhere.
                ItemAssetController component75 = owner_Connection_0.GetComponent<ItemAssetController>();
                if((null != component75))
                {
                    component75.OnInteractionDone += new ItemAssetController.uScriptEventHandler(Instance_OnInteractionDone_9);
                    component75.OnCompleted += new ItemAssetController.uScriptEventHandler(Instance_OnCompleted_9);
                    component75.OnInteractionInitialised += new ItemAssetController.uScriptEventHandler(Instance_OnInteractionInitialised_9);
                    component75.OnInteractionStarted += new ItemAssetController.uScriptEventHandler(Instance_OnInteractionStarted_9);
                    component75.OnInteractionAborted += new ItemAssetController.uScriptEventHandler(Instance_OnInteractionAborted_9);
                    component75.OnAssetPreDestroyDone += new ItemAssetController.uScriptEventHandler(Instance_OnAssetPreDestroyDone_9);
                }
            }
        }
    }
    
    /// <summary>
    /// Has no body here, so the calls from SyncUnityHooks and Update do nothing.
    /// </summary>
    private void SyncEventListeners()
    {
    }
    
    /// <summary>
    /// Removes the eleven controller handlers that SyncUnityHooks added. C# delegate removal
    /// matches on target and method, so the new delegate instances built here remove the ones added
    /// earlier.
    /// </summary>
    private void UnregisterEventListeners()
    {
        // Skipped when the owner was never set, which is also the case in which nothing was
        // subscribed.
        if((owner_Connection_0 != null))
        {
            ItemAssetController component76 = owner_Connection_0.GetComponent<ItemAssetController>();
            if((null != component76))
            {
                component76.OnInteractionDone -= new ItemAssetController.uScriptEventHandler(Instance_OnInteractionDone_5);
                component76.OnCompleted -= new ItemAssetController.uScriptEventHandler(Instance_OnCompleted_5);
                component76.OnInteractionInitialised -= new ItemAssetController.uScriptEventHandler(Instance_OnInteractionInitialised_5);
                component76.OnInteractionStarted -= new ItemAssetController.uScriptEventHandler(Instance_OnInteractionStarted_5);
                component76.OnInteractionAborted -= new ItemAssetController.uScriptEventHandler(Instance_OnInteractionAborted_5);
            }
            ItemAssetController component77 = owner_Connection_0.GetComponent<ItemAssetController>();
            if((null != component77))
            {
                component77.OnInteractionDone -= new ItemAssetController.uScriptEventHandler(Instance_OnInteractionDone_9);
                component77.OnCompleted -= new ItemAssetController.uScriptEventHandler(Instance_OnCompleted_9);
                component77.OnInteractionInitialised -= new ItemAssetController.uScriptEventHandler(Instance_OnInteractionInitialised_9);
                component77.OnInteractionStarted -= new ItemAssetController.uScriptEventHandler(Instance_OnInteractionStarted_9);
                component77.OnInteractionAborted -= new ItemAssetController.uScriptEventHandler(Instance_OnInteractionAborted_9);
                component77.OnAssetPreDestroyDone -= new ItemAssetController.uScriptEventHandler(Instance_OnAssetPreDestroyDone_9);
            }
        }
    }
    
    /// <summary>
    /// Must run before Start, because SyncUnityHooks takes the owner from parentGameObject. Each of
    /// the eleven logic nodes also receives the same parent object.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.SetParent(g);
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.SetParent(g);
        logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.SetParent(g);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.SetParent(g);
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_10.SetParent(g);
        logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_11.SetParent(g);
        logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_13.SetParent(g);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_14.SetParent(g);
        logic_uScriptCon_StringContains_uScriptCon_StringContains_16.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_18.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_19.SetParent(g);
    }
    
    /// <summary>
    /// Wires the node outputs that continue chains later rather than inside the same call: the two
    /// animation Finished events and the three outputs of each toggle node. OnDestroy removes the
    /// same eight.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Finished += new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_3);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OnOut += new System.EventHandler(uScriptAct_Toggle_OnOut_8);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OffOut += new System.EventHandler(uScriptAct_Toggle_OffOut_8);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.ToggleOut += new System.EventHandler(uScriptAct_Toggle_ToggleOut_8);
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_10.Finished += new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_10);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_14.OnOut += new System.EventHandler(uScriptAct_Toggle_OnOut_14);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_14.OffOut += new System.EventHandler(uScriptAct_Toggle_OffOut_14);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_14.ToggleOut += new System.EventHandler(uScriptAct_Toggle_ToggleOut_14);
    }
    
    /// <summary>
    /// Hooks the controller events only now, so SetParent has to have been called by this point.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
    }
    
    /// <summary>
    /// Ticks both animation nodes every frame so they can raise Finished. It then polls the delay
    /// only while its flag is set, so the delay makes progress only through these calls.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Update();
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_10.Update();
        if(logic_uScriptAct_Delay_DrivenDelay_18)
        {
            Relay_DrivenDelay_18();
        }
    }
    
    /// <summary>
    /// Unhooks the controller first, then the eight node events wired in Awake, so no chain is
    /// restarted or continued after destruction.
    /// </summary>
    public void OnDestroy()
    {
        UnregisterEventListeners();
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Finished -= new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_3);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OnOut -= new System.EventHandler(uScriptAct_Toggle_OnOut_8);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OffOut -= new System.EventHandler(uScriptAct_Toggle_OffOut_8);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.ToggleOut -= new System.EventHandler(uScriptAct_Toggle_ToggleOut_8);
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_10.Finished -= new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_10);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_14.OnOut -= new System.EventHandler(uScriptAct_Toggle_OnOut_14);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_14.OffOut -= new System.EventHandler(uScriptAct_Toggle_OffOut_14);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_14.ToggleOut -= new System.EventHandler(uScriptAct_Toggle_ToggleOut_14);
    }
    
    /// <summary>
    /// Copies all eleven event fields into the group-5 copies and relays. This is the only group-5
    /// event whose relay starts the spill check.
    /// </summary>
    private void Instance_OnInteractionDone_5(object o, ItemAssetController.KitchenObjectInfo e)
    {
        event_UnityEngine_GameObject_CurrentObjectConsitency_5 = e.CurrentObjectConsitency;
        event_UnityEngine_GameObject_CurrentObjectState_5 = e.CurrentObjectState;
        event_UnityEngine_GameObject_CurrentObjectType_5 = e.CurrentObjectType;
        event_UnityEngine_GameObject_CurrentAssetId_5 = e.CurrentAssetId;
        event_UnityEngine_GameObject_CurrentAtlasId_5 = e.CurrentAtlasId;
        event_UnityEngine_GameObject_ResultObjectConsitency_5 = e.ResultObjectConsitency;
        event_UnityEngine_GameObject_ResultObjectState_5 = e.ResultObjectState;
        event_UnityEngine_GameObject_ResultObjectType_5 = e.ResultObjectType;
        event_UnityEngine_GameObject_ResultAssetId_5 = e.ResultAssetId;
        event_UnityEngine_GameObject_ResultAtlasId_5 = e.ResultAtlasId;
        event_UnityEngine_GameObject_ReplacementLogic_5 = e.ReplacementLogic;
        Relay_OnInteractionDone_5();
    }
    
    /// <summary>
    /// Same copy as the other group-5 handlers; its relay only refreshes local_17 and local_20.
    /// </summary>
    private void Instance_OnCompleted_5(object o, ItemAssetController.KitchenObjectInfo e)
    {
        event_UnityEngine_GameObject_CurrentObjectConsitency_5 = e.CurrentObjectConsitency;
        event_UnityEngine_GameObject_CurrentObjectState_5 = e.CurrentObjectState;
        event_UnityEngine_GameObject_CurrentObjectType_5 = e.CurrentObjectType;
        event_UnityEngine_GameObject_CurrentAssetId_5 = e.CurrentAssetId;
        event_UnityEngine_GameObject_CurrentAtlasId_5 = e.CurrentAtlasId;
        event_UnityEngine_GameObject_ResultObjectConsitency_5 = e.ResultObjectConsitency;
        event_UnityEngine_GameObject_ResultObjectState_5 = e.ResultObjectState;
        event_UnityEngine_GameObject_ResultObjectType_5 = e.ResultObjectType;
        event_UnityEngine_GameObject_ResultAssetId_5 = e.ResultAssetId;
        event_UnityEngine_GameObject_ResultAtlasId_5 = e.ResultAtlasId;
        event_UnityEngine_GameObject_ReplacementLogic_5 = e.ReplacementLogic;
        Relay_OnCompleted_5();
    }
    
    /// <summary>
    /// Same copy as the other group-5 handlers; its relay only refreshes local_17 and local_20.
    /// </summary>
    private void Instance_OnInteractionInitialised_5(object o, ItemAssetController.KitchenObjectInfo e)
    {
        event_UnityEngine_GameObject_CurrentObjectConsitency_5 = e.CurrentObjectConsitency;
        event_UnityEngine_GameObject_CurrentObjectState_5 = e.CurrentObjectState;
        event_UnityEngine_GameObject_CurrentObjectType_5 = e.CurrentObjectType;
        event_UnityEngine_GameObject_CurrentAssetId_5 = e.CurrentAssetId;
        event_UnityEngine_GameObject_CurrentAtlasId_5 = e.CurrentAtlasId;
        event_UnityEngine_GameObject_ResultObjectConsitency_5 = e.ResultObjectConsitency;
        event_UnityEngine_GameObject_ResultObjectState_5 = e.ResultObjectState;
        event_UnityEngine_GameObject_ResultObjectType_5 = e.ResultObjectType;
        event_UnityEngine_GameObject_ResultAssetId_5 = e.ResultAssetId;
        event_UnityEngine_GameObject_ResultAtlasId_5 = e.ResultAtlasId;
        event_UnityEngine_GameObject_ReplacementLogic_5 = e.ReplacementLogic;
        Relay_OnInteractionInitialised_5();
    }
    
    /// <summary>
    /// Same copy as the other group-5 handlers; its relay only refreshes local_17 and local_20,
    /// which can change the Fill comparison if this arrives while Spill_Start plays.
    /// </summary>
    private void Instance_OnInteractionStarted_5(object o, ItemAssetController.KitchenObjectInfo e)
    {
        event_UnityEngine_GameObject_CurrentObjectConsitency_5 = e.CurrentObjectConsitency;
        event_UnityEngine_GameObject_CurrentObjectState_5 = e.CurrentObjectState;
        event_UnityEngine_GameObject_CurrentObjectType_5 = e.CurrentObjectType;
        event_UnityEngine_GameObject_CurrentAssetId_5 = e.CurrentAssetId;
        event_UnityEngine_GameObject_CurrentAtlasId_5 = e.CurrentAtlasId;
        event_UnityEngine_GameObject_ResultObjectConsitency_5 = e.ResultObjectConsitency;
        event_UnityEngine_GameObject_ResultObjectState_5 = e.ResultObjectState;
        event_UnityEngine_GameObject_ResultObjectType_5 = e.ResultObjectType;
        event_UnityEngine_GameObject_ResultAssetId_5 = e.ResultAssetId;
        event_UnityEngine_GameObject_ResultAtlasId_5 = e.ResultAtlasId;
        event_UnityEngine_GameObject_ReplacementLogic_5 = e.ReplacementLogic;
        Relay_OnInteractionStarted_5();
    }
    
    /// <summary>
    /// Same copy as the other group-5 handlers; its relay only refreshes local_17 and local_20, so
    /// an abort does not stop a chain already running.
    /// </summary>
    private void Instance_OnInteractionAborted_5(object o, ItemAssetController.KitchenObjectInfo e)
    {
        event_UnityEngine_GameObject_CurrentObjectConsitency_5 = e.CurrentObjectConsitency;
        event_UnityEngine_GameObject_CurrentObjectState_5 = e.CurrentObjectState;
        event_UnityEngine_GameObject_CurrentObjectType_5 = e.CurrentObjectType;
        event_UnityEngine_GameObject_CurrentAssetId_5 = e.CurrentAssetId;
        event_UnityEngine_GameObject_CurrentAtlasId_5 = e.CurrentAtlasId;
        event_UnityEngine_GameObject_ResultObjectConsitency_5 = e.ResultObjectConsitency;
        event_UnityEngine_GameObject_ResultObjectState_5 = e.ResultObjectState;
        event_UnityEngine_GameObject_ResultObjectType_5 = e.ResultObjectType;
        event_UnityEngine_GameObject_ResultAssetId_5 = e.ResultAssetId;
        event_UnityEngine_GameObject_ResultAtlasId_5 = e.ResultAtlasId;
        event_UnityEngine_GameObject_ReplacementLogic_5 = e.ReplacementLogic;
        Relay_OnInteractionAborted_5();
    }
    
    /// <summary>
    /// Copies the event into the group-9 fields; the relay it calls has no body.
    /// </summary>
    private void Instance_OnInteractionDone_9(object o, ItemAssetController.KitchenObjectInfo e)
    {
        event_UnityEngine_GameObject_CurrentObjectConsitency_9 = e.CurrentObjectConsitency;
        event_UnityEngine_GameObject_CurrentObjectState_9 = e.CurrentObjectState;
        event_UnityEngine_GameObject_CurrentObjectType_9 = e.CurrentObjectType;
        event_UnityEngine_GameObject_CurrentAssetId_9 = e.CurrentAssetId;
        event_UnityEngine_GameObject_CurrentAtlasId_9 = e.CurrentAtlasId;
        event_UnityEngine_GameObject_ResultObjectConsitency_9 = e.ResultObjectConsitency;
        event_UnityEngine_GameObject_ResultObjectState_9 = e.ResultObjectState;
        event_UnityEngine_GameObject_ResultObjectType_9 = e.ResultObjectType;
        event_UnityEngine_GameObject_ResultAssetId_9 = e.ResultAssetId;
        event_UnityEngine_GameObject_ResultAtlasId_9 = e.ResultAtlasId;
        event_UnityEngine_GameObject_ReplacementLogic_9 = e.ReplacementLogic;
        Relay_OnInteractionDone_9();
    }
    
    /// <summary>
    /// Copies the event into the group-9 fields; the relay it calls has no body.
    /// </summary>
    private void Instance_OnCompleted_9(object o, ItemAssetController.KitchenObjectInfo e)
    {
        event_UnityEngine_GameObject_CurrentObjectConsitency_9 = e.CurrentObjectConsitency;
        event_UnityEngine_GameObject_CurrentObjectState_9 = e.CurrentObjectState;
        event_UnityEngine_GameObject_CurrentObjectType_9 = e.CurrentObjectType;
        event_UnityEngine_GameObject_CurrentAssetId_9 = e.CurrentAssetId;
        event_UnityEngine_GameObject_CurrentAtlasId_9 = e.CurrentAtlasId;
        event_UnityEngine_GameObject_ResultObjectConsitency_9 = e.ResultObjectConsitency;
        event_UnityEngine_GameObject_ResultObjectState_9 = e.ResultObjectState;
        event_UnityEngine_GameObject_ResultObjectType_9 = e.ResultObjectType;
        event_UnityEngine_GameObject_ResultAssetId_9 = e.ResultAssetId;
        event_UnityEngine_GameObject_ResultAtlasId_9 = e.ResultAtlasId;
        event_UnityEngine_GameObject_ReplacementLogic_9 = e.ReplacementLogic;
        Relay_OnCompleted_9();
    }
    
    /// <summary>
    /// Copies the event into the group-9 fields; the relay it calls has no body.
    /// </summary>
    private void Instance_OnInteractionInitialised_9(object o, ItemAssetController.KitchenObjectInfo e)
    {
        event_UnityEngine_GameObject_CurrentObjectConsitency_9 = e.CurrentObjectConsitency;
        event_UnityEngine_GameObject_CurrentObjectState_9 = e.CurrentObjectState;
        event_UnityEngine_GameObject_CurrentObjectType_9 = e.CurrentObjectType;
        event_UnityEngine_GameObject_CurrentAssetId_9 = e.CurrentAssetId;
        event_UnityEngine_GameObject_CurrentAtlasId_9 = e.CurrentAtlasId;
        event_UnityEngine_GameObject_ResultObjectConsitency_9 = e.ResultObjectConsitency;
        event_UnityEngine_GameObject_ResultObjectState_9 = e.ResultObjectState;
        event_UnityEngine_GameObject_ResultObjectType_9 = e.ResultObjectType;
        event_UnityEngine_GameObject_ResultAssetId_9 = e.ResultAssetId;
        event_UnityEngine_GameObject_ResultAtlasId_9 = e.ResultAtlasId;
        event_UnityEngine_GameObject_ReplacementLogic_9 = e.ReplacementLogic;
        Relay_OnInteractionInitialised_9();
    }
    
    /// <summary>
    /// Copies the event into the group-9 fields; the relay it calls has no body.
    /// </summary>
    private void Instance_OnInteractionStarted_9(object o, ItemAssetController.KitchenObjectInfo e)
    {
        event_UnityEngine_GameObject_CurrentObjectConsitency_9 = e.CurrentObjectConsitency;
        event_UnityEngine_GameObject_CurrentObjectState_9 = e.CurrentObjectState;
        event_UnityEngine_GameObject_CurrentObjectType_9 = e.CurrentObjectType;
        event_UnityEngine_GameObject_CurrentAssetId_9 = e.CurrentAssetId;
        event_UnityEngine_GameObject_CurrentAtlasId_9 = e.CurrentAtlasId;
        event_UnityEngine_GameObject_ResultObjectConsitency_9 = e.ResultObjectConsitency;
        event_UnityEngine_GameObject_ResultObjectState_9 = e.ResultObjectState;
        event_UnityEngine_GameObject_ResultObjectType_9 = e.ResultObjectType;
        event_UnityEngine_GameObject_ResultAssetId_9 = e.ResultAssetId;
        event_UnityEngine_GameObject_ResultAtlasId_9 = e.ResultAtlasId;
        event_UnityEngine_GameObject_ReplacementLogic_9 = e.ReplacementLogic;
        Relay_OnInteractionStarted_9();
    }
    
    /// <summary>
    /// Copies the event into the group-9 fields; the relay it calls has no body.
    /// </summary>
    private void Instance_OnInteractionAborted_9(object o, ItemAssetController.KitchenObjectInfo e)
    {
        event_UnityEngine_GameObject_CurrentObjectConsitency_9 = e.CurrentObjectConsitency;
        event_UnityEngine_GameObject_CurrentObjectState_9 = e.CurrentObjectState;
        event_UnityEngine_GameObject_CurrentObjectType_9 = e.CurrentObjectType;
        event_UnityEngine_GameObject_CurrentAssetId_9 = e.CurrentAssetId;
        event_UnityEngine_GameObject_CurrentAtlasId_9 = e.CurrentAtlasId;
        event_UnityEngine_GameObject_ResultObjectConsitency_9 = e.ResultObjectConsitency;
        event_UnityEngine_GameObject_ResultObjectState_9 = e.ResultObjectState;
        event_UnityEngine_GameObject_ResultObjectType_9 = e.ResultObjectType;
        event_UnityEngine_GameObject_ResultAssetId_9 = e.ResultAssetId;
        event_UnityEngine_GameObject_ResultAtlasId_9 = e.ResultAtlasId;
        event_UnityEngine_GameObject_ReplacementLogic_9 = e.ReplacementLogic;
        Relay_OnInteractionAborted_9();
    }
    
    /// <summary>
    /// Copies the event into the group-9 fields and starts the pre-destroy chain: FX off, then
    /// Spill_End, then fade out and destroy.
    /// </summary>
    private void Instance_OnAssetPreDestroyDone_9(object o, ItemAssetController.KitchenObjectInfo e)
    {
        event_UnityEngine_GameObject_CurrentObjectConsitency_9 = e.CurrentObjectConsitency;
        event_UnityEngine_GameObject_CurrentObjectState_9 = e.CurrentObjectState;
        event_UnityEngine_GameObject_CurrentObjectType_9 = e.CurrentObjectType;
        event_UnityEngine_GameObject_CurrentAssetId_9 = e.CurrentAssetId;
        event_UnityEngine_GameObject_CurrentAtlasId_9 = e.CurrentAtlasId;
        event_UnityEngine_GameObject_ResultObjectConsitency_9 = e.ResultObjectConsitency;
        event_UnityEngine_GameObject_ResultObjectState_9 = e.ResultObjectState;
        event_UnityEngine_GameObject_ResultObjectType_9 = e.ResultObjectType;
        event_UnityEngine_GameObject_ResultAssetId_9 = e.ResultAssetId;
        event_UnityEngine_GameObject_ResultAtlasId_9 = e.ResultAtlasId;
        event_UnityEngine_GameObject_ReplacementLogic_9 = e.ReplacementLogic;
        Relay_OnAssetPreDestroyDone_9();
    }
    
    /// <summary>
    /// Adapts the Spill_Start node's Finished event to its relay, which runs the Fill comparison.
    /// </summary>
    private void uScriptAct_PlayAnimation_Finished_3(object o, System.EventArgs e)
    {
        Relay_Finished_3();
    }
    
    /// <summary>
    /// Adapts the spill-start toggle's OnOut event; this is the step that starts particles and the
    /// delay.
    /// </summary>
    private void uScriptAct_Toggle_OnOut_8(object o, System.EventArgs e)
    {
        Relay_OnOut_8();
    }
    
    private void uScriptAct_Toggle_OffOut_8(object o, System.EventArgs e)
    {
        Relay_OffOut_8();
    }
    
    private void uScriptAct_Toggle_ToggleOut_8(object o, System.EventArgs e)
    {
        Relay_ToggleOut_8();
    }
    
    /// <summary>
    /// Adapts the Spill_End node's Finished event, which leads to DelayedFadeOutDestroy.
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
    /// Adapts the pre-destroy toggle's OffOut event, which leads to the Spill_End check.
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
    /// Second gate on the spill-start path: plays Spill_Start if the owner has it, and otherwise
    /// raises completion at once without FX.
    /// </summary>
    private void Relay_In_1()
    {
        logic_uScriptCon_HasAnimation_Target_1 = owner_Connection_0;
        logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.In(logic_uScriptCon_HasAnimation_Target_1, logic_uScriptCon_HasAnimation_Animation_1);
        bool local_True_out = logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.True;
        bool local_False_out = logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.False;
        // Both outputs are read after In, and each one that is true runs its own branch
        // independently of the other.
        if(local_True_out)
        {
            Relay_In_3();
        }
        if(local_False_out)
        {
            Relay_RaiseOnCompleted_2();
        }
    }
    
    /// <summary>
    /// Tells the controller the spill step is finished. Every failed check on the spill-start path
    /// ends here, and so does the end of the delay.
    /// </summary>
    private void Relay_RaiseOnCompleted_2()
    {
        // Without an ItemAssetController on the owner, no completion is raised.
        ItemAssetController component = owner_Connection_0.GetComponent<ItemAssetController>();
        if((null != component))
        {
            component.RaiseOnCompleted(method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_2, method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_2);
        }
    }
    
    /// <summary>
    /// Reached once Spill_Start has finished playing; moves on to the Fill comparison.
    /// </summary>
    private void Relay_Finished_3()
    {
        Relay_In_19();
    }
    
    /// <summary>
    /// Plays Spill_Start on the owner. Control continues only when the node raises Finished, which
    /// Update's ticking allows.
    /// </summary>
    private void Relay_In_3()
    {
        {
            // On the first call the array has length 0, so 0 <= 0 resizes it to length 1 and the
            // owner goes into slot 0. Later calls find length 1, skip the resize and overwrite
            // slot 0.
            int index = 0;
            if(logic_uScriptAct_PlayAnimation_Target_3.Length <= index)
            {
                System.Array.Resize(ref logic_uScriptAct_PlayAnimation_Target_3, index + 1);
            }
            logic_uScriptAct_PlayAnimation_Target_3[index++] = owner_Connection_0;
        }
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.In(logic_uScriptAct_PlayAnimation_Target_3, logic_uScriptAct_PlayAnimation_Animation_3, logic_uScriptAct_PlayAnimation_SpeedFactor_3, logic_uScriptAct_PlayAnimation_AnimWrapMode_3, logic_uScriptAct_PlayAnimation_StopOtherAnimations_3);
    }
    
    /// <summary>
    /// Asks the controller to prepare its pour animation. Relay_In_16 calls it just before the
    /// Spill_Start check, so it runs even when that check later finds no clip.
    /// </summary>
    private void Relay_SetUpPourAnimation_4()
    {
        ItemAssetController component = owner_Connection_0.GetComponent<ItemAssetController>();
        if((null != component))
        {
            component.SetUpPourAnimation();
        }
    }
    
    /// <summary>
    /// Stores the state and the result consistency, then runs the Spill check. The result
    /// consistency waits in local_20 until Spill_Start finishes.
    /// </summary>
    private void Relay_OnInteractionDone_5()
    {
        local_17_System_String = event_UnityEngine_GameObject_CurrentObjectState_5;
        local_20_System_String = event_UnityEngine_GameObject_ResultObjectConsitency_5;
        Relay_In_16();
    }
    
    /// <summary>
    /// Only refreshes the two stored strings; no check runs for this event.
    /// </summary>
    private void Relay_OnCompleted_5()
    {
        local_17_System_String = event_UnityEngine_GameObject_CurrentObjectState_5;
        local_20_System_String = event_UnityEngine_GameObject_ResultObjectConsitency_5;
    }
    
    private void Relay_OnInteractionInitialised_5()
    {
        local_17_System_String = event_UnityEngine_GameObject_CurrentObjectState_5;
        local_20_System_String = event_UnityEngine_GameObject_ResultObjectConsitency_5;
    }
    
    private void Relay_OnInteractionStarted_5()
    {
        local_17_System_String = event_UnityEngine_GameObject_CurrentObjectState_5;
        local_20_System_String = event_UnityEngine_GameObject_ResultObjectConsitency_5;
    }
    
    private void Relay_OnInteractionAborted_5()
    {
        local_17_System_String = event_UnityEngine_GameObject_CurrentObjectState_5;
        local_20_System_String = event_UnityEngine_GameObject_ResultObjectConsitency_5;
    }
    
    /// <summary>
    /// Looks for the FX child once the result consistency has matched Fill. If one is found it is
    /// switched on; if none is found, completion is raised with no FX.
    /// </summary>
    private void Relay_In_6()
    {
        logic_uScriptAct_GetChildrenByName_Target_6 = owner_Connection_0;
        logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.In(logic_uScriptAct_GetChildrenByName_Target_6, logic_uScriptAct_GetChildrenByName_Name_6, logic_uScriptAct_GetChildrenByName_SearchMethod_6, logic_uScriptAct_GetChildrenByName_recursive_6, out logic_uScriptAct_GetChildrenByName_FirstChild_6, out logic_uScriptAct_GetChildrenByName_Children_6, out logic_uScriptAct_GetChildrenByName_ChildrenCount_6);
        // The first match is stored before the branch, so Relay_TurnOn_8 and later Relay_Play_15
        // both act on this same object.
        local_7_UnityEngine_GameObject = logic_uScriptAct_GetChildrenByName_FirstChild_6;
        if((local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject))
        {
            local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject;
        }
        bool local_ChildrenFound_out = logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.ChildrenFound;
        bool local_ChildrenNotFound_out = logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.ChildrenNotFound;
        if(local_ChildrenFound_out)
        {
            Relay_TurnOn_8();
        }
        if(local_ChildrenNotFound_out)
        {
            Relay_RaiseOnCompleted_2();
        }
    }
    
    /// <summary>
    /// Runs after the FX child has been switched on. It starts the particles first and then begins
    /// the 0.2 second delay, whose end raises completion and empties the spill.
    /// </summary>
    private void Relay_OnOut_8()
    {
        Relay_Play_15();
        Relay_In_18();
    }
    
    /// <summary>
    /// No output connected here; turning the FX child off does not lead anywhere on this path.
    /// </summary>
    private void Relay_OffOut_8()
    {
    }
    
    private void Relay_ToggleOut_8()
    {
    }
    
    /// <summary>
    /// Puts local_7 into slot 0 of the one-slot target array, growing it from empty on the first
    /// call, then switches that object on without ignoring its children.
    /// </summary>
    private void Relay_TurnOn_8()
    {
        {
            int index = 0;
            if((local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject))
            {
                local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject;
            }
            if(logic_uScriptAct_Toggle_Target_8.Length <= index)
            {
                System.Array.Resize(ref logic_uScriptAct_Toggle_Target_8, index + 1);
            }
            logic_uScriptAct_Toggle_Target_8[index++] = local_7_UnityEngine_GameObject;
        }
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.TurnOn(logic_uScriptAct_Toggle_Target_8, logic_uScriptAct_Toggle_IgnoreChildren_8);
    }
    
    /// <summary>
    /// Same single-slot fill as Relay_TurnOn_8, but asks the toggle node to switch local_7 off.
    /// </summary>
    private void Relay_TurnOff_8()
    {
        {
            int index = 0;
            if((local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject))
            {
                local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject;
            }
            if(logic_uScriptAct_Toggle_Target_8.Length <= index)
            {
                System.Array.Resize(ref logic_uScriptAct_Toggle_Target_8, index + 1);
            }
            logic_uScriptAct_Toggle_Target_8[index++] = local_7_UnityEngine_GameObject;
        }
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.TurnOff(logic_uScriptAct_Toggle_Target_8, logic_uScriptAct_Toggle_IgnoreChildren_8);
    }
    
    /// <summary>
    /// Same single-slot fill as Relay_TurnOn_8, but asks the toggle node to flip local_7's state.
    /// </summary>
    private void Relay_Toggle_8()
    {
        {
            int index = 0;
            if((local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject))
            {
                local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject;
            }
            if(logic_uScriptAct_Toggle_Target_8.Length <= index)
            {
                System.Array.Resize(ref logic_uScriptAct_Toggle_Target_8, index + 1);
            }
            logic_uScriptAct_Toggle_Target_8[index++] = local_7_UnityEngine_GameObject;
        }
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.Toggle(logic_uScriptAct_Toggle_Target_8, logic_uScriptAct_Toggle_IgnoreChildren_8);
    }
    
    /// <summary>
    /// The group-9 relays for these five events have no body; those events only update the group-9
    /// copies.
    /// </summary>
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
    /// The pre-destroy event starts the teardown chain by looking for the FX child.
    /// </summary>
    private void Relay_OnAssetPreDestroyDone_9()
    {
        Relay_In_13();
    }
    
    /// <summary>
    /// Spill_End has finished, so the controller is asked to fade out and destroy.
    /// </summary>
    private void Relay_Finished_10()
    {
        Relay_DelayedFadeOutDestroy_22();
    }
    
    /// <summary>
    /// Plays Spill_End on the owner, filling the one-slot target array the same way Relay_In_3
    /// does.
    /// </summary>
    private void Relay_In_10()
    {
        {
            int index = 0;
            if(logic_uScriptAct_PlayAnimation_Target_10.Length <= index)
            {
                System.Array.Resize(ref logic_uScriptAct_PlayAnimation_Target_10, index + 1);
            }
            logic_uScriptAct_PlayAnimation_Target_10[index++] = owner_Connection_0;
        }
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_10.In(logic_uScriptAct_PlayAnimation_Target_10, logic_uScriptAct_PlayAnimation_Animation_10, logic_uScriptAct_PlayAnimation_SpeedFactor_10, logic_uScriptAct_PlayAnimation_AnimWrapMode_10, logic_uScriptAct_PlayAnimation_StopOtherAnimations_10);
    }
    
    /// <summary>
    /// Reached when the FX child has been switched off, or directly when there is no FX child. With
    /// Spill_End present it plays it and waits for Finished; without it, it asks for fade-out and
    /// destroy right away.
    /// </summary>
    private void Relay_In_11()
    {
        logic_uScriptCon_HasAnimation_Target_11 = owner_Connection_0;
        logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_11.In(logic_uScriptCon_HasAnimation_Target_11, logic_uScriptCon_HasAnimation_Animation_11);
        bool local_True_out = logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_11.True;
        bool local_False_out = logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_11.False;
        if(local_True_out)
        {
            Relay_In_10();
        }
        if(local_False_out)
        {
            Relay_DelayedFadeOutDestroy_22();
        }
    }
    
    /// <summary>
    /// Pre-destroy search for the FX child. If one is found it is switched off, and the OffOut
    /// event reaches Relay_In_11; if none is found, Relay_In_11 is called directly.
    /// </summary>
    private void Relay_In_13()
    {
        logic_uScriptAct_GetChildrenByName_Target_13 = owner_Connection_0;
        logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_13.In(logic_uScriptAct_GetChildrenByName_Target_13, logic_uScriptAct_GetChildrenByName_Name_13, logic_uScriptAct_GetChildrenByName_SearchMethod_13, logic_uScriptAct_GetChildrenByName_recursive_13, out logic_uScriptAct_GetChildrenByName_FirstChild_13, out logic_uScriptAct_GetChildrenByName_Children_13, out logic_uScriptAct_GetChildrenByName_ChildrenCount_13);
        // Stored before the branch, so Relay_TurnOff_14 acts on this match.
        local_12_UnityEngine_GameObject = logic_uScriptAct_GetChildrenByName_FirstChild_13;
        if((local_12_UnityEngine_GameObject_previous != local_12_UnityEngine_GameObject))
        {
            local_12_UnityEngine_GameObject_previous = local_12_UnityEngine_GameObject;
        }
        bool local_ChildrenFound_out = logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_13.ChildrenFound;
        bool local_ChildrenNotFound_out = logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_13.ChildrenNotFound;
        if(local_ChildrenFound_out)
        {
            Relay_TurnOff_14();
        }
        if(local_ChildrenNotFound_out)
        {
            Relay_In_11();
        }
    }
    
    private void Relay_OnOut_14()
    {
    }
    
    /// <summary>
    /// Continues teardown once the FX child is off, which is why the Spill_End check waits for this
    /// event.
    /// </summary>
    private void Relay_OffOut_14()
    {
        Relay_In_11();
    }
    
    private void Relay_ToggleOut_14()
    {
    }
    
    /// <summary>
    /// Same single-slot fill with local_12, asking the pre-destroy toggle to switch it on.
    /// </summary>
    private void Relay_TurnOn_14()
    {
        {
            int index = 0;
            if((local_12_UnityEngine_GameObject_previous != local_12_UnityEngine_GameObject))
            {
                local_12_UnityEngine_GameObject_previous = local_12_UnityEngine_GameObject;
            }
            if(logic_uScriptAct_Toggle_Target_14.Length <= index)
            {
                System.Array.Resize(ref logic_uScriptAct_Toggle_Target_14, index + 1);
            }
            logic_uScriptAct_Toggle_Target_14[index++] = local_12_UnityEngine_GameObject;
        }
        logic_uScriptAct_Toggle_uScriptAct_Toggle_14.TurnOn(logic_uScriptAct_Toggle_Target_14, logic_uScriptAct_Toggle_IgnoreChildren_14);
    }
    
    /// <summary>
    /// Puts local_12 into slot 0 of the one-slot target array, then switches that object off
    /// without ignoring its children.
    /// </summary>
    private void Relay_TurnOff_14()
    {
        {
            int index = 0;
            if((local_12_UnityEngine_GameObject_previous != local_12_UnityEngine_GameObject))
            {
                local_12_UnityEngine_GameObject_previous = local_12_UnityEngine_GameObject;
            }
            if(logic_uScriptAct_Toggle_Target_14.Length <= index)
            {
                System.Array.Resize(ref logic_uScriptAct_Toggle_Target_14, index + 1);
            }
            logic_uScriptAct_Toggle_Target_14[index++] = local_12_UnityEngine_GameObject;
        }
        logic_uScriptAct_Toggle_uScriptAct_Toggle_14.TurnOff(logic_uScriptAct_Toggle_Target_14, logic_uScriptAct_Toggle_IgnoreChildren_14);
    }
    
    /// <summary>
    /// Same single-slot fill with local_12, asking the pre-destroy toggle to flip its state.
    /// </summary>
    private void Relay_Toggle_14()
    {
        {
            int index = 0;
            if((local_12_UnityEngine_GameObject_previous != local_12_UnityEngine_GameObject))
            {
                local_12_UnityEngine_GameObject_previous = local_12_UnityEngine_GameObject;
            }
            if(logic_uScriptAct_Toggle_Target_14.Length <= index)
            {
                System.Array.Resize(ref logic_uScriptAct_Toggle_Target_14, index + 1);
            }
            logic_uScriptAct_Toggle_Target_14[index++] = local_12_UnityEngine_GameObject;
        }
        logic_uScriptAct_Toggle_uScriptAct_Toggle_14.Toggle(logic_uScriptAct_Toggle_Target_14, logic_uScriptAct_Toggle_IgnoreChildren_14);
    }
    
    /// <summary>
    /// Starts particles only when the FX child carries a ParticleSystem. Without one nothing is
    /// emitted, but Relay_OnOut_8 still starts the delay afterwards.
    /// </summary>
    private void Relay_Play_15()
    {
        ParticleSystem component = local_7_UnityEngine_GameObject.GetComponent<ParticleSystem>();
        if((null != component))
        {
            component.Play();
        }
    }
    
    /// <summary>
    /// First gate after OnInteractionDone: tests the stored current state for the text Spill. If
    /// the test fails, completion is raised without any animation.
    /// </summary>
    private void Relay_In_16()
    {
        logic_uScriptCon_StringContains_Target_16 = local_17_System_String;
        logic_uScriptCon_StringContains_uScriptCon_StringContains_16.In(logic_uScriptCon_StringContains_Target_16, logic_uScriptCon_StringContains_Value_16);
        bool local_True_out = logic_uScriptCon_StringContains_uScriptCon_StringContains_16.True;
        bool local_False_out = logic_uScriptCon_StringContains_uScriptCon_StringContains_16.False;
        if(local_True_out)
        {
            // The pour animation is set up before the Spill_Start check, so the controller is
            // prepared whichever branch that check takes.
            Relay_SetUpPourAnimation_4();
            Relay_In_1();
        }
        if(local_False_out)
        {
            Relay_RaiseOnCompleted_2();
        }
    }
    
    /// <summary>
    /// Starts the 0.2 second wait and raises the polling flag.
    /// </summary>
    private void Relay_In_18()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_18.In(logic_uScriptAct_Delay_Duration_18);
        // Setting the flag makes Update call Relay_DrivenDelay_18 every frame, for as long as the
        // node's DrivenDelay keeps returning true.
        logic_uScriptAct_Delay_DrivenDelay_18 = true;
        // If AfterDelay is already true right after In, completion and emptying happen here rather
        // than in the polled path.
        bool local_AfterDelay_out = logic_uScriptAct_Delay_uScriptAct_Delay_18.AfterDelay;
        if(local_AfterDelay_out)
        {
            // RaiseOnCompleted runs before EmptySpill, so completion is signalled before the
            // controller empties the spill.
            Relay_RaiseOnCompleted_2();
            Relay_EmptySpill_21();
        }
    }
    
    /// <summary>
    /// Called from Update while the flag is set. It replaces the flag with the node's DrivenDelay
    /// result, and it finishes the spill once the node reports AfterDelay.
    /// </summary>
    private void Relay_DrivenDelay_18()
    {
        // A false result clears the flag, and Update then stops calling this method.
        logic_uScriptAct_Delay_DrivenDelay_18 = logic_uScriptAct_Delay_uScriptAct_Delay_18.DrivenDelay();
        // Both must hold on the same frame: the refreshed flag and the node's AfterDelay output.
        // Completion is then raised before the spill is emptied, the same order as in Relay_In_18.
        if((logic_uScriptAct_Delay_DrivenDelay_18 
                    && logic_uScriptAct_Delay_uScriptAct_Delay_18.AfterDelay))
        {
            Relay_RaiseOnCompleted_2();
            Relay_EmptySpill_21();
        }
    }
    
    /// <summary>
    /// Runs after Spill_Start finishes. It compares the stored result consistency with Fill: Same
    /// goes on to find and turn on the FX child, while Different raises completion with no FX.
    /// </summary>
    private void Relay_In_19()
    {
        logic_uScriptCon_CompareString_A_19 = local_20_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_19.In(logic_uScriptCon_CompareString_A_19, logic_uScriptCon_CompareString_B_19);
        bool local_Same_out = logic_uScriptCon_CompareString_uScriptCon_CompareString_19.Same;
        bool local_Different_out = logic_uScriptCon_CompareString_uScriptCon_CompareString_19.Different;
        if(local_Same_out)
        {
            Relay_In_6();
        }
        if(local_Different_out)
        {
            Relay_RaiseOnCompleted_2();
        }
    }
    
    /// <summary>
    /// Asks the controller to empty the spill; called only after the delay ends, right after
    /// completion is raised.
    /// </summary>
    private void Relay_EmptySpill_21()
    {
        ItemAssetController component = owner_Connection_0.GetComponent<ItemAssetController>();
        if((null != component))
        {
            component.EmptySpill();
        }
    }
    
    /// <summary>
    /// End of the pre-destroy chain, reached either when Spill_End finishes or when the owner has
    /// no Spill_End clip.
    /// </summary>
    private void Relay_DelayedFadeOutDestroy_22()
    {
        ItemAssetController component = owner_Connection_0.GetComponent<ItemAssetController>();
        if((null != component))
        {
            component.DelayedFadeOutDestroy();
        }
    }
    
    /// <summary>
    /// Returns the same delay-polling flag that Update checks.
    /// </summary>
    [Driven]
    public bool DrivenDelay_18()
    {
        return logic_uScriptAct_Delay_DrivenDelay_18;
    }
}
