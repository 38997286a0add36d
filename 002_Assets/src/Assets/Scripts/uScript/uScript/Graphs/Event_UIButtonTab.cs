using System;
using UnityEngine;

using Object = UnityEngine.Object;
using Component = UnityEngine.Component;


/// <summary>
/// Graph that listens for touch gestures on the latest master object. On a tap it compares the hit
/// GameObject with this graph's parent and logs "Hit" when they match or "NotHit" when they differ.
/// Other gestures only record the hit object.
/// </summary>
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class Event_UIButtonTab : uScriptLogic
{
	/// <summary>
	/// This caps how many node entries are counted before the counter is reset. Each Relay_In call
	/// adds one, so up to 1000 entries are allowed before the warning branch runs.
	/// </summary>
	private const int MaxRelayCallCount = 1000;
	private UnityEngine.GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;

	//circular recursion detection
	int relayCallCount = 0;

	// member variables for all nodes
	//propertized field UnityEngine.GameObject - ID 961c00b3-ef40-4ebf-91cc-9fce7e4e87c1
	private UnityEngine.GameObject local_1_UnityEngine_GameObject = default(UnityEngine.GameObject);
	/// <summary>
	/// This is the text logged on the Different path, through Relay_In_5.
	/// </summary>
	System.String local_6_System_String = "NotHit";
	/// <summary>
	/// This is the text logged on the Same path, through Relay_In_4.
	/// </summary>
	System.String local_7_System_String = "Hit";
	// pointer to script instanced logic node
	private uScriptCon_CompareGameObjects logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_2 = new uScriptCon_CompareGameObjects( );
	// default value for Input DataInput named A in Compare GameObjects
	UnityEngine.GameObject logic_uScriptCon_CompareGameObjects_A_2 = default(UnityEngine.GameObject);
	// default value for Input DataInput named B in Compare GameObjects
	UnityEngine.GameObject logic_uScriptCon_CompareGameObjects_B_2 = default(UnityEngine.GameObject);
	// default value for Input DataInput named CompareByTag in Compare GameObjects
	bool logic_uScriptCon_CompareGameObjects_CompareByTag_2 = (bool)false;
	// default value for Input DataInput named CompareByName in Compare GameObjects
	bool logic_uScriptCon_CompareGameObjects_CompareByName_2 = (bool)false;
	// last value on Set DataOutput named Same for Compare GameObjects
	bool logic_uScriptCon_CompareGameObjects_Same_2 = (bool)true;
	// last value on Set DataOutput named Different for Compare GameObjects
	bool logic_uScriptCon_CompareGameObjects_Different_2 = (bool)true;
	//owner node is also required to retain it's id through multiple file loads - ID 043579ec-e009-49c9-895d-34c9cec1952f
	private UnityEngine.GameObject owner_Connection_3 = null;
	//pointer to script instanced logic node
	private uScriptAct_Log logic_uScriptAct_Log_uScriptAct_Log_4 = new uScriptAct_Log( );
	// default value for Input DataInput named Prefix in Log
	System.Object logic_uScriptAct_Log_Prefix_4 = string.Empty;
	// default value for Input VariableInput named Target in Log
	System.Object[] logic_uScriptAct_Log_Target_4 = new System.Object[]{};
	// default value for Input DataInput named Postfix in Log
	System.Object logic_uScriptAct_Log_Postfix_4 = string.Empty;
	// last value on Set DataOutput named Out for Log
	bool logic_uScriptAct_Log_Out_4 = true;
	//pointer to script instanced logic node
	private uScriptAct_Log logic_uScriptAct_Log_uScriptAct_Log_5 = new uScriptAct_Log( );
	// default value for Input DataInput named Prefix in Log
	System.Object logic_uScriptAct_Log_Prefix_5 = string.Empty;
	// default value for Input VariableInput named Target in Log
	System.Object[] logic_uScriptAct_Log_Target_5 = new System.Object[]{};
	// default value for Input DataInput named Postfix in Log
	System.Object logic_uScriptAct_Log_Postfix_5 = string.Empty;
	// last value on Set DataOutput named Out for Log
	bool logic_uScriptAct_Log_Out_5 = true;
	//event member variables
	UnityEngine.Vector2 event_UnityEngine_GameObject_Position_0 = new UnityEngine.Vector2(0f,0f);
	/// <summary>
	/// These fields hold the data of the most recent gesture of any kind. Every handler overwrites
	/// them, not only the tap handler.
	/// </summary>
	int event_UnityEngine_GameObject_FingerId_0 = ((int)0);
	float event_UnityEngine_GameObject_Velocity_0 = ((float)0);
	UnityEngine.GameObject event_UnityEngine_GameObject_HitGameObject_0 = default(UnityEngine.GameObject);
	/// <summary>
	/// This stays null until a master exists. Because it is a UnityEngine.Object, a destroyed
	/// master also compares equal to null, which makes SyncEventListeners subscribe again.
	/// </summary>
	UnityEngine.GameObject event_UnityEngine_GameObject_Instance_0 = null;
	private UnityEngine.GameObject local_1_UnityEngine_GameObject_previous = null;
	
	/// <summary>
	/// The delegate is parameterless so any Relay method can be stored and replayed after a
	/// breakpoint. That is why gesture data travels in fields instead of arguments.
	/// </summary>
	delegate void ContinueExecution();
	/// <summary>
	/// While this is true, CheckDebugBreak returns true for every node, so all relays stop until
	/// Update resumes the stored continuation.
	/// </summary>
	bool m_Breakpoint = false;
	ContinueExecution m_ContinueExecution = null;
	
	private void SyncUnityHooks()
	{
		// Listeners are synced first, and the owner is filled in afterwards. No gesture can arrive
		// between the two because both run in the same call.
		SyncEventListeners();
		{
			if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
			{
				//inject callback into instance variable
				local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
			}}
		// The owner is set only once. A later SetParent changes parentGameObject but leaves the
		// comparison target unchanged.
		if ( null == owner_Connection_3 )
		{
			owner_Connection_3 = parentGameObject;
		}
	}

	/// <summary>
	/// This subscribes only while no master is bound. Update calls it every frame, so it retries
	/// until a master appears and costs only a null check afterwards.
	/// </summary>
	void SyncEventListeners()
	{
		if (null == event_UnityEngine_GameObject_Instance_0)
		{
			event_UnityEngine_GameObject_Instance_0 = uScript_MasterComponent.LatestMaster;
			if (null != event_UnityEngine_GameObject_Instance_0)
			{
				uScript_TouchFingerGestures listener = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_TouchFingerGestures>();
				if (null == listener)
				{
					// The gesture component is created on the master when it is absent. Any other
					// graph bound to the same master reuses that component.
					listener = event_UnityEngine_GameObject_Instance_0.AddComponent<uScript_TouchFingerGestures>();
				}
				if (null != listener)
				{
					listener.OnTap += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnTap_0);
					listener.OnDragEnd += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnDragEnd_0);
					listener.OnDragMove += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnDragMove_0);
					listener.OnDragBegin += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnDragBegin_0);
					listener.OnFingerMoveBegin += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerMoveBegin_0);
					listener.OnFingerMoveEnd += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerMoveEnd_0);
					listener.OnFingerMove += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerMove_0);
					listener.OnFingerDown += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerDown_0);
					listener.OnFingerUp += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerUp_0);
					listener.OnSwipe += new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnSwipe_0);
				}
			}
		}
	}
	
	/// <summary>
	/// This must subscribe and unsubscribe the same set of handlers as SyncEventListeners. Delegate
	/// equality compares target and method, so fresh delegate instances remove the ones added
	/// earlier.
	/// </summary>
	void UnregisterEventListeners()
	{
		// If the master is already destroyed, there is nothing left to detach from, and this step
		// is skipped.
		if (null != event_UnityEngine_GameObject_Instance_0)
		{
			uScript_TouchFingerGestures listener = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_TouchFingerGestures>();
			if (null != listener)
			{
				listener.OnTap -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnTap_0);
				listener.OnDragEnd -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnDragEnd_0);
				listener.OnDragMove -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnDragMove_0);
				listener.OnDragBegin -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnDragBegin_0);
				listener.OnFingerMoveBegin -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerMoveBegin_0);
				listener.OnFingerMoveEnd -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerMoveEnd_0);
				listener.OnFingerMove -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerMove_0);
				listener.OnFingerDown -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerDown_0);
				listener.OnFingerUp -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnFingerUp_0);
				listener.OnSwipe -= new uScript_TouchFingerGestures.uScriptEventHandler(Instance_OnSwipe_0);
			}
		}
	}
	
	/// <summary>
	/// The graph and every node it owns share one parent, so each node is given the same
	/// GameObject.
	/// </summary>
	public override void SetParent(GameObject g)
	{
			parentGameObject = g;
			logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_2.SetParent(g);
			logic_uScriptAct_Log_uScriptAct_Log_4.SetParent(g);
			logic_uScriptAct_Log_uScriptAct_Log_5.SetParent(g);
	}
	public void Awake()
	{
		
	}

	public void Start()
	{
		SyncUnityHooks();
	}

	/// <summary>
	/// Update either resumes a paused node or performs its normal per-frame work, never both in the
	/// same frame.
	/// </summary>
	public void Update()
	{
		// prep circular recursion detection
		if ( relayCallCount < MaxRelayCallCount )
		{
			relayCallCount = 0;
		}
		
		if (m_ContinueExecution != null)
		{
			// The continuation is cleared before it runs, so a breakpoint hit during the replay
			// can store a new one.
			ContinueExecution temp = m_ContinueExecution;
			m_ContinueExecution = null;
			// This flag must be false before the replay. Otherwise the first CheckDebugBreak
			// inside it would return true and the node would never resume.
			m_Breakpoint = false;
			temp();
			// Returning here skips UpdateEditorValues and listener sync for the frame in which
			// execution resumes.
			return;
		}
		
		UpdateEditorValues();
		SyncEventListeners();
	}
	
	/// <summary>
	/// The gesture component lives on the master and may outlive this graph. Unsubscribing stops it
	/// from calling into this instance after it is destroyed.
	/// </summary>
	public void OnDestroy()
	{
		UnregisterEventListeners();
	}

	/// <summary>
	/// Event data is copied into fields before relaying because Relay_OnTap_0 takes no arguments.
	/// This lets it be replayed unchanged from a breakpoint.
	/// </summary>
	void Instance_OnTap_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
	{
		// prep circular recursion detection
		if ( relayCallCount < MaxRelayCallCount )
		{
			relayCallCount = 0;
		}
		//setting gameobject variables - ID f775aebc-f61d-4c9f-9f6b-d000b8d54987 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
		//setting gameobject variables - ID abde0529-c4fe-4534-83d3-2cfc15b3d657 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Position_0 = e.Position;
		//setting gameobject variables - ID 730998e1-7fc7-4e83-9127-64f74f5333ce in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
		//setting gameobject variables - ID 8f339347-69df-46b8-8c6a-c735233f73b3 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;
		//method stub to work around int limitations
		Relay_OnTap_0();
	}

	void Instance_OnDragEnd_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
	{
		// prep circular recursion detection
		if ( relayCallCount < MaxRelayCallCount )
		{
			relayCallCount = 0;
		}
		//setting gameobject variables - ID f775aebc-f61d-4c9f-9f6b-d000b8d54987 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
		//setting gameobject variables - ID abde0529-c4fe-4534-83d3-2cfc15b3d657 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Position_0 = e.Position;
		//setting gameobject variables - ID 730998e1-7fc7-4e83-9127-64f74f5333ce in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
		//setting gameobject variables - ID 8f339347-69df-46b8-8c6a-c735233f73b3 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;
		//method stub to work around int limitations
		Relay_OnDragEnd_0();
	}

	void Instance_OnDragMove_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
	{
		// prep circular recursion detection
		if ( relayCallCount < MaxRelayCallCount )
		{
			relayCallCount = 0;
		}
		//setting gameobject variables - ID f775aebc-f61d-4c9f-9f6b-d000b8d54987 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
		//setting gameobject variables - ID abde0529-c4fe-4534-83d3-2cfc15b3d657 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Position_0 = e.Position;
		//setting gameobject variables - ID 730998e1-7fc7-4e83-9127-64f74f5333ce in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
		//setting gameobject variables - ID 8f339347-69df-46b8-8c6a-c735233f73b3 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;
		//method stub to work around int limitations
		Relay_OnDragMove_0();
	}

	void Instance_OnDragBegin_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
	{
		// prep circular recursion detection
		if ( relayCallCount < MaxRelayCallCount )
		{
			relayCallCount = 0;
		}
		//setting gameobject variables - ID f775aebc-f61d-4c9f-9f6b-d000b8d54987 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
		//setting gameobject variables - ID abde0529-c4fe-4534-83d3-2cfc15b3d657 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Position_0 = e.Position;
		//setting gameobject variables - ID 730998e1-7fc7-4e83-9127-64f74f5333ce in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
		//setting gameobject variables - ID 8f339347-69df-46b8-8c6a-c735233f73b3 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;
		//method stub to work around int limitations
		Relay_OnDragBegin_0();
	}

	void Instance_OnFingerMoveBegin_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
	{
		// prep circular recursion detection
		if ( relayCallCount < MaxRelayCallCount )
		{
			relayCallCount = 0;
		}
		//setting gameobject variables - ID f775aebc-f61d-4c9f-9f6b-d000b8d54987 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
		//setting gameobject variables - ID abde0529-c4fe-4534-83d3-2cfc15b3d657 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Position_0 = e.Position;
		//setting gameobject variables - ID 730998e1-7fc7-4e83-9127-64f74f5333ce in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
		//setting gameobject variables - ID 8f339347-69df-46b8-8c6a-c735233f73b3 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;
		//method stub to work around int limitations
		Relay_OnFingerMoveBegin_0();
	}

	void Instance_OnFingerMoveEnd_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
	{
		// prep circular recursion detection
		if ( relayCallCount < MaxRelayCallCount )
		{
			relayCallCount = 0;
		}
		//setting gameobject variables - ID f775aebc-f61d-4c9f-9f6b-d000b8d54987 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
		//setting gameobject variables - ID abde0529-c4fe-4534-83d3-2cfc15b3d657 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Position_0 = e.Position;
		//setting gameobject variables - ID 730998e1-7fc7-4e83-9127-64f74f5333ce in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
		//setting gameobject variables - ID 8f339347-69df-46b8-8c6a-c735233f73b3 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;
		//method stub to work around int limitations
		Relay_OnFingerMoveEnd_0();
	}

	void Instance_OnFingerMove_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
	{
		// prep circular recursion detection
		if ( relayCallCount < MaxRelayCallCount )
		{
			relayCallCount = 0;
		}
		//setting gameobject variables - ID f775aebc-f61d-4c9f-9f6b-d000b8d54987 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
		//setting gameobject variables - ID abde0529-c4fe-4534-83d3-2cfc15b3d657 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Position_0 = e.Position;
		//setting gameobject variables - ID 730998e1-7fc7-4e83-9127-64f74f5333ce in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
		//setting gameobject variables - ID 8f339347-69df-46b8-8c6a-c735233f73b3 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;
		//method stub to work around int limitations
		Relay_OnFingerMove_0();
	}

	void Instance_OnFingerDown_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
	{
		// prep circular recursion detection
		if ( relayCallCount < MaxRelayCallCount )
		{
			relayCallCount = 0;
		}
		//setting gameobject variables - ID f775aebc-f61d-4c9f-9f6b-d000b8d54987 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
		//setting gameobject variables - ID abde0529-c4fe-4534-83d3-2cfc15b3d657 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Position_0 = e.Position;
		//setting gameobject variables - ID 730998e1-7fc7-4e83-9127-64f74f5333ce in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
		//setting gameobject variables - ID 8f339347-69df-46b8-8c6a-c735233f73b3 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;
		//method stub to work around int limitations
		Relay_OnFingerDown_0();
	}

	void Instance_OnFingerUp_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
	{
		// prep circular recursion detection
		if ( relayCallCount < MaxRelayCallCount )
		{
			relayCallCount = 0;
		}
		//setting gameobject variables - ID f775aebc-f61d-4c9f-9f6b-d000b8d54987 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
		//setting gameobject variables - ID abde0529-c4fe-4534-83d3-2cfc15b3d657 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Position_0 = e.Position;
		//setting gameobject variables - ID 730998e1-7fc7-4e83-9127-64f74f5333ce in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
		//setting gameobject variables - ID 8f339347-69df-46b8-8c6a-c735233f73b3 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;
		//method stub to work around int limitations
		Relay_OnFingerUp_0();
	}

	void Instance_OnSwipe_0(object o, uScript_TouchFingerGestures.TouchFingerGestures e)
	{
		// prep circular recursion detection
		if ( relayCallCount < MaxRelayCallCount )
		{
			relayCallCount = 0;
		}
		//setting gameobject variables - ID f775aebc-f61d-4c9f-9f6b-d000b8d54987 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_FingerId_0 = e.FingerId;
		//setting gameobject variables - ID abde0529-c4fe-4534-83d3-2cfc15b3d657 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Position_0 = e.Position;
		//setting gameobject variables - ID 730998e1-7fc7-4e83-9127-64f74f5333ce in Touch Finger Gestures Events
		event_UnityEngine_GameObject_Velocity_0 = e.Velocity;
		//setting gameobject variables - ID 8f339347-69df-46b8-8c6a-c735233f73b3 in Touch Finger Gestures Events
		event_UnityEngine_GameObject_HitGameObject_0 = e.HitGameObject;
		//method stub to work around int limitations
		Relay_OnSwipe_0();
	}

	/// <summary>
	/// Tap is the only gesture that continues into the comparison. The other Relay_On methods only
	/// update local_1.
	/// </summary>
	void Relay_OnTap_0()
	{
		// This passes itself as the continuation, so after a pause the same relay runs again using
		// the event fields captured earlier.
		if(CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", new ContinueExecution(Relay_OnTap_0)))
		{
			return;
		}
		
		//update TO pointer: 961c00b3-ef40-4ebf-91cc-9fce7e4e87c1
		local_1_UnityEngine_GameObject = event_UnityEngine_GameObject_HitGameObject_0;
		if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
		{
			//inject callback into instance variable
			local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
		}
		Relay_In_2();
	}
	
	void Relay_OnDragEnd_0()
	{
		if(CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", new ContinueExecution(Relay_OnDragEnd_0)))
		{
			return;
		}
		
		//update TO pointer: 961c00b3-ef40-4ebf-91cc-9fce7e4e87c1
		local_1_UnityEngine_GameObject = event_UnityEngine_GameObject_HitGameObject_0;
		if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
		{
			//inject callback into instance variable
			local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
		}
		
	}
	
	void Relay_OnDragMove_0()
	{
		if(CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", new ContinueExecution(Relay_OnDragMove_0)))
		{
			return;
		}
		
		//update TO pointer: 961c00b3-ef40-4ebf-91cc-9fce7e4e87c1
		local_1_UnityEngine_GameObject = event_UnityEngine_GameObject_HitGameObject_0;
		if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
		{
			//inject callback into instance variable
			local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
		}
		
	}
	
	void Relay_OnDragBegin_0()
	{
		if(CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", new ContinueExecution(Relay_OnDragBegin_0)))
		{
			return;
		}
		
		//update TO pointer: 961c00b3-ef40-4ebf-91cc-9fce7e4e87c1
		local_1_UnityEngine_GameObject = event_UnityEngine_GameObject_HitGameObject_0;
		if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
		{
			//inject callback into instance variable
			local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
		}
		
	}
	
	void Relay_OnFingerMoveBegin_0()
	{
		if(CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", new ContinueExecution(Relay_OnFingerMoveBegin_0)))
		{
			return;
		}
		
		//update TO pointer: 961c00b3-ef40-4ebf-91cc-9fce7e4e87c1
		local_1_UnityEngine_GameObject = event_UnityEngine_GameObject_HitGameObject_0;
		if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
		{
			//inject callback into instance variable
			local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
		}
		
	}
	
	void Relay_OnFingerMoveEnd_0()
	{
		if(CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", new ContinueExecution(Relay_OnFingerMoveEnd_0)))
		{
			return;
		}
		
		//update TO pointer: 961c00b3-ef40-4ebf-91cc-9fce7e4e87c1
		local_1_UnityEngine_GameObject = event_UnityEngine_GameObject_HitGameObject_0;
		if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
		{
			//inject callback into instance variable
			local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
		}
		
	}
	
	void Relay_OnFingerMove_0()
	{
		if(CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", new ContinueExecution(Relay_OnFingerMove_0)))
		{
			return;
		}
		
		//update TO pointer: 961c00b3-ef40-4ebf-91cc-9fce7e4e87c1
		local_1_UnityEngine_GameObject = event_UnityEngine_GameObject_HitGameObject_0;
		if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
		{
			//inject callback into instance variable
			local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
		}
		
	}
	
	void Relay_OnFingerDown_0()
	{
		if(CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", new ContinueExecution(Relay_OnFingerDown_0)))
		{
			return;
		}
		
		//update TO pointer: 961c00b3-ef40-4ebf-91cc-9fce7e4e87c1
		local_1_UnityEngine_GameObject = event_UnityEngine_GameObject_HitGameObject_0;
		if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
		{
			//inject callback into instance variable
			local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
		}
		
	}
	
	void Relay_OnFingerUp_0()
	{
		if(CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", new ContinueExecution(Relay_OnFingerUp_0)))
		{
			return;
		}
		
		//update TO pointer: 961c00b3-ef40-4ebf-91cc-9fce7e4e87c1
		local_1_UnityEngine_GameObject = event_UnityEngine_GameObject_HitGameObject_0;
		if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
		{
			//inject callback into instance variable
			local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
		}
		
	}
	
	void Relay_OnSwipe_0()
	{
		if(CheckDebugBreak("fe6eee72-951c-43ba-9dd0-30acf93258a1", "Touch Finger Gestures Events", new ContinueExecution(Relay_OnSwipe_0)))
		{
			return;
		}
		
		//update TO pointer: 961c00b3-ef40-4ebf-91cc-9fce7e4e87c1
		local_1_UnityEngine_GameObject = event_UnityEngine_GameObject_HitGameObject_0;
		if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
		{
			//inject callback into instance variable
			local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
		}
		
	}
	
	/// <summary>
	/// This compares the tapped object (A) with the owner (B). Tag and name comparison are both
	/// off.
	/// </summary>
	void Relay_In_2()
	{
		// This is a post-increment, so the entry is counted even when the breakpoint check returns
		// early.
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("15a93f7d-185a-4c58-9fb3-628ee7d19aff", "Compare GameObjects", new ContinueExecution(Relay_In_2)))
			{
				return;
			}
			{
				if (local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject)
				{
					//inject callback into instance variable
					local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
				}
				//pass Input by Value or by Reference if no connection
				//Data - Event Output Data
				logic_uScriptCon_CompareGameObjects_A_2 = (UnityEngine.GameObject)local_1_UnityEngine_GameObject;
				//Data - Get Variable Data
				logic_uScriptCon_CompareGameObjects_B_2 = (UnityEngine.GameObject)owner_Connection_3;
				// carry out method stub (logic)
				logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_2.In(logic_uScriptCon_CompareGameObjects_A_2, logic_uScriptCon_CompareGameObjects_B_2, logic_uScriptCon_CompareGameObjects_CompareByTag_2, logic_uScriptCon_CompareGameObjects_CompareByName_2);
				
				logic_uScriptCon_CompareGameObjects_Same_2 = logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_2.Same;
				logic_uScriptCon_CompareGameObjects_Different_2 = logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_2.Different;
				// Same and Different are tested separately, without an else. Each path runs
				// whenever its own flag is true.
				if (logic_uScriptCon_CompareGameObjects_Same_2 == (bool)true)
				{
					//Event Input Pin - ID 7abdc343-a7ce-4e89-95cf-31e73009def0
					Relay_In_4();
				}
				if (logic_uScriptCon_CompareGameObjects_Different_2 == (bool)true)
				{
					//Event Input Pin - ID 37cde710-b89c-438d-9f0b-416cb53d8549
					Relay_In_5();
				}
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Event_UIButtonTab.uscript at Compare GameObjects.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
	}
	
	void Relay_In_4()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("66b71d9c-9c43-4f27-88f4-9947f5be3c61", "Log", new ContinueExecution(Relay_In_4)))
			{
				return;
			}
			{
				// The log target always receives one element in slot 0. An empty array grows to
				// length 1 on the first call, and later calls overwrite that slot.
				int index = (int)0;
				if(logic_uScriptAct_Log_Target_4.Length <= index)
				{
					System.Array.Resize<System.Object>(ref logic_uScriptAct_Log_Target_4, index + 1);
				}
				logic_uScriptAct_Log_Target_4[index++] = local_7_System_String;
				//pass Input by Value or by Reference if no connection
				// carry out method stub (logic)
				logic_uScriptAct_Log_uScriptAct_Log_4.In(logic_uScriptAct_Log_Prefix_4, logic_uScriptAct_Log_Target_4, logic_uScriptAct_Log_Postfix_4);
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Event_UIButtonTab.uscript at Log.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
	}
	
	void Relay_In_5()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("ba77f3b9-58ad-47a2-84bc-18ce5c9a945e", "Log", new ContinueExecution(Relay_In_5)))
			{
				return;
			}
			{
				int index = (int)0;
				if(logic_uScriptAct_Log_Target_5.Length <= index)
				{
					System.Array.Resize<System.Object>(ref logic_uScriptAct_Log_Target_5, index + 1);
				}
				logic_uScriptAct_Log_Target_5[index++] = local_6_System_String;
				//pass Input by Value or by Reference if no connection
				// carry out method stub (logic)
				logic_uScriptAct_Log_uScriptAct_Log_5.In(logic_uScriptAct_Log_Prefix_5, logic_uScriptAct_Log_Target_5, logic_uScriptAct_Log_Postfix_5);
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Event_UIButtonTab.uscript at Log.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
	}

	/// <summary>
	/// This pushes current variable values to the master, keyed by node ids, so the editor can
	/// display them. It runs every frame and also just before a breakpoint pauses.
	/// </summary>
	void UpdateEditorValues()
	{
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Event_UIButtonTab.uscript:1", local_1_UnityEngine_GameObject);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8f339347-69df-46b8-8c6a-c735233f73b3", local_1_UnityEngine_GameObject);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Event_UIButtonTab.uscript:6", (object)local_6_System_String);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("7abdc343-a7ce-4e89-95cf-31e73009def0", local_6_System_String);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Event_UIButtonTab.uscript:7", (object)local_7_System_String);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("37cde710-b89c-438d-9f0b-416cb53d8549", local_7_System_String);
	}
	
	/// <summary>
	/// This returns true when the caller must stop. That happens when a pause is already active, or
	/// when this node's breakpoint is hit for the first time.
	/// </summary>
	bool CheckDebugBreak(string guid, string name, ContinueExecution method)
	{
		if (m_Breakpoint)
			return true;
		if (uScript_MasterComponent.LatestMasterComponent.HasBreakpoint(guid))
		{
			// A match here means the node is being replayed after its own pause. The breakpoint
			// marker is cleared and execution proceeds instead of stopping again.
			if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
			{
				uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
			}
			else
			{
				uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
				// Values are refreshed before pausing so the editor shows the state at the break.
				UpdateEditorValues();
				Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + "");
				// Debug.Break pauses the editor at the end of the frame. The stored method is what
				// Update calls on the next frame.
				Debug.Break();
				m_ContinueExecution = new ContinueExecution(method);
				m_Breakpoint = true;
				return true;
			}
		}
		return false;
	}
	
	
}

	[UnityEngine.AddComponentMenu("uScript/Graphs/Event_UIButtonTab")]
	public class Event_UIButtonTab_Component : uScriptCode
	{		
		//instance of graph
		public Event_UIButtonTab uScript = new Event_UIButtonTab();
		

		/// <summary>
		/// This forwards the graph's Awake and SetParent before the runtime version check. On a
		/// mismatch the graph reference is dropped and the editor is paused.
		/// </summary>
		void Awake()
		{
			// This turns off Unity's GUI layout pass for this behaviour's OnGUI calls.
			useGUILayout = false;
			uScript.Awake();
			uScript.SetParent(gameObject);
			// The generated code expects exactly this runtime version string. Any other value
			// triggers the warning below.
			if( "1.CMR" !=  uScript_MasterComponent.Version ) {
				
				uScriptDebug.Log( "The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Warning );
				this.uScript = null;
				Debug.Break();
			}
		}
		
		//proxy local primitive nodes to uScript
		void Start() { uScript.Start(); }

		/// <summary>
		/// This forwards the per-frame call, where the graph resumes breakpoints and binds to a
		/// master.
		/// </summary>
		void Update() { uScript.Update(); }
		/// <summary>
		/// This detaches the graph's gesture handlers when the component is destroyed.
		/// </summary>
		void OnDestroy() { uScript.OnDestroy(); }
	}
