/*
 * Forwards the OnInteractionDone event of the WaitModul on the parent game object back to that
 * WaitModul's RaiseOnCompleted, and supports editor breakpoints along the way. SetParent must run
 * before Start, because Start subscribes the handler; OnDestroy unsubscribes it. When the event
 * fires, control passes through Relay_OnInteractionDone_0 to Relay_RaiseOnCompleted_1, and each
 * step first asks CheckDebugBreak whether to stop. A stopped step is saved as a continuation, and
 * Update runs it on a later frame.
 */
using System;
using UnityEngine;

[Serializable]
[FriendlyName("Untitled","")]
[NodePath("Graphs")]

public class Event_Wait : uScriptLogic
{
    private const int MaxRelayCallCount = 1000;
    private GameObject parentGameObject = null;
    private uScript_GUI thisScriptsOnGuiListener;
    private ContinueExecution m_ContinueExecution = null;
    private bool m_Breakpoint = false;
    /// <summary>
    /// Update and the event handler reset this to 0 only while it is below MaxRelayCallCount. Once
    /// it reaches 1000 it is never reset, so every later relay logs the loop error instead of
    /// running.
    /// </summary>
    private int relayCallCount = 0;
    /// <summary>
    /// Also marks the subscription: SyncUnityHooks hooks the WaitModul only while this is null, so
    /// a repeated call does not add the handler twice. If the parent was null, this stays null and
    /// a later call tries again.
    /// </summary>
    private GameObject owner_Connection_2 = null;
    private string event_UnityEngine_GameObject_ModuleType_0 = (string) string.Empty;
    private GameObject event_UnityEngine_GameObject_Asset_0 = default(GameObject);
    private string event_UnityEngine_GameObject_DirectionType_0 = (string) string.Empty;
    private string event_UnityEngine_GameObject_ObjectConsitency_0 = (string) string.Empty;
    private string event_UnityEngine_GameObject_ObjectState_0 = (string) string.Empty;
    private string event_UnityEngine_GameObject_ObjectType_0 = (string) string.Empty;
    /// <summary>
    /// This class never reassigns these, so RaiseOnCompleted receives an empty string as sender and
    /// null args.
    /// </summary>
    private object method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_1 = (object) string.Empty;
    private System.EventArgs method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_1 = default(System.EventArgs);
    
    
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        if (null == owner_Connection_2)
        {
            owner_Connection_2 = parentGameObject;
            if (null != owner_Connection_2)
            {
                WaitModul wait = owner_Connection_2.GetComponent<WaitModul>();
                if (null != wait)
                {
                    wait.OnInteractionDone += new IInteractionModul.uScriptEventHandler(Instance_OnInteractionDone_0);
                }
            }
        }
    }
    
    
    private void SyncEventListeners()
    {
    }
    
    
    private void UnregisterEventListeners()
    {
        if (null != owner_Connection_2)
        {
            WaitModul wait = owner_Connection_2.GetComponent<WaitModul>();
            if (null != wait)
            {
                wait.OnInteractionDone -= new IInteractionModul.uScriptEventHandler(Instance_OnInteractionDone_0);
            }
        }
    }
    
    
    public override void SetParent(GameObject g) 
    {
        parentGameObject = g;
    }
    
    
    public void Awake()
    {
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
        
        if (null != m_ContinueExecution)
        {
            // The continuation is copied and both fields are cleared before it runs. That lets the
            // resumed step pass the m_Breakpoint check, and it can store a new continuation if it
            // breaks again.
            ContinueExecution execute = m_ContinueExecution;
            m_ContinueExecution = null;
            m_Breakpoint = false;
            execute();
        }
        else
        {
            UpdateEditorValues();
            SyncEventListeners();
        }
    }
    
    
    public void OnDestroy()
    {
        UnregisterEventListeners();
    }
    
    
    private void Instance_OnInteractionDone_0(object o, IInteractionModul.InterActionModuleInfo e)
    {
        if (relayCallCount < MaxRelayCallCount)
        {
            relayCallCount = 0;
        }
        
        event_UnityEngine_GameObject_Asset_0 = (GameObject) e.Asset;
        event_UnityEngine_GameObject_ModuleType_0 = (string) e.ModuleType;
        event_UnityEngine_GameObject_DirectionType_0 = (string) e.DirectionType;
        event_UnityEngine_GameObject_ObjectConsitency_0 = (string) e.ObjectConsitency;
        event_UnityEngine_GameObject_ObjectState_0 = (string) e.ObjectState;
        event_UnityEngine_GameObject_ObjectType_0 = (string) e.ObjectType;
        Relay_OnInteractionDone_0();
    }
    
    
    private void Relay_OnInteractionDone_0()
    {
        if (CheckDebugBreak("26ab872a-5f81-474a-8206-f3f29f38fab9", "WaitModul", Relay_OnInteractionDone_0))
        {
            return;
        }
        
        Relay_RaiseOnCompleted_1();
    }
    
    
    private void Relay_RaiseOnCompleted_1()
    {
        // The post-increment compares the old value: at 999 the relay runs and the count becomes
        // 1000, and the next call compares 1000 and logs the error.
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("7f74b55f-c91b-4688-ab83-30b5fd176ba9", "WaitModul", Relay_RaiseOnCompleted_1))
            {
                return;
            }
            
            WaitModul wait = owner_Connection_2.GetComponent<WaitModul>();
            if (null != wait)
            {
                wait.RaiseOnCompleted(method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_1, method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_1);
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Event_Wait.uscript at WaitModul.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }
    
    
    private void UpdateEditorValues()
    {
    }
    
    
    /// <summary>
    /// Returns true when the step must not run now. Either a break is already pending, which drops
    /// this call, or this node's breakpoint is hit, which pauses the editor and saves the method
    /// for Update to resume.
    /// </summary>
    private bool CheckDebugBreak(string guid, string name, ContinueExecution method) 
    {
        if (m_Breakpoint)
        {
            return true;
        }
        
        if (uScript_MasterComponent.LatestMasterComponent.HasBreakpoint(guid))
        {
            // On resume, CurrentBreakpoint still holds this guid, so it is cleared and returning
            // false lets the step run instead of breaking again.
            if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
            }
            else
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                UpdateEditorValues();
                UnityEngine.Debug.Log("uScript BREAK Node:" + name + " ((Time: " + UnityEngine.Time.time + "");
                UnityEngine.Debug.Break();
                m_ContinueExecution = new ContinueExecution(method);
                m_Breakpoint = true;
                return true;
            }
        }
        
        return false;
    }
    
    
    private delegate void ContinueExecution();
}
