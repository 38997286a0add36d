/*
 * Plays a pour sequence on the GameObject that owns the graph. When that object is enabled, the
 * graph plays "Pour_Start". When that animation finishes, it starts the particle system on the
 * scene object named "FX", waits out a delay of 2.5 that Update polls, and then plays "Pour_End".
 * Start must run after SetParent, because SyncUnityHooks binds to the parent recorded there. All
 * relays share one call counter capped at 1000. They also share one pending-continuation slot,
 * which lets an editor breakpoint pause a node and resume it on a later Update.
 */
using System;

using UnityEngine;

[Serializable]
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]

public class Event_Pour : uScriptLogic
{
  /// <summary>
  /// Cap on guarded relay calls between counter resets. Each guarded relay post-increments the
  /// counter. With 999 calls already made, the next call still runs (999 &lt; 1000), and the call
  /// after that stops and logs.
  /// </summary>
  private const int MaxRelayCallCount = 1000;
  private GameObject parentGameObject;
  private uScript_GUI thisScriptsOnGuiListener;

  /// <summary>
  /// Resolves the scene objects the graph needs and subscribes to the owner's lifecycle events. The
  /// "FX" lookup runs only while the field is null, and the owner is bound only while it is null,
  /// so repeat calls do not subscribe twice. If the parent has no uScript_GameObject, one is added
  /// here, because its EnableEvent is what starts the sequence.
  /// </summary>
  private void SyncUnityHooks()
  {
    SyncEventListeners();
    if (null == local_4_UnityEngine_GameObject)
    {
      local_4_UnityEngine_GameObject = (GameObject.Find("FX"));
    }
    if (local_4_UnityEngine_GameObject_previous != local_4_UnityEngine_GameObject)
    {
      local_4_UnityEngine_GameObject_previous = local_4_UnityEngine_GameObject;
    }
    if (null == owner_Connection_1)
    {
      owner_Connection_1 = parentGameObject;
      if (null != owner_Connection_1)
      {
        uScript_GameObject instance = owner_Connection_1.GetComponent<uScript_GameObject>() as uScript_GameObject;
        if (null == instance)
        {
          instance = owner_Connection_1.AddComponent<uScript_GameObject>() as uScript_GameObject;
        }
        if (null != instance)
        {
          instance.EnableEvent += new uScript_GameObject.uScriptEventHandler(Instance_EnableEvent_2);
          instance.DisableEvent += new uScript_GameObject.uScriptEventHandler(Instance_DisableEvent_2);
          instance.DestroyEvent += new uScript_GameObject.uScriptEventHandler(Instance_DestroyEvent_2);
        }
      }
    }
  }

  private void SyncEventListeners()
    {
    }

    /// <summary>
    /// Removing freshly built delegates works because C# delegate equality compares target and
    /// method, so these match the handlers added in SyncUnityHooks.
    /// </summary>
    private void UnregisterEventListeners()
    {
    if ( null != owner_Connection_1 )
      {
      uScript_GameObject  instance = owner_Connection_1.GetComponent<uScript_GameObject>() as uScript_GameObject;
      if ( null != instance )
        {
        instance.EnableEvent -= new uScript_GameObject.uScriptEventHandler(Instance_EnableEvent_2);
        instance.DisableEvent -= new uScript_GameObject.uScriptEventHandler(Instance_DisableEvent_2);
        instance.DestroyEvent -= new uScript_GameObject.uScriptEventHandler(Instance_DestroyEvent_2);
        }
      }
    }

  /// <summary>
  /// Call this before Start. It records the parent that SyncUnityHooks later binds as owner and
  /// hands it to all three logic nodes.
  /// </summary>
  public override void SetParent(GameObject g)
  {
  parentGameObject = g;
    logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_0.SetParent(g);
    logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.SetParent(g);
    logic_uScriptAct_Delay_uScriptAct_Delay_6.SetParent(g);
  }

  /// <summary>
  /// Subscribes to the Finished event of both animation nodes; OnDestroy removes the same two
  /// handlers.
  /// </summary>
  public void Awake()
  {
    logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_0.Finished += new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_0);
    logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Finished += new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_3);
  }

  public void Start()
  {
    SyncUnityHooks();
  }

  public void Update()
  {
  // The counter is cleared only while it is below the cap. Once a runaway chain pushes it to 1000,
  // it stays there, and every guarded relay keeps logging and returning.
  if (relayCallCount < MaxRelayCallCount)
  {
  relayCallCount = 0;
  }
  // A breakpoint left a relay waiting. The slot and the halt flag are cleared first so
  // CheckDebugBreak lets the relay through. The relay then runs again, and the rest of this frame,
  // including editor values and node updates, is skipped.
  if (m_ContinueExecution != null)
    {
    ContinueExecution temp = m_ContinueExecution; 
    m_ContinueExecution = null;
    m_Breakpoint = false;
      temp();
    return;
    }
    UpdateEditorValues();
    SyncEventListeners();
    logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_0.Update();
    logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Update();
    // While the delay node is driven, poll it every frame until it reports it is done.
    if ( logic_uScriptAct_Delay_DrivenDelay_6 )
    {
    Relay_DrivenDelay_6();
    }
  }

  public void OnDestroy()
  {
    // Drops the owner event subscriptions and both finish handlers so the logic nodes and the
    // owner no longer call into this graph.
    UnregisterEventListeners();
    logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_0.Finished -= new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_0);
    logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.Finished -= new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_3);
  }

  /// <summary>
  /// Each lifecycle handler starts a new chain, so it clears the counter under the same rule as
  /// Update before relaying.
  /// </summary>
  private void Instance_EnableEvent_2(object o, EventArgs e)
  {
  if (relayCallCount < MaxRelayCallCount)
  {
  relayCallCount = 0;
  }
    Relay_EnableEvent_2();
  }

  private void Instance_DisableEvent_2(object o, EventArgs e)
  {
  if (relayCallCount < MaxRelayCallCount)
  {
  relayCallCount = 0;
  }
    Relay_DisableEvent_2();
  }

  private void Instance_DestroyEvent_2(object o, EventArgs e)
  {
  if (relayCallCount < MaxRelayCallCount)
  {
  relayCallCount = 0;
  }
    Relay_DestroyEvent_2();
  }

  /// <summary>
  /// Animation finish callbacks relay without touching the counter, so their chains count on from
  /// the value left in it.
  /// </summary>
  void uScriptAct_PlayAnimation_Finished_0(object o, EventArgs e)
  {
    Relay_Finished_0();
  }

  void uScriptAct_PlayAnimation_Finished_3(object o, EventArgs e)
  {
    Relay_Finished_3();
  }

    private void Relay_Finished_0()
    {
      if (relayCallCount++ >= MaxRelayCallCount) {uScriptDebug.Log("Possible infinite loop detected in uScript Event_Pour.uscript at Play Animation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error); return;}
      if ( CheckDebugBreak("4ce24aec-cd89-4071-92f5-bbb7ea3b1f1a", "Play Animation", new ContinueExecution(this.Relay_Finished_0) ) ) { return; }
  // When the start animation ends, the sequence continues to the particle step.
  Relay_Play_5();
    }

  private void Relay_In_0()
  {
  if (relayCallCount++ >= MaxRelayCallCount) {uScriptDebug.Log("Possible infinite loop detected in uScript Event_Pour.uscript at Play Animation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error); return;}
  if ( CheckDebugBreak("4ce24aec-cd89-4071-92f5-bbb7ea3b1f1a", "Play Animation", new ContinueExecution(this.Relay_In_0)) ) { return; }
  { int index = 0;
  if (logic_uScriptAct_PlayAnimation_Target_0.Length <= index)
    {
      Array.Resize(ref logic_uScriptAct_PlayAnimation_Target_0, index + 1);
    }
    logic_uScriptAct_PlayAnimation_Target_0[index++] = owner_Connection_1;
  }
  logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_0.In(logic_uScriptAct_PlayAnimation_Target_0, logic_uScriptAct_PlayAnimation_Animation_0, logic_uScriptAct_PlayAnimation_SpeedFactor_0, logic_uScriptAct_PlayAnimation_AnimWrapMode_0, logic_uScriptAct_PlayAnimation_StopOtherAnimations_0);
  }

    private void Relay_EnableEvent_2()
    {
      // Only the enable event starts the sequence; the disable and destroy relays stop after their
      // breakpoint check.
      if ( CheckDebugBreak("4b9767e1-e768-449d-b603-a988fcd74d29", "GameObject Events", new ContinueExecution(this.Relay_EnableEvent_2) ) ) { return; }
  Relay_In_0();
    }

    private void Relay_DisableEvent_2()
    {
      if ( CheckDebugBreak("4b9767e1-e768-449d-b603-a988fcd74d29", "GameObject Events", new ContinueExecution(this.Relay_DisableEvent_2) ) ) { return; }
    }

    private void Relay_DestroyEvent_2()
    {
      if ( CheckDebugBreak("4b9767e1-e768-449d-b603-a988fcd74d29", "GameObject Events", new ContinueExecution(this.Relay_DestroyEvent_2) ) ) { return; }
    }

    private void Relay_Finished_3()
    {
      // The end animation's finish leads nowhere past the loop guard and the breakpoint check.
      if (relayCallCount++ >= MaxRelayCallCount) {uScriptDebug.Log("Possible infinite loop detected in uScript Event_Pour.uscript at Play Animation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error); return;}
      if ( CheckDebugBreak("da88d862-1e9f-4caf-9cf9-e1ae1c270339", "Play Animation", new ContinueExecution(this.Relay_Finished_3) ) ) { return; }
    }

  private void Relay_In_3()
  {
  if (relayCallCount++ >= MaxRelayCallCount) {uScriptDebug.Log("Possible infinite loop detected in uScript Event_Pour.uscript at Play Animation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error); return;}
  if ( CheckDebugBreak("da88d862-1e9f-4caf-9cf9-e1ae1c270339", "Play Animation", new ContinueExecution(this.Relay_In_3)) ) { return; }
  { int index = 0;
  if (logic_uScriptAct_PlayAnimation_Target_3.Length <= index)
    {
      Array.Resize(ref logic_uScriptAct_PlayAnimation_Target_3, index + 1);
    }
    logic_uScriptAct_PlayAnimation_Target_3[index++] = owner_Connection_1;
  }
  logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3.In(logic_uScriptAct_PlayAnimation_Target_3, logic_uScriptAct_PlayAnimation_Animation_3, logic_uScriptAct_PlayAnimation_SpeedFactor_3, logic_uScriptAct_PlayAnimation_AnimWrapMode_3, logic_uScriptAct_PlayAnimation_StopOtherAnimations_3);
  }

    private void Relay_Play_5()
    {
      if (relayCallCount++ >= MaxRelayCallCount) {uScriptDebug.Log("Possible infinite loop detected in uScript Event_Pour.uscript at UnityEngine.ParticleSystem.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error); return;}
      if ( CheckDebugBreak("abc521f1-4eca-40ff-b44e-9a9e4b346080", "UnityEngine.ParticleSystem", new ContinueExecution(this.Relay_Play_5) ) ) { return; }
    // Plays the ParticleSystem on the "FX" object if it has one; the chain moves on to the delay
    // either way.
    UnityEngine.ParticleSystem component = local_4_UnityEngine_GameObject.GetComponent<UnityEngine.ParticleSystem>() as UnityEngine.ParticleSystem;
    if ( null != component ) { component.Play( ); }
  Relay_In_6();
    }

  private void Relay_In_6()
  {
  if (relayCallCount++ >= MaxRelayCallCount) {uScriptDebug.Log("Possible infinite loop detected in uScript Event_Pour.uscript at Delay.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error); return;}
  if ( CheckDebugBreak("e88ed6fc-d184-4d53-8c2f-16b8eb4d98da", "Delay", new ContinueExecution(this.Relay_In_6)) ) { return; }
  // Starts the delay and sets the driven flag so Update polls the node. If the node already
  // reports AfterDelay right after In, the end animation starts within this same call.
  logic_uScriptAct_Delay_uScriptAct_Delay_6.In(logic_uScriptAct_Delay_Duration_6);
  logic_uScriptAct_Delay_DrivenDelay_6 = true;
  bool logic_uScriptAct_Delay_AfterDelay_6 = logic_uScriptAct_Delay_uScriptAct_Delay_6.AfterDelay;
  {
  if ( logic_uScriptAct_Delay_AfterDelay_6 )
  {
  Relay_In_3();
  }
  }
  }

  private void Relay_DrivenDelay_6()
  {
  if (relayCallCount++ >= MaxRelayCallCount) {uScriptDebug.Log("Possible infinite loop detected in uScript Event_Pour.uscript at Delay.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error); return;}
  // Runs from Update every frame while the flag is set. The node's DrivenDelay result becomes the
  // new flag, so a false result stops the polling. "Pour_End" plays only on a frame where the node
  // is still driven and AfterDelay is true.
  logic_uScriptAct_Delay_DrivenDelay_6 = logic_uScriptAct_Delay_uScriptAct_Delay_6.DrivenDelay();
  if ( logic_uScriptAct_Delay_DrivenDelay_6 && logic_uScriptAct_Delay_uScriptAct_Delay_6.AfterDelay)
  {
  Relay_In_3();
  }
  }

  /// <summary>
  /// Reports whether the delay node is still being polled from Update.
  /// </summary>
  [Driven] public bool DrivenDelay_6 () { return logic_uScriptAct_Delay_DrivenDelay_6; }

  /// <summary>
  /// Start-animation inputs. Relay_In_0 fills Target_0, and AnimWrapMode keeps the enum's default
  /// value.
  /// </summary>
  private uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_0 = new uScriptAct_PlayAnimation();
  private UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_0 = new UnityEngine.GameObject[]{};
  private string logic_uScriptAct_PlayAnimation_Animation_0 = "Pour_Start";
  private float logic_uScriptAct_PlayAnimation_SpeedFactor_0 = (float) 1;
  private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_0;
  private bool logic_uScriptAct_PlayAnimation_StopOtherAnimations_0 = (bool) true;
  private bool logic_uScriptAct_PlayAnimation_Out_0 = true;
  private uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_3 = new uScriptAct_PlayAnimation();
  private UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_3 = new UnityEngine.GameObject[]{};
  private string logic_uScriptAct_PlayAnimation_Animation_3 = "Pour_End";
  private float logic_uScriptAct_PlayAnimation_SpeedFactor_3 = (float) 1;
  private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_3;
  private bool logic_uScriptAct_PlayAnimation_StopOtherAnimations_3 = (bool) true;
  private bool logic_uScriptAct_PlayAnimation_Out_3 = true;
  /// <summary>
  /// Delay node and its inputs; Relay_In_6 passes the duration of 2.5 to its In call.
  /// </summary>
  private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_6 = new uScriptAct_Delay();
  private float logic_uScriptAct_Delay_Duration_6 = (float) 2.5;
  private bool logic_uScriptAct_Delay_Immediate_6 = (bool) true;
  private bool logic_uScriptAct_Delay_AfterDelay_6 = (bool) true;
  private bool logic_uScriptAct_Delay_DrivenDelay_6;
  /// <summary>
  /// Shared by every guarded relay; Update and the owner event handlers reset it.
  /// </summary>
  private int relayCallCount = 0;
  /// <summary>
  /// Once set, every relay stops at CheckDebugBreak until Update runs the relay held in
  /// m_ContinueExecution and clears both fields.
  /// </summary>
  private bool m_Breakpoint = false;
  private delegate void ContinueExecution();
  private ContinueExecution m_ContinueExecution = null;
  /// <summary>
  /// The scene object named "FX". SyncUnityHooks finds it, and Relay_Play_5 and UpdateEditorValues
  /// read it.
  /// </summary>
  private GameObject local_4_UnityEngine_GameObject = null;
  private GameObject local_4_UnityEngine_GameObject_previous = null;
  /// <summary>
  /// The parent GameObject, bound on the first SyncUnityHooks call that sees it non-null. It is the
  /// animation target and the source of the lifecycle events.
  /// </summary>
  private UnityEngine.GameObject owner_Connection_1 = null;

  private void UpdateEditorValues()
  {
    // Sends the FX reference to the latest master component under two node keys. This runs on each
    // normal Update and just before a break.
    uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Event_Pour.uscript:4", local_4_UnityEngine_GameObject);
    uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("22163070-bde1-44c4-ba57-cf081f8e2755", local_4_UnityEngine_GameObject);
  }

  private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
  {
  // Returns true when the calling relay must stop. Trace: a node with a breakpoint first runs
  // while another guid or none is current, so its guid becomes current, the editor pauses, the
  // relay is stored and true is returned. On the next Update the stored relay runs again, finds
  // its own guid current, clears it and gets false, so the node proceeds. While m_Breakpoint is
  // set, every relay stops at once.
  if (m_Breakpoint)
  {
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
      UnityEngine.Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time);
      UnityEngine.Debug.Break();
      m_ContinueExecution = new ContinueExecution(method.Invoke);
      m_Breakpoint = true;
      return true;
      }
      }
    return false;
  }
}
