/*
 * Runs a "Turn" sequence for the ItemAssetController on the parent object, then tells that
 * controller when the sequence is over. Start subscribes to the controller's events. When an
 * interaction-done event arrives and its current object state contains "Turn", the code sets up
 * the pour animation and plays the owner's "Turn" animation. When that animation finishes, it
 * switches on a child named "FX", plays its particle system and waits one second. Each branch that
 * cannot go on, and the end of the wait, calls RaiseOnCompleted on the controller. SetParent must
 * run before Start; all relays share a call counter capped at 1000 and a breakpoint pause that
 * resumes from Update.
 */
using System;

[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("FX", "The ItemAssetController is used for the interaction with an kitchen item.")]
public class Event_OnDoneTurn : uScriptLogic
{
   /// <summary>
   /// Stores the host object for SyncUnityHooks and passes it to each of the six node objects. The
   /// subscription reads parentGameObject when Start runs, so calling this after Start leaves
   /// owner_Connection_0 unset.
   /// </summary>
   public override void SetParent(UnityEngine.GameObject g) { parentGameObject = g;
      logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.SetParent(g);
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.SetParent(g);
      logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.SetParent(g);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_8.SetParent(g);
      logic_uScriptCon_StringContains_uScriptCon_StringContains_10.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_12.SetParent(g);}
   
   /// <summary>
   /// Set by SetParent and copied into owner_Connection_0 in Start; that copy is the object the
   /// animation, child lookup and controller calls act on.
   /// </summary>
   UnityEngine.GameObject parentGameObject;

   #pragma warning disable 414
   uScript_GUI thisScriptsOnGuiListener;
   #pragma warning restore 414

   //affected variables
   
   string local_11_System_String = string.Empty;
   /// <summary>
   /// Holds the first child named FX that Relay_In_6 finds. The toggle relays and Relay_Play_9 act
   /// on it, and UpdateEditorValues reports it.
   /// </summary>
   UnityEngine.GameObject local_7_UnityEngine_GameObject = default(UnityEngine.GameObject);
   
   /// <summary>
   /// Each place that writes local_7 overwrites this whenever the two differ, so it stays equal to
   /// local_7 and the comparisons trigger nothing else in this class.
   /// </summary>
   UnityEngine.GameObject local_7_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
   /// <summary>
   /// Stays null until SyncUnityHooks copies parentGameObject into it. The null test there means
   /// the subscription is attempted only while this is unset and is not repeated once it holds an
   /// object.
   /// </summary>
   UnityEngine.GameObject owner_Connection_0 = default(UnityEngine.GameObject);
   
   //custom node properties
   
   uScriptCon_HasAnimation logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1 = new uScriptCon_HasAnimation();
   #pragma warning disable 219, 168
   /// <summary>
   /// Refreshed from owner_Connection_0 on every call of Relay_In_1, because the owner is only
   /// known after Start.
   /// </summary>
   UnityEngine.GameObject logic_uScriptCon_HasAnimation_Target_1 = default(UnityEngine.GameObject);
   #pragma warning restore 219, 168
   /// <summary>
   /// The clip name checked here is the same one Relay_In_3 plays, so the play step is reached only
   /// when the owner reports this animation.
   /// </summary>
   System.String logic_uScriptCon_HasAnimation_Animation_1 = @"Turn";
   bool logic_uScriptCon_HasAnimation_True_1 = true;
   bool logic_uScriptCon_HasAnimation_False_1 = true;
   uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3 = new uScriptAct_PlayAnimation();
   /// <summary>
   /// Starts empty. On its first use Relay_In_3 grows it to one slot, then writes the owner into
   /// slot 0 on every call.
   /// </summary>
   UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_3 = new UnityEngine.GameObject [] {};
   System.String logic_uScriptAct_PlayAnimation_Animation_3 = @"Turn";
   System.Single logic_uScriptAct_PlayAnimation_SpeedFactor_3 = (float) 1;
   /// <summary>
   /// Never assigned in this class, so the play call receives the enum's default value.
   /// </summary>
   UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_3;
   bool logic_uScriptAct_PlayAnimation_StopOtherAnimations_3 = (bool) true;
   bool logic_uScriptAct_PlayAnimation_Out_3 = true;
   uScriptAct_GetChildrenByName logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6 = new uScriptAct_GetChildrenByName();
   #pragma warning disable 219, 168
   UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_Target_6 = default(UnityEngine.GameObject);
   #pragma warning restore 219, 168
   /// <summary>
   /// The child name searched for. Relay_In_6 passes it with recursive set to false and the default
   /// SearchType value.
   /// </summary>
   System.String logic_uScriptAct_GetChildrenByName_Name_6 = @"FX";
   uScriptAct_GetChildrenByName.SearchType logic_uScriptAct_GetChildrenByName_SearchMethod_6 = default(uScriptAct_GetChildrenByName.SearchType);
   System.Boolean logic_uScriptAct_GetChildrenByName_recursive_6 = (System.Boolean) false;
   /// <summary>
   /// Output slots filled by Relay_In_6 through out parameters. Only FirstChild is read afterwards;
   /// it is copied into local_7.
   /// </summary>
   UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_FirstChild_6 = default(UnityEngine.GameObject);
   UnityEngine.GameObject[] logic_uScriptAct_GetChildrenByName_Children_6 = new UnityEngine.GameObject[] {};
   int logic_uScriptAct_GetChildrenByName_ChildrenCount_6 = (int) 0;
   bool logic_uScriptAct_GetChildrenByName_Out_6 = true;
   bool logic_uScriptAct_GetChildrenByName_ChildrenFound_6 = true;
   bool logic_uScriptAct_GetChildrenByName_ChildrenNotFound_6 = true;
   uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_8 = new uScriptAct_Toggle();
   /// <summary>
   /// Same pattern as the animation target: grown to one slot on first use, then slot 0 is
   /// overwritten with local_7 before each toggle call.
   /// </summary>
   UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_8 = new UnityEngine.GameObject [] {};
   System.Boolean logic_uScriptAct_Toggle_IgnoreChildren_8 = (System.Boolean) false;
   bool logic_uScriptAct_Toggle_Out_8 = true;
   /// <summary>
   /// Never assigned in this class, so RaiseOnCompleted always receives this field's default null
   /// as its second argument.
   /// </summary>
   System.EventArgs method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_2;
   uScriptCon_StringContains logic_uScriptCon_StringContains_uScriptCon_StringContains_10 = new uScriptCon_StringContains();
   string logic_uScriptCon_StringContains_Target_10 = string.Empty;
   /// <summary>
   /// The text looked for in the saved object state. It matches the animation name, so a state
   /// containing "Turn" leads to the Turn clip.
   /// </summary>
   System.String logic_uScriptCon_StringContains_Value_10 = @"Turn";
   bool logic_uScriptCon_StringContains_True_10 = true;
   bool logic_uScriptCon_StringContains_False_10 = true;
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_12 = new uScriptAct_Delay();
   System.Single logic_uScriptAct_Delay_Duration_12 = (float) 1;
   /// <summary>
   /// Update polls the delay while this is true. Relay_In_12 sets it, and Relay_DrivenDelay_12 then
   /// replaces it each frame with the node's DrivenDelay() result.
   /// </summary>
   bool logic_uScriptAct_Delay_DrivenDelay_12 = (bool) false;
   bool logic_uScriptAct_Delay_Immediate_12 = (bool) true;
   bool logic_uScriptAct_Delay_AfterDelay_12 = true;
   
   //event nodes
   
   System.String event_UnityEngine_GameObject_CurrentObjectConsitency_5 = string.Empty;
   /// <summary>
   /// Copies of the controller's KitchenObjectInfo from the latest event of any of the five
   /// subscribed kinds. Each handler overwrites all eleven, and only CurrentObjectState is read
   /// afterwards.
   /// </summary>
   System.String event_UnityEngine_GameObject_CurrentObjectState_5 = string.Empty;
   System.String event_UnityEngine_GameObject_CurrentObjectType_5 = string.Empty;
   System.String event_UnityEngine_GameObject_CurrentAssetId_5 = string.Empty;
   System.String event_UnityEngine_GameObject_CurrentAtlasId_5 = string.Empty;
   System.String event_UnityEngine_GameObject_ResultObjectConsitency_5 = string.Empty;
   System.String event_UnityEngine_GameObject_ResultObjectState_5 = string.Empty;
   System.String event_UnityEngine_GameObject_ResultObjectType_5 = string.Empty;
   System.String event_UnityEngine_GameObject_ResultAssetId_5 = string.Empty;
   System.String event_UnityEngine_GameObject_ResultAtlasId_5 = string.Empty;
   System.String event_UnityEngine_GameObject_ReplacementLogic_5 = string.Empty;
   /// <summary>
   /// Passed as the sender to RaiseOnCompleted; it is an empty string held as an object.
   /// </summary>
   object method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_2 = string.Empty;
   
   //debug
   
   bool m_Breakpoint = false;
   /// <summary>
   /// Each guarded relay increments relayCallCount. Once the count reaches this cap, the relay logs
   /// a possible infinite loop instead of running its node.
   /// </summary>
   const int MaxRelayCallCount = 1000;
   /// <summary>
   /// Reset to zero at the start of each Update and each controller event, but only while it is
   /// below the cap. Once it reaches 1000 those resets are skipped, so guarded relays keep taking
   /// the logging branch.
   /// </summary>
   int relayCallCount = 0;
   
   private delegate void ContinueExecution();
   /// <summary>
   /// The relay to run again after a breakpoint pause. CheckDebugBreak stores it, and the next
   /// Update clears it and invokes it.
   /// </summary>
   ContinueExecution m_ContinueExecution;
   
   /// <summary>
   /// Binds the graph to the host's ItemAssetController. The first call with a non-null parent
   /// fixes owner_Connection_0 and subscribes the five handlers. If the host has no
   /// ItemAssetController, the owner is still set but no controller event reaches the graph.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      if (local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject)
      {
         local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject;
      }
      if (null == owner_Connection_0)
      {
         owner_Connection_0 = parentGameObject;
         if (null != owner_Connection_0)
         {
            ItemAssetController instance = owner_Connection_0.GetComponent<ItemAssetController>();
            if (null != instance)
            {
               instance.OnInteractionDone += Instance_OnInteractionDone_5;
               instance.OnCompleted += Instance_OnCompleted_5;
               instance.OnInteractionInitialised += Instance_OnInteractionInitialised_5;
               instance.OnInteractionStarted += Instance_OnInteractionStarted_5;
               instance.OnInteractionAborted += Instance_OnInteractionAborted_5;
            }
         }
      }
   }
   
   private void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Looks up the component again on the same owner and removes the five handlers that
   /// SyncUnityHooks added. If owner_Connection_0 was never set, nothing is removed.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if (null != owner_Connection_0)
      {
         ItemAssetController instance = owner_Connection_0.GetComponent<ItemAssetController>();
         if (null != instance)
         {
            instance.OnInteractionDone -= Instance_OnInteractionDone_5;
            instance.OnCompleted -= Instance_OnCompleted_5;
            instance.OnInteractionInitialised -= Instance_OnInteractionInitialised_5;
            instance.OnInteractionStarted -= Instance_OnInteractionStarted_5;
            instance.OnInteractionAborted -= Instance_OnInteractionAborted_5;
         }
      }
   }
   
   /// <summary>
   /// Connects the animation node's Finished event and the toggle node's three results to their
   /// relays before any controller event can start the chain. OnDestroy removes the same four
   /// handlers.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Finished += uScriptAct_PlayAnimation_Finished_3;
      logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OnOut += uScriptAct_Toggle_OnOut_8;
      logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OffOut += uScriptAct_Toggle_OffOut_8;
      logic_uScriptAct_Toggle_uScriptAct_Toggle_8.ToggleOut += uScriptAct_Toggle_ToggleOut_8;
   }
   
   public void Start()
   {
      SyncUnityHooks();
   }
   
   public void Update()
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // A pending breakpoint resume uses the whole frame. The pause flag is cleared first so that
      // the stored relay's own CheckDebugBreak call can pass, and the rest of Update waits until
      // the next frame.
      if (m_ContinueExecution != null)
      {
         // The continuation is copied and cleared before the call, so a relay that breaks again
         // can store a new continuation without it being wiped.
         ContinueExecution temp = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         temp();
         return;
      }
      
      UpdateEditorValues();
      SyncEventListeners();
      // The animation node is ticked every frame. Its Finished event is what moves the graph from
      // the Turn animation on to the FX lookup.
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Update();
      // Polling starts only after Relay_In_12 has armed the delay. It stops when
      // Relay_DrivenDelay_12 sets the flag to false from the node's result.
      if (logic_uScriptAct_Delay_DrivenDelay_12)                   Relay_DrivenDelay_12();
   }
   
   /// <summary>
   /// Removes the controller subscriptions first, then the node handlers added in Awake, so a
   /// destroyed graph receives no further events.
   /// </summary>
   public void OnDestroy()
   {
      UnregisterEventListeners();
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Finished -= uScriptAct_PlayAnimation_Finished_3;
      logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OnOut -= uScriptAct_Toggle_OnOut_8;
      logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OffOut -= uScriptAct_Toggle_OffOut_8;
      logic_uScriptAct_Toggle_uScriptAct_Toggle_8.ToggleOut -= uScriptAct_Toggle_ToggleOut_8;
   }
   
   //Event Handlers: UnityEngine.GameObject
   
   void Instance_OnInteractionDone_5(object o, ItemAssetController.KitchenObjectInfo e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // All eleven fields are copied before the relay, so the chain that follows reads the state
      // carried by this event.
      event_UnityEngine_GameObject_CurrentObjectConsitency_5 = (System.String) e.CurrentObjectConsitency;
      event_UnityEngine_GameObject_CurrentObjectState_5 = (System.String) e.CurrentObjectState;
      event_UnityEngine_GameObject_CurrentObjectType_5 = (System.String) e.CurrentObjectType;
      event_UnityEngine_GameObject_CurrentAssetId_5 = (System.String) e.CurrentAssetId;
      event_UnityEngine_GameObject_CurrentAtlasId_5 = (System.String) e.CurrentAtlasId;
      event_UnityEngine_GameObject_ResultObjectConsitency_5 = (System.String) e.ResultObjectConsitency;
      event_UnityEngine_GameObject_ResultObjectState_5 = (System.String) e.ResultObjectState;
      event_UnityEngine_GameObject_ResultObjectType_5 = (System.String) e.ResultObjectType;
      event_UnityEngine_GameObject_ResultAssetId_5 = (System.String) e.ResultAssetId;
      event_UnityEngine_GameObject_ResultAtlasId_5 = (System.String) e.ResultAtlasId;
      event_UnityEngine_GameObject_ReplacementLogic_5 = (System.String) e.ReplacementLogic;
      
      //Relay.
      Relay_OnInteractionDone_5();
   }
   
   /// <summary>
   /// Copies the same fields as the interaction-done handler, but its relay only stores the state
   /// string. Completion events therefore start no nodes, which keeps a RaiseOnCompleted from
   /// re-entering the Turn chain here.
   /// </summary>
   void Instance_OnCompleted_5(object o, ItemAssetController.KitchenObjectInfo e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      event_UnityEngine_GameObject_CurrentObjectConsitency_5 = (System.String) e.CurrentObjectConsitency;
      event_UnityEngine_GameObject_CurrentObjectState_5 = (System.String) e.CurrentObjectState;
      event_UnityEngine_GameObject_CurrentObjectType_5 = (System.String) e.CurrentObjectType;
      event_UnityEngine_GameObject_CurrentAssetId_5 = (System.String) e.CurrentAssetId;
      event_UnityEngine_GameObject_CurrentAtlasId_5 = (System.String) e.CurrentAtlasId;
      event_UnityEngine_GameObject_ResultObjectConsitency_5 = (System.String) e.ResultObjectConsitency;
      event_UnityEngine_GameObject_ResultObjectState_5 = (System.String) e.ResultObjectState;
      event_UnityEngine_GameObject_ResultObjectType_5 = (System.String) e.ResultObjectType;
      event_UnityEngine_GameObject_ResultAssetId_5 = (System.String) e.ResultAssetId;
      event_UnityEngine_GameObject_ResultAtlasId_5 = (System.String) e.ResultAtlasId;
      event_UnityEngine_GameObject_ReplacementLogic_5 = (System.String) e.ReplacementLogic;
      
      //Relay.
      Relay_OnCompleted_5();
   }
   
   void Instance_OnInteractionInitialised_5(object o, ItemAssetController.KitchenObjectInfo e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      event_UnityEngine_GameObject_CurrentObjectConsitency_5 = (System.String) e.CurrentObjectConsitency;
      event_UnityEngine_GameObject_CurrentObjectState_5 = (System.String) e.CurrentObjectState;
      event_UnityEngine_GameObject_CurrentObjectType_5 = (System.String) e.CurrentObjectType;
      event_UnityEngine_GameObject_CurrentAssetId_5 = (System.String) e.CurrentAssetId;
      event_UnityEngine_GameObject_CurrentAtlasId_5 = (System.String) e.CurrentAtlasId;
      event_UnityEngine_GameObject_ResultObjectConsitency_5 = (System.String) e.ResultObjectConsitency;
      event_UnityEngine_GameObject_ResultObjectState_5 = (System.String) e.ResultObjectState;
      event_UnityEngine_GameObject_ResultObjectType_5 = (System.String) e.ResultObjectType;
      event_UnityEngine_GameObject_ResultAssetId_5 = (System.String) e.ResultAssetId;
      event_UnityEngine_GameObject_ResultAtlasId_5 = (System.String) e.ResultAtlasId;
      event_UnityEngine_GameObject_ReplacementLogic_5 = (System.String) e.ReplacementLogic;
      
      //Relay.
      Relay_OnInteractionInitialised_5();
   }
   
   /// <summary>
   /// Overwrites the shared event fields. A Turn sequence already in progress is not affected,
   /// because its later steps read neither these fields nor local_11.
   /// </summary>
   void Instance_OnInteractionStarted_5(object o, ItemAssetController.KitchenObjectInfo e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      event_UnityEngine_GameObject_CurrentObjectConsitency_5 = (System.String) e.CurrentObjectConsitency;
      event_UnityEngine_GameObject_CurrentObjectState_5 = (System.String) e.CurrentObjectState;
      event_UnityEngine_GameObject_CurrentObjectType_5 = (System.String) e.CurrentObjectType;
      event_UnityEngine_GameObject_CurrentAssetId_5 = (System.String) e.CurrentAssetId;
      event_UnityEngine_GameObject_CurrentAtlasId_5 = (System.String) e.CurrentAtlasId;
      event_UnityEngine_GameObject_ResultObjectConsitency_5 = (System.String) e.ResultObjectConsitency;
      event_UnityEngine_GameObject_ResultObjectState_5 = (System.String) e.ResultObjectState;
      event_UnityEngine_GameObject_ResultObjectType_5 = (System.String) e.ResultObjectType;
      event_UnityEngine_GameObject_ResultAssetId_5 = (System.String) e.ResultAssetId;
      event_UnityEngine_GameObject_ResultAtlasId_5 = (System.String) e.ResultAtlasId;
      event_UnityEngine_GameObject_ReplacementLogic_5 = (System.String) e.ReplacementLogic;
      
      //Relay.
      Relay_OnInteractionStarted_5();
   }
   
   /// <summary>
   /// An abort does not touch the Turn chain either: a delay that is already running is still
   /// polled by Update and can still raise completion.
   /// </summary>
   void Instance_OnInteractionAborted_5(object o, ItemAssetController.KitchenObjectInfo e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      event_UnityEngine_GameObject_CurrentObjectConsitency_5 = (System.String) e.CurrentObjectConsitency;
      event_UnityEngine_GameObject_CurrentObjectState_5 = (System.String) e.CurrentObjectState;
      event_UnityEngine_GameObject_CurrentObjectType_5 = (System.String) e.CurrentObjectType;
      event_UnityEngine_GameObject_CurrentAssetId_5 = (System.String) e.CurrentAssetId;
      event_UnityEngine_GameObject_CurrentAtlasId_5 = (System.String) e.CurrentAtlasId;
      event_UnityEngine_GameObject_ResultObjectConsitency_5 = (System.String) e.ResultObjectConsitency;
      event_UnityEngine_GameObject_ResultObjectState_5 = (System.String) e.ResultObjectState;
      event_UnityEngine_GameObject_ResultObjectType_5 = (System.String) e.ResultObjectType;
      event_UnityEngine_GameObject_ResultAssetId_5 = (System.String) e.ResultAssetId;
      event_UnityEngine_GameObject_ResultAtlasId_5 = (System.String) e.ResultAtlasId;
      event_UnityEngine_GameObject_ReplacementLogic_5 = (System.String) e.ReplacementLogic;
      
      //Relay.
      Relay_OnInteractionAborted_5();
   }
   
   /// <summary>
   /// Raised by the animation node, which Update ticks each frame. Relay_Finished_3 is reached
   /// through this handler.
   /// </summary>
   void uScriptAct_PlayAnimation_Finished_3(object o, System.EventArgs e)
   {
      //relay event to destination nodes
      Relay_Finished_3();
   }
      
   /// <summary>
   /// Handles the toggle's OnOut result; this is the branch that starts the particles and the
   /// one-second wait.
   /// </summary>
   void uScriptAct_Toggle_OnOut_8(object o, System.EventArgs e)
   {
      //relay event to destination nodes
      Relay_OnOut_8();
   }
      
   /// <summary>
   /// OffOut and ToggleOut lead to relays that only check for a breakpoint, so those results end
   /// the chain without raising completion.
   /// </summary>
   void uScriptAct_Toggle_OffOut_8(object o, System.EventArgs e)
   {
      //relay event to destination nodes
      Relay_OffOut_8();
   }
      
   void uScriptAct_Toggle_ToggleOut_8(object o, System.EventArgs e)
   {
      //relay event to destination nodes
      Relay_ToggleOut_8();
   }
   
   /// <summary>
   /// Checks whether the owner has an animation named "Turn". The True and False outputs are tested
   /// separately: if both were set, play and completion would both run, and if neither were set,
   /// nothing would follow.
   /// </summary>
   void Relay_In_1()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("69040ece-cc0f-4d5a-bc25-d2dff57eef68", "Has Animation", Relay_In_1)) return;
         logic_uScriptCon_HasAnimation_Target_1 = owner_Connection_0;
         logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.In(logic_uScriptCon_HasAnimation_Target_1, logic_uScriptCon_HasAnimation_Animation_1);
         
         bool test_0 = logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.True;
         bool test_1 = logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_1.False;
         if(test_0 == true)
         {
            Relay_In_3();
         }
         if(test_1 == true)
         {
            Relay_RaiseOnCompleted_2();
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at Has Animation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// The common exit of the graph. It looks up the ItemAssetController on the owner each time and,
   /// if one is present, calls RaiseOnCompleted with the sender and args fields. Without the
   /// component the sequence ends silently.
   /// </summary>
   void Relay_RaiseOnCompleted_2()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("6c8261df-a1b3-4c34-8058-d30f5117df3c", "ItemAssetController", Relay_RaiseOnCompleted_2)) return;
         ItemAssetController instance = owner_Connection_0.GetComponent<ItemAssetController>();
         if(null != instance)
         {
            instance.RaiseOnCompleted( method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_2, method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_2);      }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at ItemAssetController.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Shares the Play Animation breakpoint id with Relay_In_3, so a breakpoint on that node pauses
   /// both before the clip plays and after it finishes.
   /// </summary>
   void Relay_Finished_3()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("8e8a15da-f060-4ef2-838c-a76609f8de3d", "Play Animation", Relay_Finished_3)) return;
         Relay_In_6();
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at Play Animation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Plays "Turn" on the owner at speed factor 1, stopping other animations. Completion is not
   /// raised here; the chain waits for the node's Finished event.
   /// </summary>
   void Relay_In_3()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("8e8a15da-f060-4ef2-838c-a76609f8de3d", "Play Animation", Relay_In_3)) return;
         int count_0 = (int) 0;
         // Example: the array starts with length 0, so 0 <= 0 resizes it to length 1. Later calls
         // find length 1 > 0 and only overwrite slot 0.
         if (logic_uScriptAct_PlayAnimation_Target_3.Length <= count_0)
            Array.Resize<UnityEngine.GameObject>(ref logic_uScriptAct_PlayAnimation_Target_3, count_0 + 1);
         logic_uScriptAct_PlayAnimation_Target_3[count_0++] = owner_Connection_0;
         logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.In(logic_uScriptAct_PlayAnimation_Target_3, logic_uScriptAct_PlayAnimation_Animation_3, logic_uScriptAct_PlayAnimation_SpeedFactor_3, logic_uScriptAct_PlayAnimation_AnimWrapMode_3, logic_uScriptAct_PlayAnimation_StopOtherAnimations_3);
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at Play Animation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Called before Relay_In_1 in Relay_In_10, so the controller prepares the pour animation even
   /// when the owner turns out to have no Turn clip.
   /// </summary>
   void Relay_SetUpPourAnimation_4()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("c83dfdb4-e866-4e05-a550-156c01026e5a", "ItemAssetController", Relay_SetUpPourAnimation_4)) return;
         ItemAssetController instance = owner_Connection_0.GetComponent<ItemAssetController>();
         if(null != instance)
         {
            instance.SetUpPourAnimation();      }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at ItemAssetController.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// This is the event relay that carries the graph forward: it saves CurrentObjectState into
   /// local_11 and hands it to the String Contains check. Event relays do not increment
   /// relayCallCount; only the node relays they call do.
   /// </summary>
   void Relay_OnInteractionDone_5()
   {
      if (CheckDebugBreak("823dfa30-95cd-40c5-bde5-9f4f52f969b7", "ItemAssetController", Relay_OnInteractionDone_5)) return;
      local_11_System_String = (System.String) event_UnityEngine_GameObject_CurrentObjectState_5;
      Relay_In_10();
   }
   
   void Relay_OnCompleted_5()
   {
      if (CheckDebugBreak("823dfa30-95cd-40c5-bde5-9f4f52f969b7", "ItemAssetController", Relay_OnCompleted_5)) return;
      local_11_System_String = (System.String) event_UnityEngine_GameObject_CurrentObjectState_5;
   }
   
   void Relay_OnInteractionInitialised_5()
   {
      if (CheckDebugBreak("823dfa30-95cd-40c5-bde5-9f4f52f969b7", "ItemAssetController", Relay_OnInteractionInitialised_5)) return;
      local_11_System_String = (System.String) event_UnityEngine_GameObject_CurrentObjectState_5;
   }
   
   void Relay_OnInteractionStarted_5()
   {
      if (CheckDebugBreak("823dfa30-95cd-40c5-bde5-9f4f52f969b7", "ItemAssetController", Relay_OnInteractionStarted_5)) return;
      local_11_System_String = (System.String) event_UnityEngine_GameObject_CurrentObjectState_5;
   }
   
   void Relay_OnInteractionAborted_5()
   {
      if (CheckDebugBreak("823dfa30-95cd-40c5-bde5-9f4f52f969b7", "ItemAssetController", Relay_OnInteractionAborted_5)) return;
      local_11_System_String = (System.String) event_UnityEngine_GameObject_CurrentObjectState_5;
   }
   
   /// <summary>
   /// Searches the owner for a child named "FX" without recursion. The node's FirstChild output is
   /// copied into local_7 before branching, so the toggle, particle and editor steps all use that
   /// object.
   /// </summary>
   void Relay_In_6()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("b27654cb-a5a9-45f5-98c9-b48e6d0879cb", "Get Children By Name", Relay_In_6)) return;
         logic_uScriptAct_GetChildrenByName_Target_6 = owner_Connection_0;
         logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.In(logic_uScriptAct_GetChildrenByName_Target_6, logic_uScriptAct_GetChildrenByName_Name_6, logic_uScriptAct_GetChildrenByName_SearchMethod_6, logic_uScriptAct_GetChildrenByName_recursive_6, out logic_uScriptAct_GetChildrenByName_FirstChild_6, out logic_uScriptAct_GetChildrenByName_Children_6, out logic_uScriptAct_GetChildrenByName_ChildrenCount_6);
         
         local_7_UnityEngine_GameObject = (UnityEngine.GameObject) logic_uScriptAct_GetChildrenByName_FirstChild_6;
         if (local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject)
         {
            local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject;
         }
         bool test_0 = logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.ChildrenFound;
         bool test_1 = logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_6.ChildrenNotFound;
         // Found: switch the FX object on and let the toggle's OnOut event continue the chain. Not
         // found: finish at once with RaiseOnCompleted, skipping the particles and the wait.
         if(test_0 == true)
         {
            Relay_TurnOn_8();
         }
         if(test_1 == true)
         {
            Relay_RaiseOnCompleted_2();
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at Get Children By Name.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// The particles start before the delay is armed, so the one-second wait is measured from the
   /// moment the FX begins playing.
   /// </summary>
   void Relay_OnOut_8()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("c35ae785-e4c1-41a3-a578-8d3e2aacbb24", "Toggle", Relay_OnOut_8)) return;
         Relay_Play_9();
         Relay_In_12();
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   void Relay_OffOut_8()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("c35ae785-e4c1-41a3-a578-8d3e2aacbb24", "Toggle", Relay_OffOut_8)) return;
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   void Relay_ToggleOut_8()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("c35ae785-e4c1-41a3-a578-8d3e2aacbb24", "Toggle", Relay_ToggleOut_8)) return;
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Puts local_7 into slot 0 of the toggle target array and turns it on with IgnoreChildren set
   /// to false. The result comes back through the toggle events wired in Awake.
   /// </summary>
   void Relay_TurnOn_8()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("c35ae785-e4c1-41a3-a578-8d3e2aacbb24", "Toggle", Relay_TurnOn_8)) return;
         int count_0 = (int) 0;
         if (local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject)
         {
            local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject;
         }
         if (logic_uScriptAct_Toggle_Target_8.Length <= count_0)
            Array.Resize<UnityEngine.GameObject>(ref logic_uScriptAct_Toggle_Target_8, count_0 + 1);
         logic_uScriptAct_Toggle_Target_8[count_0++] = local_7_UnityEngine_GameObject;
         logic_uScriptAct_Toggle_uScriptAct_Toggle_8.TurnOn(logic_uScriptAct_Toggle_Target_8, logic_uScriptAct_Toggle_IgnoreChildren_8);
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Builds the same one-element target as Relay_TurnOn_8 but calls the node's TurnOff input.
   /// </summary>
   void Relay_TurnOff_8()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("c35ae785-e4c1-41a3-a578-8d3e2aacbb24", "Toggle", Relay_TurnOff_8)) return;
         int count_0 = (int) 0;
         if (local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject)
         {
            local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject;
         }
         if (logic_uScriptAct_Toggle_Target_8.Length <= count_0)
            Array.Resize<UnityEngine.GameObject>(ref logic_uScriptAct_Toggle_Target_8, count_0 + 1);
         logic_uScriptAct_Toggle_Target_8[count_0++] = local_7_UnityEngine_GameObject;
         logic_uScriptAct_Toggle_uScriptAct_Toggle_8.TurnOff(logic_uScriptAct_Toggle_Target_8, logic_uScriptAct_Toggle_IgnoreChildren_8);
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Same target setup again, calling the node's Toggle input; any result also returns through the
   /// toggle events wired in Awake.
   /// </summary>
   void Relay_Toggle_8()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("c35ae785-e4c1-41a3-a578-8d3e2aacbb24", "Toggle", Relay_Toggle_8)) return;
         int count_0 = (int) 0;
         if (local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject)
         {
            local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject;
         }
         if (logic_uScriptAct_Toggle_Target_8.Length <= count_0)
            Array.Resize<UnityEngine.GameObject>(ref logic_uScriptAct_Toggle_Target_8, count_0 + 1);
         logic_uScriptAct_Toggle_Target_8[count_0++] = local_7_UnityEngine_GameObject;
         logic_uScriptAct_Toggle_uScriptAct_Toggle_8.Toggle(logic_uScriptAct_Toggle_Target_8, logic_uScriptAct_Toggle_IgnoreChildren_8);
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Looks up a ParticleSystem on the FX object and plays it. If the object has none this step
   /// does nothing, and Relay_OnOut_8 still starts the delay.
   /// </summary>
   void Relay_Play_9()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("59d0325b-0032-4cbb-870b-00deb4232638", "UnityEngine.ParticleSystem", Relay_Play_9)) return;
         UnityEngine.ParticleSystem instance = local_7_UnityEngine_GameObject.GetComponent<UnityEngine.ParticleSystem>();
         if(null != instance)
         {
            instance.Play();      }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at UnityEngine.ParticleSystem.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Routes on whether the saved state contains "Turn". True runs SetUpPourAnimation and then the
   /// animation check, in that order. False goes straight to RaiseOnCompleted.
   /// </summary>
   void Relay_In_10()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("10d9642b-b738-4339-b43d-fe9f7ad89dfc", "String Contains", Relay_In_10)) return;
         logic_uScriptCon_StringContains_Target_10 =  local_11_System_String;
         logic_uScriptCon_StringContains_uScriptCon_StringContains_10.In(logic_uScriptCon_StringContains_Target_10, logic_uScriptCon_StringContains_Value_10);
         
         bool test_0 = logic_uScriptCon_StringContains_uScriptCon_StringContains_10.True;
         bool test_1 = logic_uScriptCon_StringContains_uScriptCon_StringContains_10.False;
         if(test_0 == true)
         {
            Relay_SetUpPourAnimation_4();
            Relay_In_1();
         }
         if(test_1 == true)
         {
            Relay_RaiseOnCompleted_2();
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at String Contains.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Starts the one-second delay and arms DrivenDelay_12 so that Update polls it. AfterDelay is
   /// read right after In: if the node reports it at once, completion is raised here; otherwise
   /// Relay_DrivenDelay_12 raises it later.
   /// </summary>
   void Relay_In_12()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("76542a69-7b25-40b8-8853-c14201337168", "Delay", Relay_In_12)) return;
         logic_uScriptAct_Delay_uScriptAct_Delay_12.In(logic_uScriptAct_Delay_Duration_12);
         logic_uScriptAct_Delay_DrivenDelay_12 = true;
         
         bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay;
         if(test_0 == true)
         {
            Relay_RaiseOnCompleted_2();
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at Delay.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Called from Update while the flag is set. Completion needs both a true DrivenDelay() result
   /// and AfterDelay; a false result clears the flag and ends the polling.
   /// </summary>
   void Relay_DrivenDelay_12()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         logic_uScriptAct_Delay_DrivenDelay_12 = logic_uScriptAct_Delay_uScriptAct_Delay_12.DrivenDelay();
         if(logic_uScriptAct_Delay_DrivenDelay_12 && logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay)
         {
            Relay_RaiseOnCompleted_2();
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_OnDoneTurn.uscript at Delay.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Reports whether the delay is still being driven; it reads the flag without changing it.
   /// </summary>
   [Driven]
   public bool DrivenDelay_12()
   {
      return logic_uScriptAct_Delay_DrivenDelay_12;
   }
   
   /// <summary>
   /// Pushes local_7 and local_11 to the master component under two keys each, so the editor shows
   /// their current values. It runs on every Update that is not a breakpoint resume, and just
   /// before a break.
   /// </summary>
   void UpdateEditorValues()
   {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Event_OnDoneTurn.uscript:7", local_7_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("958747d8-e622-4be3-92b6-3ade9c045f00", local_7_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Event_OnDoneTurn.uscript:11", local_11_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ff528195-2b0d-4e28-95f3-1e1aa2836900", local_11_System_String);
   }
   
   /// <summary>
   /// Returns true when the calling relay must stop. While a pause is pending, every relay stops.
   /// On the first hit of a node with a breakpoint, it records that node as current, refreshes
   /// editor values, logs, pauses the editor and stores the caller for Update to resume.
   /// </summary>
   bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      if (m_Breakpoint) return true;
      if (uScript_MasterComponent.LatestMasterComponent.HasBreakpoint(guid))
      {
         // A matching id means this is the resumed call, so clearing it lets the node run once.
         // The next hit of the same node finds no current breakpoint and breaks again.
         if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         else
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            UpdateEditorValues();
            UnityEngine.Debug.Log("uScript BREAK Node:" + name + " ((Time: " + UnityEngine.Time.time + ")");
            UnityEngine.Debug.Break();
            m_ContinueExecution = new ContinueExecution(method);
            m_Breakpoint = true;
            return true;
         }
      }
      return false;
   }
   
}
