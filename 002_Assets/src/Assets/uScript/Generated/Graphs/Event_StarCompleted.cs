/*
 * Reacts to a ScoreControl star-completed event on the owning GameObject. It sets the next star's
 * UISprite to the "Star_Filled" sprite, then plays the "Achieved" animation on the next star's
 * animation root. Event_StarCompleted_Component hosts the graph as a Unity component and forwards
 * Awake, Start, Update and OnDestroy to it. SetParent must run before Start, because Start
 * subscribes to the parent's ScoreControl. Event arguments are copied into fields, and control
 * then passes through the relay methods in order; each relay is guarded by a shared call counter
 * and an editor breakpoint check that can pause play and resume the same relay on the next Update.
 */
using System;
using UnityEngine;

[System.Serializable]
[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
public class Event_StarCompleted : uScriptLogic
{
    /// <summary>
    /// Limit on relay calls between resets of relayCallCount; once it is reached, each relay logs a
    /// possible infinite loop warning instead of running its node.
    /// </summary>
    private const int MaxRelayCallCount = 1000;
    private GameObject parentGameObject;
    private uScript_GUI			thisScriptsOnGuiListener;

	/// <summary>
	/// Relay to re-enter after a breakpoint pause; Update runs it once and clears it.
	/// </summary>
	private ContinueExecution m_ContinueExecution = null;
	/// <summary>
	/// True while paused at a breakpoint, so every CheckDebugBreak call returns true until Update
	/// resumes.
	/// </summary>
	private bool m_Breakpoint = false;
	private int relayCallCount = 0;
	/// <summary>
	/// Star sprite object taken from the last event; the sprite-name getter and setter look up its
	/// UISprite.
	/// </summary>
	private GameObject local_2_UnityEngine_GameObject = default(GameObject);
	private GameObject local_2_UnityEngine_GameObject_previous = default(GameObject);
	private string local_5_System_String = "Star_Filled";
	/// <summary>
	/// Animation root taken from the last event; it becomes the single target of the Achieved
	/// animation.
	/// </summary>
	private GameObject local_7_UnityEngine_GameObject = default(GameObject);
	private GameObject local_7_UnityEngine_GameObject_previous = default(GameObject);

	/// <summary>
	/// ScoreControl owner; assigned at most once in SyncUnityHooks and used again to unsubscribe.
	/// </summary>
	private GameObject owner_Connection_1 = null;


    //pointer to script instanced logic node
    private uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_4 = new uScriptAct_SetString( );
    private bool logic_uScriptAct_SetString_ToUpperCase_4 = (bool)false;
    private bool logic_uScriptAct_SetString_ToLowerCase_4 = (bool)false;
    private bool logic_uScriptAct_SetString_TrimWhitespace_4 = (bool)false;
    private string logic_uScriptAct_SetString_Value_4 = (string)"";
    private string logic_uScriptAct_SetString_Target_4 = (string)"";
    private bool logic_uScriptAct_SetString_Out_4 = true;
    //pointer to script instanced logic node

    //pointer to script instanced logic node
    private uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_6 = new uScriptAct_PlayAnimation( );
    /// <summary>
    /// Starts empty; Relay_In_6 grows it to one slot and overwrites slot 0 for each star.
    /// </summary>
    private GameObject[] logic_uScriptAct_PlayAnimation_Target_6 = new GameObject[]{};
    private string logic_uScriptAct_PlayAnimation_Animation_6 = (string)"Achieved";
    private float logic_uScriptAct_PlayAnimation_SpeedFactor_6 = (float)1;
    private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_6 = UnityEngine.WrapMode.Default;
    private bool logic_uScriptAct_PlayAnimation_StopOtherAnimations_6 = (bool)true;
    private bool logic_uScriptAct_PlayAnimation_Out_6 = true;
    //pointer to script instanced logic node

    private GameObject event_UnityEngine_GameObject_NextStarSprite_0 = default(GameObject);
    private GameObject event_UnityEngine_GameObject_NextStarAnimationRoot_0 = default(GameObject);
    private string property_spriteName_Detox_ScriptEditor_Parameter_spriteName_3 = string.Empty;

    /// <summary>
    /// Reads the sprite name from the star's UISprite, returning an empty string when the object
    /// has no UISprite.
    /// </summary>
    string property_spriteName_Detox_ScriptEditor_Parameter_spriteName_3_Get_Refresh( )
    {
		UISprite result = local_2_UnityEngine_GameObject.GetComponent< UISprite >( ) as UISprite;
		if ( null != result )
			return result.spriteName;
	return string.Empty;
    }

    /// <summary>
    /// Pushes the cached sprite name into the star's UISprite; if the object has no UISprite,
    /// nothing changes.
    /// </summary>
    void property_spriteName_Detox_ScriptEditor_Parameter_spriteName_3_Set_Refresh( )
    {
		UISprite result = local_2_UnityEngine_GameObject.GetComponent< UISprite >( ) as UISprite;
		if ( null != result )
			result.spriteName = property_spriteName_Detox_ScriptEditor_Parameter_spriteName_3;
	
    }

    private void SyncUnityHooks()
    {
        SyncEventListeners();
        if (local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject) {
            local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
        }
        if (local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject) {
            local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject;
        }
        // Subscribes only on the first call: owner_Connection_1 is set to the parent even when the
        // parent has no ScoreControl, so a ScoreControl added later is never hooked.
        if (null == owner_Connection_1) {
            owner_Connection_1 = parentGameObject;
            if (null != owner_Connection_1) {
                if (null != owner_Connection_1.GetComponent< ScoreControl >( )) {
                    owner_Connection_1.GetComponent< ScoreControl >( ).OnStarCompleted += new ScoreControl.uScriptEventHandler(
                    Instance_OnStarCompleted_0);
                }
            }
        }
    }

    private void SyncEventListeners() {
    }

    void UnregisterEventListeners( ) {
        if (null != owner_Connection_1) {
            if (null != owner_Connection_1.GetComponent< ScoreControl >( )) {
                // A new delegate instance works for removal because delegates compare equal by
                // target and method.
                owner_Connection_1.GetComponent< ScoreControl >( ).OnStarCompleted -= new ScoreControl.uScriptEventHandler(
                Instance_OnStarCompleted_0);
            }
        }
    }

    /// <summary>
    /// Passes the owner to both logic nodes as well, so all three share one parent.
    /// </summary>
    public override void SetParent(GameObject g) {
         parentGameObject = g;
        logic_uScriptAct_SetString_uScriptAct_SetString_4.SetParent(g);
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_6.SetParent(g);
   }

    public void Awake()
    {
        // Paired with the removal in OnDestroy so the handler is detached when the component goes
        // away.
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_6.Finished += new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_6);
    }

    public void Start()
    {
        SyncUnityHooks();
    }

    public void Update()
    {
        // Resets the loop guard each frame while it is under the limit.
        if ( relayCallCount < MaxRelayCallCount ) {
        relayCallCount = 0;
        }
        // A paused relay is resumed in place of the normal frame work; m_Breakpoint is cleared
        // first so the CheckDebugBreak inside the resumed relay can get past its first test.
        if ( null != m_ContinueExecution ) {
		ContinueExecution method = m_ContinueExecution;
		m_ContinueExecution = null;
		m_Breakpoint = false;
		method( );
		return;
        }
        
		UpdateEditorValues( );
        SyncEventListeners();
        // Gives the animation node its per-frame tick.
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_6.Update();
    }

    public void OnDestroy()
    {
        UnregisterEventListeners();
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_6.Finished -= new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_6);
    }

    /// <summary>
    /// Copies both event objects into fields before relaying, since the relays read fields and may
    /// be re-run later from Update after a breakpoint.
    /// </summary>
    private void Instance_OnStarCompleted_0(object o, ScoreControl.StarCompletedInfo e) {
        if ( relayCallCount < MaxRelayCallCount ) {
        relayCallCount = 0;
        }
        event_UnityEngine_GameObject_NextStarSprite_0 = e.NextStarSprite;
        event_UnityEngine_GameObject_NextStarAnimationRoot_0 = e.NextStarAnimationRoot;
        Relay_OnStarCompleted_0();
    }

    void uScriptAct_PlayAnimation_Finished_6(object o, EventArgs e)
    {
        Relay_Finished_6();
    }

    void Relay_OnStarCompleted_0() {
		if ( CheckDebugBreak( "50c1dc6c-db32-44ec-b9f4-fbeb692070fe", "ScoreControl", new ContinueExecution(this.Relay_OnStarCompleted_0) ) )
		return;
	local_2_UnityEngine_GameObject = event_UnityEngine_GameObject_NextStarSprite_0;;
        if (local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject) {
            local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
        }
        local_7_UnityEngine_GameObject = event_UnityEngine_GameObject_NextStarAnimationRoot_0;;
        if (local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject) {
            local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject;
        }
        Relay_In_4();
    }

    void Relay_In_4() {
		// Post-increment: the test sees the old count, so with a limit of 1000 the 1001st relay
		// call since the last reset is the first to warn.
		if ( relayCallCount++ < MaxRelayCallCount ) {
		if ( CheckDebugBreak( "725f2878-135d-4a02-a8fc-af2453340bc8", "Set String", new ContinueExecution(this.Relay_In_4) ) )
		return;
	// Runs "Star_Filled" through the SetString node with upper-case, lower-case and trim all off,
	// then writes the node's output into the star's UISprite.
	logic_uScriptAct_SetString_Value_4 = (string)local_5_System_String;
         logic_uScriptAct_SetString_uScriptAct_SetString_4.In(logic_uScriptAct_SetString_Value_4, logic_uScriptAct_SetString_ToUpperCase_4, logic_uScriptAct_SetString_ToLowerCase_4, logic_uScriptAct_SetString_TrimWhitespace_4, out logic_uScriptAct_SetString_Target_4);
        property_spriteName_Detox_ScriptEditor_Parameter_spriteName_3 = (string)logic_uScriptAct_SetString_Target_4;
        property_spriteName_Detox_ScriptEditor_Parameter_spriteName_3_Set_Refresh( );
        logic_uScriptAct_SetString_Out_4 = logic_uScriptAct_SetString_uScriptAct_SetString_4.Out;

        // The animation node runs only when the SetString node reports its Out signal.
        if (true == logic_uScriptAct_SetString_Out_4) {
            Relay_In_6();
        }
        } else {
		uScriptDebug.Log("Possible infinite loop detected in uScript " + "Event_StarCompleted.uscript" + " at " + "Set String" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
    }

    /// <summary>
    /// Reached when the animation node raises Finished; nothing follows in this graph beyond the
    /// loop guard and a breakpoint check that shares its id with Relay_In_6.
    /// </summary>
    void Relay_Finished_6() {
		if ( relayCallCount++ < MaxRelayCallCount ) {
		if ( CheckDebugBreak( "d0c9f88e-b407-439d-ab6b-049a645b9608", "Play Animation", new ContinueExecution(this.Relay_Finished_6) ) )
		return;
		} else {
		uScriptDebug.Log("Possible infinite loop detected in uScript " + "Event_StarCompleted.uscript" + " at " + "Play Animation" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
    }

    void Relay_In_6() {
		if ( relayCallCount++ < MaxRelayCallCount ) {
		if ( CheckDebugBreak( "d0c9f88e-b407-439d-ab6b-049a645b9608", "Play Animation", new ContinueExecution(this.Relay_In_6) ) )
		return;
	// Only one target is filled, at index 0: the empty array is resized to length 1 on the first
	// call, and later calls reuse it.
	int next_Index_6 = 0;
        if (local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject) {
            local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject;
        }
        if (logic_uScriptAct_PlayAnimation_Target_6.Length <= next_Index_6) {
            Array.Resize(ref logic_uScriptAct_PlayAnimation_Target_6, next_Index_6 + 1);
        }
        // Plays Achieved at speed 1 with the default wrap mode, stopping other animations on the
        // target.
        logic_uScriptAct_PlayAnimation_Target_6[next_Index_6++] = local_7_UnityEngine_GameObject;logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_6.In(logic_uScriptAct_PlayAnimation_Target_6, logic_uScriptAct_PlayAnimation_Animation_6, logic_uScriptAct_PlayAnimation_SpeedFactor_6, logic_uScriptAct_PlayAnimation_AnimWrapMode_6, logic_uScriptAct_PlayAnimation_StopOtherAnimations_6);
        } else {
		uScriptDebug.Log("Possible infinite loop detected in uScript " + "Event_StarCompleted.uscript" + " at " + "Play Animation" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
    }

    /// <summary>
    /// Publishes current values to the master component, each under both a script:index key and a
    /// node id, for the editor to display.
    /// </summary>
    void UpdateEditorValues() {
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Event_StarCompleted.uscript:2", local_2_UnityEngine_GameObject);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ad9ecfd7-01c3-4f40-a1aa-6ecc60bf9d82", local_2_UnityEngine_GameObject);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Event_StarCompleted.uscript:5", local_5_System_String);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6f6e8b00-0f53-43b3-a298-94c3589660c8", local_5_System_String);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Event_StarCompleted.uscript:7", local_7_UnityEngine_GameObject);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("398fde41-4e67-4277-ba2b-7af08890eba1", local_7_UnityEngine_GameObject);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("24bb98bc-0b1f-4482-ae82-17c7ae9ff688", property_spriteName_Detox_ScriptEditor_Parameter_spriteName_3);
    }

    private delegate void ContinueExecution();

    /// <summary>
    /// Worked trace: with a breakpoint set on a node, the first call sets CurrentBreakpoint to that
    /// node's id, pauses the editor, stores the relay and returns true. The next Update clears
    /// m_Breakpoint and re-runs the relay; now CurrentBreakpoint matches, so it is cleared and the
    /// call returns false, letting the node run. A node without a breakpoint returns false at once.
    /// </summary>
    private bool CheckDebugBreak( string guid, string name, ContinueExecution method ) {
		// While paused, every other relay is blocked too.
		if ( m_Breakpoint )
		return true;
	if ( uScript_MasterComponent.LatestMasterComponent.HasBreakpoint( guid ) ) {
		if ( uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid ) {
		uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
		} else {
		uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
		UpdateEditorValues( );
		UnityEngine.Debug.Log( "uScript BREAK Node:" + name + " ((Time: " + Time.time + ")" );
		UnityEngine.Debug.Break( );
		m_ContinueExecution = new ContinueExecution( method );
		m_Breakpoint = true;
		return true;
		}
	}
	return false;

    }
    
}


// Generated Component Containing all required State
[UnityEngine.AddComponentMenu("uScript/Graphs/Event_StarCompleted")]
public class Event_StarCompleted_Component : uScriptCode {
    /// <summary>
    /// Graph instance; set to null when the runtime version check fails.
    /// </summary>
    public Event_StarCompleted uScript = new Event_StarCompleted();
    void Awake( ) {
	useGUILayout = false;
    // Awake runs before SetParent; it only hooks the animation node's Finished event, which needs
    // no parent.
    uScript.Awake( );
    uScript.SetParent(this.gameObject);
    // Compares the master component's runtime version with "1.CMR"; on a mismatch the graph is
    // dropped and the editor paused.
    if ( "1.CMR" != uScript_MasterComponent.Version ) {
    uScriptDebug.Log( "The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Warning );
    uScript = null; 
    UnityEngine.Debug.Break();
    }
    }

    /// <summary>
    /// Unity calls Start after Awake, so SetParent has already given the graph the owner it
    /// subscribes on.
    /// </summary>
    void Start( ) {
        uScript.Start();
    }

    void Update( ) {
        uScript.Update();
    }

    void OnDestroy( ) {
        uScript.OnDestroy();
    }
}
