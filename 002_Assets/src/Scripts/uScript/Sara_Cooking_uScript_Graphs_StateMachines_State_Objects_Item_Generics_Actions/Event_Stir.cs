/*
 * Plays a "Stir" animation on the object it is attached to when that object's ItemAssetController
 * reports a finished interaction whose current object state is "Stir". SetParent has to run before
 * Start, because Start takes the owner from the parent and subscribes to the controller's five
 * events on it. Each event copies its KitchenObjectInfo into fields and stores the current state
 * in a local string. Only OnInteractionDone goes on to compare that string with "Stir" and, on a
 * match, start the animation node, which Update then drives each frame. A per-frame relay counter
 * stops runaway chains of calls, and CheckDebugBreak can halt any relay and resume it from Update
 * on a later frame.
 */
using System;
using UnityEngine;

[NodePath("Graphs")]
[FriendlyName("Untitled","")]
[System.Serializable]
public class Event_Stir : uScriptLogic
{
   /// <summary>
   /// Budget of relay calls between resets. Each relay runs its body only while relayCallCount++ is
   /// below this: at a count of 999 the call passes and the count becomes 1000, and every later
   /// call logs the loop error instead.
   /// </summary>
   private const int MaxRelayCallCount = 1000;
   /// <summary>
   /// Set by SetParent and copied into owner_Connection_3 by SyncUnityHooks; it is null until
   /// SetParent runs.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   //Define our delegate


   private delegate void ContinueExecution();
   //Our delegate for the debug breakpoint


   private ContinueExecution m_ContinueExecution;
   /// <summary>
   /// True while execution is halted at a breakpoint; every CheckDebugBreak call then returns true,
   /// so all relays stop until Update runs the stored continuation.
   /// </summary>
   private bool m_Breakpoint = false;

//define outgoing calls count holders
private int relayCallCount = 0;

//Instantiate variables
private UnityEngine.GameObject owner_Connection_3 = null;
private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_1 = UnityEngine.WrapMode.Default;
/// <summary>
/// Latest CurrentObjectState from any controller event; only the InteractionDone path compares it,
/// and UpdateEditorValues shows it in the editor each frame.
/// </summary>
private System.String local_0_System_String = System.String.Empty;
private uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_1 = new uScriptAct_PlayAnimation();
/// <summary>
/// Starts empty; Relay_In_1 grows it to one slot holding the owner before each play.
/// </summary>
private UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_1 = new UnityEngine.GameObject[0];
/// <summary>
/// Name of the clip passed to the animation node; it matches the state string in
/// logic_uScriptCon_CompareString_B_2.
/// </summary>
private System.String logic_uScriptAct_PlayAnimation_Animation_1 = "Stir";
private System.Single logic_uScriptAct_PlayAnimation_SpeedFactor_1 = 1f;
/// <summary>
/// Passed as true, so starting the stir clip asks the node to stop the other animations on the
/// target.
/// </summary>
private System.Boolean logic_uScriptAct_PlayAnimation_StopOtherAnimations_1 = true;
private bool logic_uScriptAct_PlayAnimation_Out_1 = true;
private uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_2 = new uScriptCon_CompareString();
private System.String logic_uScriptCon_CompareString_A_2 = System.String.Empty;
/// <summary>
/// The value the stored object state must match for the animation to play.
/// </summary>
private System.String logic_uScriptCon_CompareString_B_2 = "Stir";
private bool logic_uScriptCon_CompareString_Same_2 = true;
private bool logic_uScriptCon_CompareString_Different_2 = true;
/// <summary>
/// These eleven fields receive a copy of each event's KitchenObjectInfo; of them, the relays read
/// only CurrentObjectState.
/// </summary>
private System.String event_UnityEngine_GameObject_CurrentObjectConsitency_4 = System.String.Empty;
private System.String event_UnityEngine_GameObject_CurrentObjectState_4 = System.String.Empty;
private System.String event_UnityEngine_GameObject_CurrentObjectType_4 = System.String.Empty;
private System.String event_UnityEngine_GameObject_CurrentAssetId_4 = System.String.Empty;
private System.String event_UnityEngine_GameObject_CurrentAtlasId_4 = System.String.Empty;
private System.String event_UnityEngine_GameObject_ResultObjectConsitency_4 = System.String.Empty;
private System.String event_UnityEngine_GameObject_ResultObjectState_4 = System.String.Empty;
private System.String event_UnityEngine_GameObject_ResultObjectType_4 = System.String.Empty;
private System.String event_UnityEngine_GameObject_ResultAssetId_4 = System.String.Empty;
private System.String event_UnityEngine_GameObject_ResultAtlasId_4 = System.String.Empty;
private System.String event_UnityEngine_GameObject_ReplacementLogic_4 = System.String.Empty;
   //constructor
   public Event_Stir()
   {

   }

   /// <summary>
   /// Both nodes get the same parent object, so they act on the GameObject this graph belongs to.
   /// </summary>
   public override void SetParent(UnityEngine.GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_1.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_2.SetParent(g);
   }

   //Awake is called when the script object is being loaded.
   public void Awake()
   {
      // Subscribed here and removed in OnDestroy; removing with a new delegate instance works
      // because C# delegates compare equal by target and method.
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_1.Finished += new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_1);
   }

   //Start is called just before any of the Update methods is called the first time.
   public void Start()
   {
      // Controller events are hooked once, here, so a parent set after Start is never connected.
      SyncUnityHooks();
   }

   public void Update()
   {

      // Resets only while below the limit; once the count has reached 1000 it is left as is, so
      // later relays keep logging the loop error.
      if (this.relayCallCount<MaxRelayCallCount)
      {
         //The relay call count is below the count limit so reset the count.
         this.relayCallCount = 0;
      }

      // Resuming a breakpoint: the flag and continuation are cleared before the call so the
      // resumed relay does not see itself still paused, and the return skips the rest of this
      // frame's work.
      if(m_ContinueExecution != null)
      {
         ContinueExecution continueDelegate = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         continueDelegate();
         return;
      }


      UpdateEditorValues();
      SyncEventListeners();
      // The animation node is advanced every frame, including frames with nothing playing.
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_1.Update();

   }



   public void OnDestroy()
   {
      UnregisterEventListeners();
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_1.Finished -= new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_1);
   }

   /// <summary>
   /// Runs only while owner_Connection_3 is null; if the parent has no ItemAssetController, the
   /// owner is still stored and no subscription is made.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();
      if (null == owner_Connection_3)
      {
         owner_Connection_3 = parentGameObject;
         if (null != owner_Connection_3)
         {
            ItemAssetController x = owner_Connection_3.GetComponent<ItemAssetController>();
            if (null != x)
            {
               // All five controller events are routed to the proxy methods below;
               // UnregisterEventListeners removes the same five.
               x.OnInteractionDone += new ItemAssetController.uScriptEventHandler(Instance_OnInteractionDone_4);
               x.OnCompleted += new ItemAssetController.uScriptEventHandler(Instance_OnCompleted_4);
               x.OnInteractionInitialised += new ItemAssetController.uScriptEventHandler(Instance_OnInteractionInitialised_4);
               x.OnInteractionStarted += new ItemAssetController.uScriptEventHandler(Instance_OnInteractionStarted_4);
               x.OnInteractionAborted += new ItemAssetController.uScriptEventHandler(Instance_OnInteractionAborted_4);
            }
         }
      }
   }

   void SyncEventListeners()
   {
   }

   void UnregisterEventListeners()
   {
      // Uses the owner stored by SyncUnityHooks, so nothing is removed if Start never set it.
      if (null != owner_Connection_3)
      {
         ItemAssetController x = owner_Connection_3.GetComponent<ItemAssetController>();
         if (null != x)
         {
            x.OnInteractionDone -= new ItemAssetController.uScriptEventHandler(Instance_OnInteractionDone_4);
            x.OnCompleted -= new ItemAssetController.uScriptEventHandler(Instance_OnCompleted_4);
            x.OnInteractionInitialised -= new ItemAssetController.uScriptEventHandler(Instance_OnInteractionInitialised_4);
            x.OnInteractionStarted -= new ItemAssetController.uScriptEventHandler(Instance_OnInteractionStarted_4);
            x.OnInteractionAborted -= new ItemAssetController.uScriptEventHandler(Instance_OnInteractionAborted_4);
         }
      }
   }
/* uScript Event Proxy Functions */

void Instance_OnInteractionDone_4(object o, ItemAssetController.KitchenObjectInfo e)
{
   // Each controller event gives the relays a fresh budget, as Update does each frame.
   if (this.relayCallCount<MaxRelayCallCount)
   {
      //The relay call count is below the count limit so reset the count.
      this.relayCallCount = 0;
   }

// Copies every field of the event data; the next relay reads CurrentObjectState from these fields.
event_UnityEngine_GameObject_CurrentObjectConsitency_4 = e.CurrentObjectConsitency;
event_UnityEngine_GameObject_CurrentObjectState_4 = e.CurrentObjectState;
event_UnityEngine_GameObject_CurrentObjectType_4 = e.CurrentObjectType;
event_UnityEngine_GameObject_CurrentAssetId_4 = e.CurrentAssetId;
event_UnityEngine_GameObject_CurrentAtlasId_4 = e.CurrentAtlasId;
event_UnityEngine_GameObject_ResultObjectConsitency_4 = e.ResultObjectConsitency;
event_UnityEngine_GameObject_ResultObjectState_4 = e.ResultObjectState;
event_UnityEngine_GameObject_ResultObjectType_4 = e.ResultObjectType;
event_UnityEngine_GameObject_ResultAssetId_4 = e.ResultAssetId;
event_UnityEngine_GameObject_ResultAtlasId_4 = e.ResultAtlasId;
event_UnityEngine_GameObject_ReplacementLogic_4 = e.ReplacementLogic;
// Unlike the other four handlers, this path goes on to the string comparison and can start the
// animation.
Relay_OnInteractionDone_4();
}

void Instance_OnCompleted_4(object o, ItemAssetController.KitchenObjectInfo e)
{
   if (this.relayCallCount<MaxRelayCallCount)
   {
      //The relay call count is below the count limit so reset the count.
      this.relayCallCount = 0;
   }

event_UnityEngine_GameObject_CurrentObjectConsitency_4 = e.CurrentObjectConsitency;
event_UnityEngine_GameObject_CurrentObjectState_4 = e.CurrentObjectState;
event_UnityEngine_GameObject_CurrentObjectType_4 = e.CurrentObjectType;
event_UnityEngine_GameObject_CurrentAssetId_4 = e.CurrentAssetId;
event_UnityEngine_GameObject_CurrentAtlasId_4 = e.CurrentAtlasId;
event_UnityEngine_GameObject_ResultObjectConsitency_4 = e.ResultObjectConsitency;
event_UnityEngine_GameObject_ResultObjectState_4 = e.ResultObjectState;
event_UnityEngine_GameObject_ResultObjectType_4 = e.ResultObjectType;
event_UnityEngine_GameObject_ResultAssetId_4 = e.ResultAssetId;
event_UnityEngine_GameObject_ResultAtlasId_4 = e.ResultAtlasId;
event_UnityEngine_GameObject_ReplacementLogic_4 = e.ReplacementLogic;
// Only stores the state string; a completed event never triggers the animation.
Relay_OnCompleted_4();
}

void Instance_OnInteractionInitialised_4(object o, ItemAssetController.KitchenObjectInfo e)
{
   if (this.relayCallCount<MaxRelayCallCount)
   {
      //The relay call count is below the count limit so reset the count.
      this.relayCallCount = 0;
   }

event_UnityEngine_GameObject_CurrentObjectConsitency_4 = e.CurrentObjectConsitency;
event_UnityEngine_GameObject_CurrentObjectState_4 = e.CurrentObjectState;
event_UnityEngine_GameObject_CurrentObjectType_4 = e.CurrentObjectType;
event_UnityEngine_GameObject_CurrentAssetId_4 = e.CurrentAssetId;
event_UnityEngine_GameObject_CurrentAtlasId_4 = e.CurrentAtlasId;
event_UnityEngine_GameObject_ResultObjectConsitency_4 = e.ResultObjectConsitency;
event_UnityEngine_GameObject_ResultObjectState_4 = e.ResultObjectState;
event_UnityEngine_GameObject_ResultObjectType_4 = e.ResultObjectType;
event_UnityEngine_GameObject_ResultAssetId_4 = e.ResultAssetId;
event_UnityEngine_GameObject_ResultAtlasId_4 = e.ResultAtlasId;
event_UnityEngine_GameObject_ReplacementLogic_4 = e.ReplacementLogic;
// Only stores the state string, so a later InteractionDone event overwrites it before any
// comparison.
Relay_OnInteractionInitialised_4();
}

void Instance_OnInteractionStarted_4(object o, ItemAssetController.KitchenObjectInfo e)
{
   if (this.relayCallCount<MaxRelayCallCount)
   {
      //The relay call count is below the count limit so reset the count.
      this.relayCallCount = 0;
   }

event_UnityEngine_GameObject_CurrentObjectConsitency_4 = e.CurrentObjectConsitency;
event_UnityEngine_GameObject_CurrentObjectState_4 = e.CurrentObjectState;
event_UnityEngine_GameObject_CurrentObjectType_4 = e.CurrentObjectType;
event_UnityEngine_GameObject_CurrentAssetId_4 = e.CurrentAssetId;
event_UnityEngine_GameObject_CurrentAtlasId_4 = e.CurrentAtlasId;
event_UnityEngine_GameObject_ResultObjectConsitency_4 = e.ResultObjectConsitency;
event_UnityEngine_GameObject_ResultObjectState_4 = e.ResultObjectState;
event_UnityEngine_GameObject_ResultObjectType_4 = e.ResultObjectType;
event_UnityEngine_GameObject_ResultAssetId_4 = e.ResultAssetId;
event_UnityEngine_GameObject_ResultAtlasId_4 = e.ResultAtlasId;
event_UnityEngine_GameObject_ReplacementLogic_4 = e.ReplacementLogic;
// Only stores the state string.
Relay_OnInteractionStarted_4();
}

void Instance_OnInteractionAborted_4(object o, ItemAssetController.KitchenObjectInfo e)
{
   if (this.relayCallCount<MaxRelayCallCount)
   {
      //The relay call count is below the count limit so reset the count.
      this.relayCallCount = 0;
   }

event_UnityEngine_GameObject_CurrentObjectConsitency_4 = e.CurrentObjectConsitency;
event_UnityEngine_GameObject_CurrentObjectState_4 = e.CurrentObjectState;
event_UnityEngine_GameObject_CurrentObjectType_4 = e.CurrentObjectType;
event_UnityEngine_GameObject_CurrentAssetId_4 = e.CurrentAssetId;
event_UnityEngine_GameObject_CurrentAtlasId_4 = e.CurrentAtlasId;
event_UnityEngine_GameObject_ResultObjectConsitency_4 = e.ResultObjectConsitency;
event_UnityEngine_GameObject_ResultObjectState_4 = e.ResultObjectState;
event_UnityEngine_GameObject_ResultObjectType_4 = e.ResultObjectType;
event_UnityEngine_GameObject_ResultAssetId_4 = e.ResultAssetId;
event_UnityEngine_GameObject_ResultAtlasId_4 = e.ResultAtlasId;
event_UnityEngine_GameObject_ReplacementLogic_4 = e.ReplacementLogic;
// Only stores the state string.
Relay_OnInteractionAborted_4();
}

void uScriptAct_PlayAnimation_Finished_1(object o, EventArgs e)
{
// Called when the animation node raises Finished.
Relay_Finished_1();
}
/* End uScript Event Proxy Functions */

//Relay In and Relay Out

   private void Relay_Finished_1()
   {
      // Only counts the call and checks for a breakpoint; no further node follows the finished
      // animation.
      if(relayCallCount++ < MaxRelayCallCount)
      {
      if(CheckDebugBreak("5db5977d-6cfa-4fb7-9642-7ef78542a8c8", "Play Animation", Relay_Finished_1)){return;}
      }else{
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_Stir.uscript at Play Animation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   void Relay_In_1()
   {
      if(relayCallCount++ < MaxRelayCallCount)
      {
       // If halted here, Update calls Relay_In_1 again, which counts as a second relay call.
       if(CheckDebugBreak("5db5977d-6cfa-4fb7-9642-7ef78542a8c8", "Play Animation", Relay_In_1)){return;}
         int plugCounter = 0;
         // With plugCounter at 0, an empty array is resized to length 1 on the first call; later
         // calls find length 1 and reuse the slot.
         if (logic_uScriptAct_PlayAnimation_Target_1.Length <= plugCounter) System.Array.Resize<UnityEngine.GameObject>(ref logic_uScriptAct_PlayAnimation_Target_1, plugCounter + 1);
         // The owner fills slot 0, so the animation always targets the object the controller
         // belongs to.
         logic_uScriptAct_PlayAnimation_Target_1[plugCounter++] = owner_Connection_3;
         // Plays "Stir" at speed factor 1 with the default wrap mode.
         logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_1.In(logic_uScriptAct_PlayAnimation_Target_1, logic_uScriptAct_PlayAnimation_Animation_1, logic_uScriptAct_PlayAnimation_SpeedFactor_1, logic_uScriptAct_PlayAnimation_AnimWrapMode_1, logic_uScriptAct_PlayAnimation_StopOtherAnimations_1);
      }else{
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_Stir.uscript at Play Animation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   /// <summary>
   /// Compares the stored state with "Stir"; for example a state of "Stir" sets Same and calls
   /// Relay_In_1, while any other value ends the chain here.
   /// </summary>
   void Relay_In_2()
   {
      if(relayCallCount++ < MaxRelayCallCount)
      {
       if(CheckDebugBreak("61397ef8-b0c6-45b5-812e-87ac7f0a9c69", "Compare String", Relay_In_2)){return;}
         // The node input is refreshed from the local string on every call, so it reflects the
         // most recent event.
         logic_uScriptCon_CompareString_A_2 = local_0_System_String;
         logic_uScriptCon_CompareString_uScriptCon_CompareString_2.In(logic_uScriptCon_CompareString_A_2, logic_uScriptCon_CompareString_B_2);
         bool test = logic_uScriptCon_CompareString_uScriptCon_CompareString_2.Same;
         if(test == true)
         {
            Relay_In_1();
         }
      }else{
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_Stir.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   private void Relay_OnInteractionDone_4()
   {
      if(CheckDebugBreak("fdf4933a-4b89-4a6f-8822-cc2ee0c1d264", "ItemAssetController", Relay_OnInteractionDone_4)){return;}
      // The state is stored before the comparison, so Relay_In_2 sees this event's value.
      local_0_System_String = event_UnityEngine_GameObject_CurrentObjectState_4;
      Relay_In_2();
   }

   private void Relay_OnCompleted_4()
   {
      if(CheckDebugBreak("fdf4933a-4b89-4a6f-8822-cc2ee0c1d264", "ItemAssetController", Relay_OnCompleted_4)){return;}
      local_0_System_String = event_UnityEngine_GameObject_CurrentObjectState_4;
   }

   private void Relay_OnInteractionInitialised_4()
   {
      if(CheckDebugBreak("fdf4933a-4b89-4a6f-8822-cc2ee0c1d264", "ItemAssetController", Relay_OnInteractionInitialised_4)){return;}
      local_0_System_String = event_UnityEngine_GameObject_CurrentObjectState_4;
   }

   private void Relay_OnInteractionStarted_4()
   {
      if(CheckDebugBreak("fdf4933a-4b89-4a6f-8822-cc2ee0c1d264", "ItemAssetController", Relay_OnInteractionStarted_4)){return;}
      local_0_System_String = event_UnityEngine_GameObject_CurrentObjectState_4;
   }

   private void Relay_OnInteractionAborted_4()
   {
      if(CheckDebugBreak("fdf4933a-4b89-4a6f-8822-cc2ee0c1d264", "ItemAssetController", Relay_OnInteractionAborted_4)){return;}
      local_0_System_String = event_UnityEngine_GameObject_CurrentObjectState_4;
   }

   void UpdateEditorValues()
   {
      // Publishes the local string to the master component under two keys so the editor can
      // display its current value.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Event_Stir.uscript:0", local_0_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("be2e1285-5d0a-4557-b591-45deb7ddae6b", local_0_System_String);
   }


   /// <summary>
   /// Returns true when the calling relay must stop. Already paused: true at once. A breakpoint set
   /// on this node: if it is the current one, it is cleared and false lets the relay run; otherwise
   /// it becomes current, values are pushed, the editor is paused, the relay is stored for Update
   /// and true is returned.
   /// </summary>
   bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      if(m_Breakpoint == true)
      {
         return true;
      }
      // Without a breakpoint on this node the relay always runs on.
      if(uScript_MasterComponent.LatestMasterComponent.HasBreakpoint(guid))
      {
         // Reached on the resumed call from Update: the breakpoint that halted this node was
         // recorded as current, so clearing it lets the same relay pass this time.
         if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            UpdateEditorValues();
            Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + ")");
            Debug.Break();
            // Stores the relay itself so Update can call it again after the pause, going through
            // this check a second time.
            m_ContinueExecution = new ContinueExecution(method);
            m_Breakpoint = true;
            return true;
         }
      }

      return false;
   }
}
