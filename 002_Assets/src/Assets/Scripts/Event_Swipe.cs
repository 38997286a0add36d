/*
 * Reacts to a swipe reported by a SwipeModul on the owning GameObject. When the module raises
 * OnInteractionDone, the handler copies the event info and runs its DirectionType string through a
 * four-way string switch. "Left" or "Right" plays the Swipe_Left or Swipe_Right animation on the
 * owner, and when that animation's Finished event fires it calls RaiseOnCompleted on the module;
 * "Up", "Down" or no match call RaiseOnCompleted at once. Each step passes through a relay method
 * that can pause on an editor breakpoint and resume from Update. Event_Swipe_Component is the
 * Unity component that forwards its lifecycle calls to one Event_Swipe instance.
 */
using System;
using UnityEngine;

[FriendlyNameAttribute("Untitled","")]
[NodePath("Graphs")]
[System.SerializableAttribute()]
public class Event_Swipe : uScriptLogic
{
   /// <summary>
   /// Upper bound on relay calls between resets; a relay that finds relayCallCount at or above this
   /// logs a possible infinite loop instead of running its node.
   /// </summary>
   private const int MaxRelayCallCount = 1000;
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Relay to re-run after a breakpoint pause; Update invokes it once and clears it.
   /// </summary>
   private ContinueExecution m_ContinueExecution;
   /// <summary>
   /// True while paused at a breakpoint; while set, CheckDebugBreak returns true for every node, so
   /// no relay proceeds until Update clears it.
   /// </summary>
   private bool m_Breakpoint;
   private int relayCallCount ;
   /// <summary>
   /// Stays null until SyncUnityHooks copies the parent into it, so it also marks that the
   /// SwipeModul subscription has already been made.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_0;
   /// <summary>
   /// Latest swipe direction, copied from the event and fed to the string switch.
   /// </summary>
   private string local_5_System_String  = string.Empty;
   private uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_2 = new uScriptAct_PlayAnimation( );
   /// <summary>
   /// Starts empty; the first Relay_In_2 grows it to length 1 and later calls overwrite slot 0 with
   /// the owner.
   /// </summary>
   private UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_2 = new UnityEngine.GameObject[]{};
   private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_2 ;
   private string logic_uScriptAct_PlayAnimation_Animation_2 = "Swipe_Left";
   private float logic_uScriptAct_PlayAnimation_SpeedFactor_2 = (float)1;
   private bool logic_uScriptAct_PlayAnimation_StopOtherAnimations_2 = (bool)true;
   private bool logic_uScriptAct_PlayAnimation_Out_2 = true;
   private uScriptCon_StringSwitch logic_uScriptCon_StringSwitch_uScriptCon_StringSwitch_3 = new uScriptCon_StringSwitch( );
   private string[] logic_uScriptCon_StringSwitch_Targets_3 = new string[]{};
   private string logic_uScriptCon_StringSwitch_A_3 = "Up";
   private string logic_uScriptCon_StringSwitch_B_3 = "Left";
   private string logic_uScriptCon_StringSwitch_C_3 = "Right";
   private string logic_uScriptCon_StringSwitch_D_3 = "Down";
   private bool logic_uScriptCon_StringSwitch_None_3 = true;
   private bool logic_uScriptCon_StringSwitch_Any_3 = true;
   private bool logic_uScriptCon_StringSwitch_All_3 = (bool)true;
   private bool logic_uScriptCon_StringSwitch_AMatch_3 = true;
   private bool logic_uScriptCon_StringSwitch_BMatch_3 = (bool)true;
   private bool logic_uScriptCon_StringSwitch_CMatch_3 = true;
   private bool logic_uScriptCon_StringSwitch_DMatch_3 = (bool)true;
   private uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_6 = new uScriptAct_PlayAnimation( );
   private UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_6 = new UnityEngine.GameObject[]{};
   private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_6 ;
   private string logic_uScriptAct_PlayAnimation_Animation_6 = "Swipe_Right";
   private float logic_uScriptAct_PlayAnimation_SpeedFactor_6 = (float)1;
   private bool logic_uScriptAct_PlayAnimation_StopOtherAnimations_6 = (bool)true;
   private bool logic_uScriptAct_PlayAnimation_Out_6 = true;
   /// <summary>
   /// Snapshot of the most recent InterActionModuleInfo; only DirectionType is read further on.
   /// </summary>
   private UnityEngine.GameObject event_UnityEngine_GameObject_Asset_4 ;
   private string event_UnityEngine_GameObject_ModuleType_4 = string.Empty;
   private string event_UnityEngine_GameObject_DirectionType_4 = string.Empty;
   private string event_UnityEngine_GameObject_ObjectConsitency_4 = string.Empty;
   private string event_UnityEngine_GameObject_ObjectState_4 = string.Empty;
   private string event_UnityEngine_GameObject_ObjectType_4 = string.Empty;
   private System.EventArgs method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_1 ;
   /// <summary>
   /// Sender and args handed unchanged to RaiseOnCompleted; nothing in this class reassigns them
   /// after initialization.
   /// </summary>
   private object method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_1  = string.Empty;
   
   public Event_Swipe ()
   {
   
   }
   
   /// <summary>
   /// Subscribes to the SwipeModul at most once, because owner_Connection_0 is non-null after the
   /// first pass; SetParent must run first or the owner stays null and nothing is hooked.
   /// </summary>
   private void SyncUnityHooks() {
      SyncEventListeners();
      if (null == owner_Connection_0) {
         owner_Connection_0 = parentGameObject;
         if (null != owner_Connection_0) {
            SwipeModul relayComponent = owner_Connection_0.GetComponent<SwipeModul>();
            if (null != relayComponent) {
               // If the parent has no SwipeModul, owner_Connection_0 is still set, so later calls
               // will not retry the subscription.
               relayComponent.OnInteractionDone += Instance_OnInteractionDone_4;
            }
         }
      }
   }
   
   private void SyncEventListeners() {
   }
   
   /// <summary>
   /// Mirrors SyncUnityHooks so the module no longer holds a delegate to this object after
   /// destruction.
   /// </summary>
   private void UnregisterEventListeners() {
      if (null != owner_Connection_0) {
         SwipeModul component = owner_Connection_0.GetComponent<SwipeModul>();
         if (null != component) {
            component.OnInteractionDone -= Instance_OnInteractionDone_4;
         }
      }
   }
   
   /// <summary>
   /// Every node object gets the same parent, so the animation and switch nodes act on the owning
   /// GameObject.
   /// </summary>
   public override void SetParent(GameObject g) {
      parentGameObject = g;
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_2.SetParent(g);
      logic_uScriptCon_StringSwitch_uScriptCon_StringSwitch_3.SetParent(g);
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_6.SetParent(g);
   }

   public void Awake() {
      // The Finished handlers are attached here and removed in OnDestroy; they are the only path
      // from a played animation to RaiseOnCompleted.
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_2.Finished += uScriptAct_PlayAnimation_Finished_2;
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_6.Finished += uScriptAct_PlayAnimation_Finished_6;
   }
   
   public void Start() {
      SyncUnityHooks();
   }
   
   public void Update() {
      // Counts under the limit are reset each frame, so the loop guard measures relay calls within
      // one frame; a count that has reached the limit is left as it is.
      if (relayCallCount < MaxRelayCallCount) {
         relayCallCount = 0;
      }
      // Resuming from a breakpoint: the continuation is cleared before it is invoked so a new
      // break inside it can store its own, and the rest of this frame's work is skipped.
      if (null != m_ContinueExecution) {
         ContinueExecution temp = m_ContinueExecution;
         m_ContinueExecution = null;
          m_Breakpoint = false;
         temp();
         return;
      }
      // Pushes the current direction string to the editor, then ticks both animation nodes so they
      // can detect when playback ends.
      UpdateEditorValues();
      SyncEventListeners();
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_2.Update();
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_6.Update();
   }
   
   /// <summary>
   /// Runs after the module unsubscription and the Finished detach, leaving no outside reference to
   /// these handlers.
   /// </summary>
   public void OnDestroy() {
      UnregisterEventListeners();
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_2.Finished -= uScriptAct_PlayAnimation_Finished_2;
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_6.Finished -= uScriptAct_PlayAnimation_Finished_6;
   }
   
   private void Instance_OnInteractionDone_4(object o, IInteractionModul.InterActionModuleInfo e) {
      // Same reset as in Update, so each incoming swipe starts with a fresh relay budget unless
      // the limit was already reached.
      if (relayCallCount < MaxRelayCallCount) {
         relayCallCount = 0;
      }
      
      event_UnityEngine_GameObject_Asset_4 = e.Asset;
      event_UnityEngine_GameObject_ModuleType_4 = e.ModuleType;
      event_UnityEngine_GameObject_DirectionType_4 = e.DirectionType;
      event_UnityEngine_GameObject_ObjectConsitency_4 = e.ObjectConsitency;
      event_UnityEngine_GameObject_ObjectState_4 = e.ObjectState;
      event_UnityEngine_GameObject_ObjectType_4 = e.ObjectType;
      // The whole chain runs synchronously inside the module's event call.
      Relay_OnInteractionDone_4();
   }
   
   private void uScriptAct_PlayAnimation_Finished_2(object o, EventArgs e) {
      Relay_Finished_2();
   }
   
   private void uScriptAct_PlayAnimation_Finished_6(object o, EventArgs e) {
      Relay_Finished_6();
   }
   
   
   
   
   
   /// <summary>
   /// Final node of every branch; it looks up the SwipeModul again on each call rather than caching
   /// it.
   /// </summary>
   private void Relay_RaiseOnCompleted_1() {
      // The post-increment compares the old value, so with a limit of 1000 the calls made while
      // the count is 0 through 999 run and the next one logs the loop error.
      if (relayCallCount++ < MaxRelayCallCount) {
         // If this returns true the call is abandoned here; the stored continuation re-enters this
         // same method later.
         if (CheckDebugBreak("92fa5643-678a-436a-b564-babee840836d", "SwipeModul", new ContinueExecution(Relay_RaiseOnCompleted_1))) {
            return;
         }
         SwipeModul component = owner_Connection_0.GetComponent<SwipeModul>();
         if (null != component) {
            component.RaiseOnCompleted(method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_1, method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_1);
         }
      }
      else {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_Swipe.uscript at SwipeModul.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Reached when the Swipe_Left animation reports Finished, not when it starts.
   /// </summary>
   private void Relay_Finished_2() {
      if (relayCallCount++ < MaxRelayCallCount) {
         if (CheckDebugBreak("b0aba68f-4d20-48fd-abfb-8e989405902f", "Play Animation", new ContinueExecution(Relay_Finished_2))) {
            return;
         }
         Relay_RaiseOnCompleted_1();
      }
      else {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_Swipe.uscript at Play Animation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Plays Swipe_Left on the owner; completion is signalled later through Relay_Finished_2.
   /// </summary>
   private void Relay_In_2() {
      if (relayCallCount++ < MaxRelayCallCount) {
         if (CheckDebugBreak("b0aba68f-4d20-48fd-abfb-8e989405902f", "Play Animation", new ContinueExecution(Relay_In_2))) {
            return;
         }
         {
            // Ensures the target array has a slot 0, then always writes the owner there, so the
            // node receives exactly one target.
            int index0 = 0;
            if (logic_uScriptAct_PlayAnimation_Target_2.Length <= index0) {
               System.Array.Resize(ref logic_uScriptAct_PlayAnimation_Target_2, index0 + 1);
            }
            logic_uScriptAct_PlayAnimation_Target_2[index0++] = owner_Connection_0;
         }
         // Speed factor 1, with other animations stopped; the wrap mode is the enum's default
         // since the field is never assigned.
         logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_2.In(logic_uScriptAct_PlayAnimation_Target_2, logic_uScriptAct_PlayAnimation_Animation_2, logic_uScriptAct_PlayAnimation_SpeedFactor_2, logic_uScriptAct_PlayAnimation_AnimWrapMode_2, logic_uScriptAct_PlayAnimation_StopOtherAnimations_2);
      }
      else {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_Swipe.uscript at Play Animation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Direction dispatcher; the direction string is the single target compared against the four
   /// case strings.
   /// </summary>
   private void Relay_In_3() {
      if (relayCallCount++ < MaxRelayCallCount) {
         if (CheckDebugBreak("d833064f-72e2-407c-b18d-5414ea0973b5", "String Switch", new ContinueExecution(Relay_In_3))) {
            return;
         }
         {
            int index0 = 0;
            if (logic_uScriptCon_StringSwitch_Targets_3.Length <= index0) {
               System.Array.Resize(ref logic_uScriptCon_StringSwitch_Targets_3, index0 + 1);
            }
            logic_uScriptCon_StringSwitch_Targets_3[index0++] = local_5_System_String;
         }
         logic_uScriptCon_StringSwitch_uScriptCon_StringSwitch_3.In(logic_uScriptCon_StringSwitch_Targets_3, logic_uScriptCon_StringSwitch_A_3, logic_uScriptCon_StringSwitch_B_3, logic_uScriptCon_StringSwitch_C_3, logic_uScriptCon_StringSwitch_D_3);
         // Each output flag is tested on its own, so every flag the switch sets true fires its
         // branch in order None, Up, Left, Right, Down.
         bool test_0 = logic_uScriptCon_StringSwitch_uScriptCon_StringSwitch_3.None;
          bool test_1 = logic_uScriptCon_StringSwitch_uScriptCon_StringSwitch_3.AMatch;
          bool test_2 = logic_uScriptCon_StringSwitch_uScriptCon_StringSwitch_3.BMatch;
          bool test_3 = logic_uScriptCon_StringSwitch_uScriptCon_StringSwitch_3.CMatch;
          bool test_4 = logic_uScriptCon_StringSwitch_uScriptCon_StringSwitch_3.DMatch;
          // --- RelayIn: None
         if ( test_0 == true ) 
         {
            Relay_RaiseOnCompleted_1();
         }
         
         
         // --- RelayIn: Up
         if ( test_1 == true ) 
         {
            Relay_RaiseOnCompleted_1();
         }
         
         
         // --- RelayIn: Left
         if ( test_2 == true ) 
         {
            Relay_In_2();
         }
         
         
         // --- RelayIn: Right
         if ( test_3 == true ) 
         {
            Relay_In_6();
         }
         
         
         // --- RelayIn: Down
         if ( test_4 == true ) 
         {
            Relay_RaiseOnCompleted_1();
         }
         
         
      }
      else {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_Swipe.uscript at String Switch.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Entry relay; unlike the others it does not increment relayCallCount, since the event handler
   /// has just reset it.
   /// </summary>
   private void Relay_OnInteractionDone_4() {
      
      if (CheckDebugBreak("7647aa8a-9d74-4f18-bcaa-c4780bea54af", "SwipeModul", new ContinueExecution(Relay_OnInteractionDone_4))) {
         return;
      }

      // Only the direction is used; e.g. "Right" routes to Relay_In_6 and the Swipe_Right
      // animation.
      local_5_System_String = event_UnityEngine_GameObject_DirectionType_4;
      
      Relay_In_3();
   }
   
   /// <summary>
   /// Reached when the Swipe_Right animation reports Finished.
   /// </summary>
   private void Relay_Finished_6() {
      if (relayCallCount++ < MaxRelayCallCount) {
         if (CheckDebugBreak("eb5b00fd-3b6e-4a3a-bead-07437b92225c", "Play Animation", new ContinueExecution(Relay_Finished_6))) {
            return;
         }
         Relay_RaiseOnCompleted_1();
      }
      else {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_Swipe.uscript at Play Animation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Same single-target setup as Relay_In_2, for Swipe_Right.
   /// </summary>
   private void Relay_In_6() {
      if (relayCallCount++ < MaxRelayCallCount) {
         if (CheckDebugBreak("eb5b00fd-3b6e-4a3a-bead-07437b92225c", "Play Animation", new ContinueExecution(Relay_In_6))) {
            return;
         }
         {
            int index0 = 0;
            if (logic_uScriptAct_PlayAnimation_Target_6.Length <= index0) {
               System.Array.Resize(ref logic_uScriptAct_PlayAnimation_Target_6, index0 + 1);
            }
            logic_uScriptAct_PlayAnimation_Target_6[index0++] = owner_Connection_0;
         }
         logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_6.In(logic_uScriptAct_PlayAnimation_Target_6, logic_uScriptAct_PlayAnimation_Animation_6, logic_uScriptAct_PlayAnimation_SpeedFactor_6, logic_uScriptAct_PlayAnimation_AnimWrapMode_6, logic_uScriptAct_PlayAnimation_StopOtherAnimations_6);
      }
      else {
         uScriptDebug.Log("Possible infinite loop detected in uScript Event_Swipe.uscript at Play Animation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   private delegate void ContinueExecution();
   /// <summary>
   /// Publishes the direction string to the latest master component under two keys, so editor views
   /// of that value stay current.
   /// </summary>
   private void UpdateEditorValues() {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Event_Swipe.uscript:5", (object)(local_5_System_String));
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0ad537ed-752d-40e2-9ea8-f9fda8c18048", (object)(local_5_System_String));
   }

   /// <summary>
   /// Returns true when the caller must stop. Trace: the first hit on a node with a breakpoint
   /// stores guid and continuation, pauses the editor and returns true; Update later clears the
   /// flag and reruns the relay, which calls this again, finds CurrentBreakpoint equal to guid,
   /// clears it and returns false so the node runs.
   /// </summary>
   private bool CheckDebugBreak(string guid, string name, ContinueExecution method) {
      // While one break is pending, any other relay reached in the meantime is dropped rather than
      // queued; only one continuation is held.
      if (m_Breakpoint) {
         return true;
      }

      if (uScript_MasterComponent.LatestMasterComponent.HasBreakpoint(guid))
      {      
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
            // The method handed in is the relay itself, so resuming re-enters it from the top,
            // including its counter increment.
            m_ContinueExecution = new ContinueExecution(method);
            m_Breakpoint = true;
            return true;
         }
      }
      return false;
   }

}

/// <summary>
/// Unity-facing wrapper that owns one Event_Swipe and forwards Awake, Start, Update and OnDestroy
/// to it.
/// </summary>
[AddComponentMenu("uScript/Graphs/Event_Swipe")]
public class Event_Swipe_Component : uScriptCode
{
   public Event_Swipe uScript = new Event_Swipe();

   private void Awake()
   {
        
       useGUILayout = false;
       
       // Awake on the logic attaches the Finished handlers before SetParent supplies the
       // GameObject, and both happen before Start subscribes to the module.
       uScript.Awake();
       uScript.SetParent(this.gameObject);
       // If the runtime version string differs from the expected one, an error is logged, the
       // logic reference is cleared and the editor is paused.
       if ("1.CMR" != uScript_MasterComponent.Version)
       {
          uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
          this.uScript = null;
          Debug.Break();
       }
   }
   
   private void Start()
   {
      // Start is where the SwipeModul subscription happens, using the parent set in Awake.
      uScript.Start();
   }
   
   private void Update()
   {
      // Drives the per-frame reset, breakpoint resumption and animation ticks.
      uScript.Update();
   }

   private void OnDestroy()
   {
      // Forwards destruction so the logic can detach from the module and from its animation nodes.
      uScript.OnDestroy();
   }   

}
