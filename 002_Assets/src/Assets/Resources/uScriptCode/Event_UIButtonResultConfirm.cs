/*
 * Turns a tap on this graph's own GameObject into a NextPart call on the ScoringMgr of the object
 * named "Result". Start resolves that object, binds the owner to the parent given by SetParent,
 * and subscribes ten gesture handlers on a uScript_TouchFingerGestures component of the latest
 * master object; idle Update frames retry that subscription. Each gesture copies its event data
 * and stores the hit object, but only a tap goes on to compare that object with the owner. Every
 * relay step passes through CheckDebugBreak, which can pause it for Update to resume, and the two
 * node steps share a capped call counter.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

[FriendlyNameAttribute("Untitled", ""), NodePath("Graphs"), Serializable]
public class Event_UIButtonResultConfirm : uScriptLogic
{
    /// <summary>
    /// A paused relay step; CheckDebugBreak stores one here and Update runs it on a later frame.
    /// </summary>
    private delegate void ContinueExecution();

    /// <summary>
    /// Cap on chained node steps per reset; the checks below write the same value as the literal
    /// 1000.
    /// </summary>
    private const int MaxRelayCallCount = 1000;
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Holds at most one pending step; Update clears it before invoking, so the step runs once.
    /// </summary>
    private ContinueExecution m_ContinueExecution;
    /// <summary>
    /// While true, CheckDebugBreak returns true for any node, so no further step runs until Update
    /// clears it before resuming.
    /// </summary>
    private bool m_Breakpoint;
    /// <summary>
    /// Counts entries into Relay_In_2 and Relay_NextPart_4; Update and each gesture handler reset
    /// it to 0 while it is below 1000, so a tap chain normally starts from 0 and uses 2.
    /// </summary>
    private int relayCallCount = 0;
    /// <summary>
    /// Hit object of the latest gesture; the _previous field only mirrors it and feeds nothing else
    /// here.
    /// </summary>
    private GameObject local_1_UnityEngine_GameObject = default(UnityEngine.GameObject);
    private GameObject local_1_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
    /// <summary>
    /// The object named "Result", whose ScoringMgr receives NextPart; filled by SyncUnityHooks only
    /// while null.
    /// </summary>
    private GameObject local_5_UnityEngine_GameObject = default(UnityEngine.GameObject);
    private GameObject local_5_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
    /// <summary>
    /// The comparison's B side: the GameObject given to SetParent, copied in at Start.
    /// </summary>
    private GameObject owner_Connection_3 = default(GameObject);
    private UnityEngine.GameObject logic_uScriptCon_CompareGameObjects_A_2 = default(UnityEngine.GameObject);
    private UnityEngine.GameObject logic_uScriptCon_CompareGameObjects_B_2 = default(UnityEngine.GameObject);
    /// <summary>
    /// Passed unchanged as the node's by-tag and by-name options; nothing here sets them true.
    /// </summary>
    private System.Boolean logic_uScriptCon_CompareGameObjects_CompareByTag_2 = (bool)false;
    private System.Boolean logic_uScriptCon_CompareGameObjects_CompareByName_2 = (bool)false;
    /// <summary>
    /// These four are overwritten by each gesture event; only the hit object is read afterwards.
    /// </summary>
    private System.Int32 event_UnityEngine_GameObject_FingerId_0 = default(System.Int32);
    private Vector2 event_UnityEngine_GameObject_Position_0 = new Vector2(0f, 0f);
    private System.Single event_UnityEngine_GameObject_Velocity_0 = (float)0;
    private UnityEngine.GameObject event_UnityEngine_GameObject_HitGameObject_0 = default(UnityEngine.GameObject);
    /// <summary>
    /// Object whose gesture component holds the subscriptions; while it compares equal to null,
    /// SyncEventListeners tries again.
    /// </summary>
    private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_0 = default(UnityEngine.GameObject);
    /// <summary>
    /// Node object that does the comparison; Relay_In_2 reads its Same result after calling In.
    /// </summary>
    private uScriptCon_CompareGameObjects logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_2 = new uScriptCon_CompareGameObjects();

    private System.Boolean logic_uScriptCon_CompareGameObjects_Same_2 = (bool)true;
    private System.Boolean logic_uScriptCon_CompareGameObjects_Different_2 = (bool)true;

    public Event_UIButtonResultConfirm()
    {
    }

    /// <summary>
    /// Runs from Start: subscribes to gestures, looks up "Result" and binds the owner. SetParent
    /// must come first, or the owner is bound to null.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();

        if (this.local_1_UnityEngine_GameObject_previous != this.local_1_UnityEngine_GameObject)
        {
            this.local_1_UnityEngine_GameObject_previous = this.local_1_UnityEngine_GameObject;
        }

        if (null == this.local_5_UnityEngine_GameObject)
        {
            // GameObject.Find searches active objects by name; if none is found the field stays
            // null.
            this.local_5_UnityEngine_GameObject = GameObject.Find("Result");
        }

        if (this.local_5_UnityEngine_GameObject_previous != this.local_5_UnityEngine_GameObject)
        {
            this.local_5_UnityEngine_GameObject_previous = this.local_5_UnityEngine_GameObject;
        }

        // Copied only while unset, so the owner follows the parent given before Start.
        if (null == this.owner_Connection_3)
        {
            this.owner_Connection_3 = this.parentGameObject;
        }
    }

    /// <summary>
    /// Subscribes the ten handlers once per found instance. Called from Start and from each idle
    /// Update, so a master object that appears after Start is still picked up on a later frame.
    /// </summary>
    private void SyncEventListeners()
    {
        if ((null == this.event_UnityEngine_GameObject_Instance_0))
        {
            // The gesture component goes on uScript_MasterComponent.LatestMaster rather than on
            // the graph's parent.
            event_UnityEngine_GameObject_Instance_0 = uScript_MasterComponent.LatestMaster;

            if ((null != this.event_UnityEngine_GameObject_Instance_0))
            {
                uScript_TouchFingerGestures Temp_Component = this.event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_TouchFingerGestures>();

                // Adding the component when missing gives the events below a source.
                if ((null == Temp_Component))
                {
                    Temp_Component = this.event_UnityEngine_GameObject_Instance_0.AddComponent<uScript_TouchFingerGestures>();
                }

                if ((null != Temp_Component))
                {
                    // Each handler is added once per subscription; repeating this with the same
                    // instance would add duplicates, which the null guard above prevents.
                    Temp_Component.OnTap += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnTap_0);
                    Temp_Component.OnDragEnd += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnDragEnd_0);
                    Temp_Component.OnDragMove += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnDragMove_0);
                    Temp_Component.OnDragBegin += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnDragBegin_0);
                    Temp_Component.OnFingerMoveBegin += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerMoveBegin_0);
                    Temp_Component.OnFingerMoveEnd += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerMoveEnd_0);
                    Temp_Component.OnFingerMove += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerMove_0);
                    Temp_Component.OnFingerDown += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerDown_0);
                    Temp_Component.OnFingerUp += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerUp_0);
                    Temp_Component.OnSwipe += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnSwipe_0);
                }
            }
        }
    }

    /// <summary>
    /// Called from OnDestroy; removes the same ten handlers. Removal matches delegates by target
    /// and method, so fresh delegate instances detach the ones added in SyncEventListeners.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if ((null != this.event_UnityEngine_GameObject_Instance_0))
        {
            uScript_TouchFingerGestures Temp_Component = this.event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_TouchFingerGestures>();

            if ((null != Temp_Component))
            {
                Temp_Component.OnTap -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnTap_0);
                Temp_Component.OnDragEnd -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnDragEnd_0);
                Temp_Component.OnDragMove -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnDragMove_0);
                Temp_Component.OnDragBegin -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnDragBegin_0);
                Temp_Component.OnFingerMoveBegin -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerMoveBegin_0);
                Temp_Component.OnFingerMoveEnd -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerMoveEnd_0);
                Temp_Component.OnFingerMove -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerMove_0);
                Temp_Component.OnFingerDown -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerDown_0);
                Temp_Component.OnFingerUp -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerUp_0);
                Temp_Component.OnSwipe -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnSwipe_0);
            }
        }

    }

    /// <summary>
    /// Sets the parent GameObject of the graph and its nodes.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        // The comparison node gets the same parent, so the graph and its node share one owner.
        parentGameObject = g;
        this.logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_2.SetParent(g);
    }
    
    /// <summary>
    /// Nothing to prepare here; setup waits for Start, after SetParent.
    /// </summary>
    public void Awake()
    {
    }

    /// <summary>
    /// Start is called after Awake and updates
    /// all values in the user graph with their
    /// current values on startup.
    /// </summary>
    public void Start()
    {
        // Resolves hooks once at startup; later frames only retry the event subscription.
        SyncUnityHooks();
    }
    
    /// <summary>
    /// Update is called every frame and initializes
    /// the script's external events.
    /// </summary>
    public void Update()
    {

        // Gives each frame a fresh step budget, unless the count has already reached 1000.
        if (this.relayCallCount < 1000)
        {
            this.relayCallCount = 0;
        }
        
        // Resuming a paused step: both fields are cleared before the call so the step's own
        // CheckDebugBreak does not see m_Breakpoint and stop at once; it then finds its guid as
        // CurrentBreakpoint, clears it and lets the node run.
        if (null != this.m_ContinueExecution)
        {
            ContinueExecution method = this.m_ContinueExecution;
            this.m_ContinueExecution = null;
            this.m_Breakpoint = false;
            method();
        }
        else
        {
            // With nothing paused, node values go to the editor and the gesture subscription is
            // retried.
            this.UpdateEditorValues();
            this.SyncEventListeners();

        }
    }
    
    public void OnDestroy()
    {
        // Detaches the handlers so a destroyed graph gets no more gesture calls.
        this.UnregisterEventListeners();

    }

    /// <summary>
    /// Pattern shared by the ten handlers: reset the step budget, copy the event data into fields,
    /// then run the matching relay, which reads the hit object from those fields.
    /// </summary>
    private void Instance_OnTap_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
    {
        if (this.relayCallCount < 1000)
        {
            this.relayCallCount = 0;
        }

        event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
        event_UnityEngine_GameObject_Position_0 = e.Position;
        event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
        event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;

        // Example: a tap that hits the owner object sets HitGameObject to it, and Relay_OnTap_0
        // then leads to NextPart.
        Relay_OnTap_0();
    }

    private void Instance_OnDragEnd_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
    {
        if (this.relayCallCount < 1000)
        {
            this.relayCallCount = 0;
        }

        event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
        event_UnityEngine_GameObject_Position_0 = e.Position;
        event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
        event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;

        Relay_OnDragEnd_0();
    }

    private void Instance_OnDragMove_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
    {
        if (this.relayCallCount < 1000)
        {
            this.relayCallCount = 0;
        }

        event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
        event_UnityEngine_GameObject_Position_0 = e.Position;
        event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
        event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;

        Relay_OnDragMove_0();
    }

    private void Instance_OnDragBegin_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
    {
        if (this.relayCallCount < 1000)
        {
            this.relayCallCount = 0;
        }

        event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
        event_UnityEngine_GameObject_Position_0 = e.Position;
        event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
        event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;

        Relay_OnDragBegin_0();
    }

    private void Instance_OnFingerMoveBegin_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
    {
        if (this.relayCallCount < 1000)
        {
            this.relayCallCount = 0;
        }

        event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
        event_UnityEngine_GameObject_Position_0 = e.Position;
        event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
        event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;

        Relay_OnFingerMoveBegin_0();
    }

    private void Instance_OnFingerMoveEnd_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
    {
        if (this.relayCallCount < 1000)
        {
            this.relayCallCount = 0;
        }

        event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
        event_UnityEngine_GameObject_Position_0 = e.Position;
        event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
        event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;

        Relay_OnFingerMoveEnd_0();
    }

    private void Instance_OnFingerMove_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
    {
        if (this.relayCallCount < 1000)
        {
            this.relayCallCount = 0;
        }

        event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
        event_UnityEngine_GameObject_Position_0 = e.Position;
        event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
        event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;

        Relay_OnFingerMove_0();
    }

    private void Instance_OnFingerDown_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
    {
        if (this.relayCallCount < 1000)
        {
            this.relayCallCount = 0;
        }

        event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
        event_UnityEngine_GameObject_Position_0 = e.Position;
        event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
        event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;

        Relay_OnFingerDown_0();
    }

    private void Instance_OnFingerUp_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
    {
        if (this.relayCallCount < 1000)
        {
            this.relayCallCount = 0;
        }

        event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
        event_UnityEngine_GameObject_Position_0 = e.Position;
        event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
        event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;

        Relay_OnFingerUp_0();
    }

    private void Instance_OnSwipe_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
    {
        if (this.relayCallCount < 1000)
        {
            this.relayCallCount = 0;
        }

        event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
        event_UnityEngine_GameObject_Position_0 = e.Position;
        event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
        event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;

        Relay_OnSwipe_0();
    }

    /// <summary>
    /// Passes itself to CheckDebugBreak so a pause can resume this exact step from Update.
    /// </summary>
    void Relay_OnTap_0()
    {
        if (this.CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", Relay_OnTap_0))
        {
            return;
        }
        // The hit object becomes input A of the comparison.
        local_1_UnityEngine_GameObject = this.event_UnityEngine_GameObject_HitGameObject_0;



        if (this.local_1_UnityEngine_GameObject_previous != this.local_1_UnityEngine_GameObject)
        {
            this.local_1_UnityEngine_GameObject_previous = this.local_1_UnityEngine_GameObject;
        }

        // Only the tap relay goes on to the comparison; the other nine stop after storing the hit
        // object.
        Relay_In_2();
    }

    /// <summary>
    /// Records the hit object for the editor values only; no node follows a drag end.
    /// </summary>
    void Relay_OnDragEnd_0()
    {
        if (this.CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", Relay_OnDragEnd_0))
        {
            return;
        }
        local_1_UnityEngine_GameObject = this.event_UnityEngine_GameObject_HitGameObject_0;



        if (this.local_1_UnityEngine_GameObject_previous != this.local_1_UnityEngine_GameObject)
        {
            this.local_1_UnityEngine_GameObject_previous = this.local_1_UnityEngine_GameObject;
        }
    }

    void Relay_OnDragMove_0()
    {
        if (this.CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", Relay_OnDragMove_0))
        {
            return;
        }
        local_1_UnityEngine_GameObject = this.event_UnityEngine_GameObject_HitGameObject_0;



        if (this.local_1_UnityEngine_GameObject_previous != this.local_1_UnityEngine_GameObject)
        {
            this.local_1_UnityEngine_GameObject_previous = this.local_1_UnityEngine_GameObject;
        }
    }

    void Relay_OnDragBegin_0()
    {
        if (this.CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", Relay_OnDragBegin_0))
        {
            return;
        }
        local_1_UnityEngine_GameObject = this.event_UnityEngine_GameObject_HitGameObject_0;



        if (this.local_1_UnityEngine_GameObject_previous != this.local_1_UnityEngine_GameObject)
        {
            this.local_1_UnityEngine_GameObject_previous = this.local_1_UnityEngine_GameObject;
        }
    }

    void Relay_OnFingerMoveBegin_0()
    {
        if (this.CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", Relay_OnFingerMoveBegin_0))
        {
            return;
        }
        local_1_UnityEngine_GameObject = this.event_UnityEngine_GameObject_HitGameObject_0;



        if (this.local_1_UnityEngine_GameObject_previous != this.local_1_UnityEngine_GameObject)
        {
            this.local_1_UnityEngine_GameObject_previous = this.local_1_UnityEngine_GameObject;
        }
    }

    void Relay_OnFingerMoveEnd_0()
    {
        if (this.CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", Relay_OnFingerMoveEnd_0))
        {
            return;
        }
        local_1_UnityEngine_GameObject = this.event_UnityEngine_GameObject_HitGameObject_0;



        if (this.local_1_UnityEngine_GameObject_previous != this.local_1_UnityEngine_GameObject)
        {
            this.local_1_UnityEngine_GameObject_previous = this.local_1_UnityEngine_GameObject;
        }
    }

    /// <summary>
    /// Finger moves also overwrite the hit object, so the value sent to the editor is that of the
    /// latest gesture of any kind.
    /// </summary>
    void Relay_OnFingerMove_0()
    {
        if (this.CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", Relay_OnFingerMove_0))
        {
            return;
        }
        local_1_UnityEngine_GameObject = this.event_UnityEngine_GameObject_HitGameObject_0;



        if (this.local_1_UnityEngine_GameObject_previous != this.local_1_UnityEngine_GameObject)
        {
            this.local_1_UnityEngine_GameObject_previous = this.local_1_UnityEngine_GameObject;
        }
    }

    void Relay_OnFingerDown_0()
    {
        if (this.CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", Relay_OnFingerDown_0))
        {
            return;
        }
        local_1_UnityEngine_GameObject = this.event_UnityEngine_GameObject_HitGameObject_0;



        if (this.local_1_UnityEngine_GameObject_previous != this.local_1_UnityEngine_GameObject)
        {
            this.local_1_UnityEngine_GameObject_previous = this.local_1_UnityEngine_GameObject;
        }
    }

    void Relay_OnFingerUp_0()
    {
        if (this.CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", Relay_OnFingerUp_0))
        {
            return;
        }
        local_1_UnityEngine_GameObject = this.event_UnityEngine_GameObject_HitGameObject_0;



        if (this.local_1_UnityEngine_GameObject_previous != this.local_1_UnityEngine_GameObject)
        {
            this.local_1_UnityEngine_GameObject_previous = this.local_1_UnityEngine_GameObject;
        }
    }

    /// <summary>
    /// Swipe, the last relay, likewise stores the hit object and stops.
    /// </summary>
    void Relay_OnSwipe_0()
    {
        if (this.CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", Relay_OnSwipe_0))
        {
            return;
        }
        local_1_UnityEngine_GameObject = this.event_UnityEngine_GameObject_HitGameObject_0;



        if (this.local_1_UnityEngine_GameObject_previous != this.local_1_UnityEngine_GameObject)
        {
            this.local_1_UnityEngine_GameObject_previous = this.local_1_UnityEngine_GameObject;
        }
    }

    /// <summary>
    /// First node step: counts itself against the budget, then compares the hit object with the
    /// owner.
    /// </summary>
    void Relay_In_2()
    {
        // Post-increment: the check sees the old count, so from a reset the 1000th entry (count
        // 999 before) still runs and the 1001st logs the loop error.
        if (relayCallCount++ < 1000)
        {
            if (this.CheckDebugBreak("15a93f7d-185a-4c58-9fb3-628ee7d19aff", "Compare GameObjects", Relay_In_2))
            {
                return;
            }
            if (this.local_1_UnityEngine_GameObject_previous != this.local_1_UnityEngine_GameObject)
            {
                this.local_1_UnityEngine_GameObject_previous = this.local_1_UnityEngine_GameObject;
            }

            logic_uScriptCon_CompareGameObjects_A_2 = local_1_UnityEngine_GameObject;
            logic_uScriptCon_CompareGameObjects_B_2 = owner_Connection_3;
            // Tag and name flags are both false here; how In weighs A against B is left to the
            // node.
            logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_2.In(logic_uScriptCon_CompareGameObjects_A_2, logic_uScriptCon_CompareGameObjects_B_2, logic_uScriptCon_CompareGameObjects_CompareByTag_2, logic_uScriptCon_CompareGameObjects_CompareByName_2);
            bool sameResult = logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_2.Same;

            // Only the Same outlet is wired: a tap on any other object ends the chain with no
            // effect.
            if (sameResult == true)

            {
                Relay_NextPart_4();
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "Event_UIButtonResultConfirm.uscript" + " at " + "Compare GameObjects" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    /// <summary>
    /// Second node step: calls NextPart on the ScoringMgr found on the "Result" object.
    /// </summary>
    void Relay_NextPart_4()
    {
        if (relayCallCount++ < 1000)
        {
            if (this.CheckDebugBreak("af58c37e-d3ca-47f6-8a5d-3a5f8dd2cccd", "ScoringMgr", Relay_NextPart_4))
            {
                return;
            }
            // Reads the field SyncUnityHooks filled at Start; the lookup is not repeated here.
            ScoringMgr Temp_ScoringMgr = local_5_UnityEngine_GameObject.GetComponent<ScoringMgr>();

            // If "Result" carries no ScoringMgr, the step ends without a call.
            if ((null != Temp_ScoringMgr))
            {
                Temp_ScoringMgr.NextPart();
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "Event_UIButtonResultConfirm.uscript" + " at " + "ScoringMgr" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    /// <summary>
    /// Sends each GameObject value to the master component twice, under a name-based key and under
    /// a guid key.
    /// </summary>
    private void UpdateEditorValues()
    {
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Event_UIButtonResultConfirm.uscript:1", local_1_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8f339347-69df-46b8-8c6a-c735233f73b3", local_1_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Event_UIButtonResultConfirm.uscript:5", local_5_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("25ff42e5-9f37-4059-b488-e1c05d09265f", local_5_UnityEngine_GameObject);
    }

    /// <summary>
    /// Returns true when the caller must stop. A node with a breakpoint pauses on first arrival:
    /// the guid becomes CurrentBreakpoint, values are pushed, the editor is paused and the step is
    /// stored. When Update resumes it, the guid matches, is cleared and the node runs.
    /// </summary>
    private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
    {
        // Set while paused, so any other relay reached before resuming is dropped rather than
        // stored.
        if (this.m_Breakpoint)
        {
            return true;
        }

        if (uScript_MasterComponent.LatestMasterComponent.HasBreakpoint(guid))
        {
            if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
            {
                // Second arrival: clearing the mark lets the node run and lets a later arrival
                // break again.
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
            }
            else
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                this.UpdateEditorValues();
                Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time);
                Debug.Break();
                // Only one step can wait; Update invokes it on a later frame.
                this.m_ContinueExecution = method.Invoke;
                this.m_Breakpoint = true;
                return true;
            }
        }

        return false;
    }
}
