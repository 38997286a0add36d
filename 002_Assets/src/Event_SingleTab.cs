/*
 * Responds to an interaction finishing on the owner's SingleTabModul. The event's Asset becomes
 * the target. If the asset has a "Tab" animation, that animation plays and the module's completion
 * is raised when it ends; otherwise completion is raised at once. Start must follow SetParent,
 * because SyncUnityHooks binds the owner and subscribes only if the module is already present. The
 * event fields and local_1 form shared state that the relays read in order.
 */
using System;

using UnityEngine;

[Serializable]
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]

public class Event_SingleTab : uScriptLogic
{
  private GameObject parentGameObject;
  private uScript_GUI thisScriptsOnGuiListener;

  /// <summary>
  /// Binds the owner while it is null. The SingleTabModul is looked up but not added, so an owner
  /// without one never delivers the interaction event.
  /// </summary>
  private void SyncUnityHooks()
  {
    SyncEventListeners();
    if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
    {
      local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
    }
    if (null == owner_Connection_0)
    {
      owner_Connection_0 = parentGameObject;
      if (null != owner_Connection_0)
      {
        SingleTabModul instance = owner_Connection_0.GetComponent<SingleTabModul>() as SingleTabModul;
        if (null != instance)
        {
          instance.OnInteractionDone += new IInteractionModul.uScriptEventHandler(Instance_OnInteractionDone_3);
        }
      }
    }
  }

  private void SyncEventListeners()
    {
    }

    /// <summary>
    /// Removing a new delegate matches the one added in SyncUnityHooks, because C# compares
    /// delegates by target and method.
    /// </summary>
    private void UnregisterEventListeners()
    {
    if ( null != owner_Connection_0 )
      {
      SingleTabModul  instance = owner_Connection_0.GetComponent<SingleTabModul>() as SingleTabModul;
      if ( null != instance )
        {
        instance.OnInteractionDone -= new IInteractionModul.uScriptEventHandler(Instance_OnInteractionDone_3);
        }
      }
    }

  /// <summary>
  /// Records the parent that SyncUnityHooks binds as owner and hands it to both logic nodes.
  /// </summary>
  public override void SetParent(GameObject g)
  {
  parentGameObject = g;
    logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_2.SetParent(g);
    logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_4.SetParent(g);
  }

  public void Awake()
  {
    // When the "Tab" animation finishes, completion is raised; OnDestroy removes this handler.
    logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_2.Finished += new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_2);
  }

  public void Start()
  {
    SyncUnityHooks();
  }

  public void Update()
  {
    SyncEventListeners();
    logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_2.Update();
  }

  public void OnDestroy()
  {
    UnregisterEventListeners();
    logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_2.Finished -= new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_2);
  }

  /// <summary>
  /// Copies every field of the event info; the relays that follow read only Asset.
  /// </summary>
  private void Instance_OnInteractionDone_3(object o, IInteractionModul.InterActionModuleInfo e)
  {
    event_UnityEngine_GameObject_Asset_3 = e.Asset;
    event_UnityEngine_GameObject_ModuleType_3 = e.ModuleType;
    event_UnityEngine_GameObject_DirectionType_3 = e.DirectionType;
    event_UnityEngine_GameObject_ObjectConsitency_3 = e.ObjectConsitency;
    event_UnityEngine_GameObject_ObjectState_3 = e.ObjectState;
    event_UnityEngine_GameObject_ObjectType_3 = e.ObjectType;
    Relay_OnInteractionDone_3();
  }

  void uScriptAct_PlayAnimation_Finished_2(object o, EventArgs e)
  {
    Relay_Finished_2();
  }

    private void Relay_Finished_2()
    {
  // Completion follows the end of the animation.
  Relay_RaiseOnCompleted_11();
    }

  private void Relay_In_2()
  {
  { int index = 0;
  if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
  {
  local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
  }
  if (logic_uScriptAct_PlayAnimation_Target_2.Length <= index)
    {
      Array.Resize(ref logic_uScriptAct_PlayAnimation_Target_2, index + 1);
    }
    logic_uScriptAct_PlayAnimation_Target_2[index++] = local_1_UnityEngine_GameObject;
  }
  logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_2.In(logic_uScriptAct_PlayAnimation_Target_2, logic_uScriptAct_PlayAnimation_Animation_2, logic_uScriptAct_PlayAnimation_SpeedFactor_2, logic_uScriptAct_PlayAnimation_AnimWrapMode_2, logic_uScriptAct_PlayAnimation_StopOtherAnimations_2);
  }

  private void Relay_OnInteractionDone_3()
  {
  // The asset from this interaction becomes the target for both the animation check and the
  // animation itself.
  local_1_UnityEngine_GameObject = event_UnityEngine_GameObject_Asset_3;
  if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
  {
  local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
  }
  Relay_In_4();
  }

  private void Relay_In_4()
  {
  if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
  {
  local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
  }
  // Checks the asset for a "Tab" animation. The True and False outputs are tested separately; True
  // leads to playing the animation, and False leads to raising completion directly.
  logic_uScriptCon_HasAnimation_Target_4 = local_1_UnityEngine_GameObject;
  logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_4.In(logic_uScriptCon_HasAnimation_Target_4, logic_uScriptCon_HasAnimation_Animation_4);
  bool logic_uScriptCon_HasAnimation_True_4 = logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_4.True;
  bool logic_uScriptCon_HasAnimation_False_4 = logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_4.False;
  {
  if ( logic_uScriptCon_HasAnimation_True_4 )
  {
  Relay_In_2();
  }
  if ( logic_uScriptCon_HasAnimation_False_4 )
  {
  Relay_RaiseOnCompleted_11();
  }
  }
  }

  private void Relay_RaiseOnCompleted_11()
  {
    // The module is looked up on the owner again on each call. The sender is the string field set
    // at declaration, and the args field is never assigned, so null is passed. If the owner no
    // longer has a SingleTabModul, nothing is raised.
    SingleTabModul instance = owner_Connection_0.GetComponent(typeof(SingleTabModul)) as SingleTabModul;
    if ( null != instance )
    {
    instance.RaiseOnCompleted(method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_11, method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_11);
    }
  }

  /// <summary>
  /// The animation node and the check node both use the name "Tab"; changing only one makes the
  /// check and the playback disagree.
  /// </summary>
  private uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_2 = new uScriptAct_PlayAnimation();
  private UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_2 = new UnityEngine.GameObject[]{};
  private string logic_uScriptAct_PlayAnimation_Animation_2 = "Tab";
  private float logic_uScriptAct_PlayAnimation_SpeedFactor_2 = (float) 1;
  private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_2;
  private bool logic_uScriptAct_PlayAnimation_StopOtherAnimations_2 = (bool) true;
  private bool logic_uScriptAct_PlayAnimation_Out_2 = true;
  private uScriptCon_HasAnimation logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_4 = new uScriptCon_HasAnimation();
  private UnityEngine.GameObject logic_uScriptCon_HasAnimation_Target_4;
  private string logic_uScriptCon_HasAnimation_Animation_4 = "Tab";
  private bool logic_uScriptCon_HasAnimation_True_4 = true;
  private bool logic_uScriptCon_HasAnimation_False_4 = true;
  /// <summary>
  /// Copies of the last interaction payload, overwritten on each event.
  /// </summary>
  private UnityEngine.GameObject event_UnityEngine_GameObject_Asset_3 = default(UnityEngine.GameObject);
  private string event_UnityEngine_GameObject_ModuleType_3 = "";
  private string event_UnityEngine_GameObject_DirectionType_3 = "";
  private string event_UnityEngine_GameObject_ObjectConsitency_3 = "";
  private string event_UnityEngine_GameObject_ObjectState_3 = "";
  private string event_UnityEngine_GameObject_ObjectType_3 = "";
  private System.EventArgs method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_11;
  private object method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_11 = "";
  private UnityEngine.GameObject local_1_UnityEngine_GameObject = null;
  private UnityEngine.GameObject local_1_UnityEngine_GameObject_previous = null;
  /// <summary>
  /// Owner bound from the parent; Relay_RaiseOnCompleted_11 reads it to find the module.
  /// </summary>
  private UnityEngine.GameObject owner_Connection_0 = null;
}
