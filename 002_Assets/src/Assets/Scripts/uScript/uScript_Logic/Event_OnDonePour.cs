/*
 * Runs a pour effect for the GameObject passed to SetParent, reacting to events from its
 * ItemAssetController. When an interaction is done and the current object state contains "Pour",
 * it sets up the pour animation and plays "Pour_Start" if the owner has that clip. It then
 * switches on the first "FX" child, plays that child's particle system and raises the controller's
 * OnCompleted after a 0.2 second delay; any failed check raises OnCompleted at once instead. When
 * the asset's pre-destroy step is done, it switches the "FX" child off, plays "Pour_End" if
 * present and then calls DelayedFadeOutDestroy. Event handlers copy the event payload into fields
 * and call Relay methods, which feed field values into uScript node objects and branch on the
 * flags those nodes set. SetParent must run before Start, because Start is the only caller of the
 * method that subscribes to the controller.
 */
using System;
using UnityEngine;
using Object=UnityEngine.Object;

[FriendlyNameAttribute("FX","")]
[NodePathAttribute("Graphs")]
[System.Serializable]
public class Event_OnDonePour : uScriptLogic
{
	/// <summary>
	/// Receives ResultObjectConsitency on each relay of the first handler set.
	/// </summary>
	private string local_1_System_String = ((string) (string.Empty));
	/// <summary>
	/// Set by SetParent and copied into owner_Connection_0 by SyncUnityHooks.
	/// </summary>
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// Holds the first child named "FX" found by node 8. It is the object that Relay_TurnOn_10
	/// switches on and whose ParticleSystem Relay_Play_17 plays.
	/// </summary>
	private GameObject local_9_UnityEngine_GameObject = null;
	/// <summary>
	/// Holds the first child named "FX" found by node 15, which Relay_TurnOff_16 switches off on
	/// the destroy path.
	/// </summary>
	private GameObject local_14_UnityEngine_GameObject = null;
	/// <summary>
	/// Receives CurrentObjectConsitency on each relay of the first handler set.
	/// </summary>
	private string local_7_System_String = ((string) (string.Empty));
	/// <summary>
	/// Receives CurrentObjectState. Relay_In_18 tests it for "Pour" to choose between the pour path
	/// and an immediate OnCompleted.
	/// </summary>
	private string local_19_System_String = ((string) (string.Empty));
	
	/// <summary>
	/// Previous-value copies. Each is set to its current counterpart whenever the two differ.
	/// </summary>
	private GameObject local_9_UnityEngine_GameObject_previous = null;
	private GameObject local_14_UnityEngine_GameObject_previous = null;
	
	//System.EventHandler RaiseOnCompleted[0] (method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_3, method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_3)
	private object method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_3 = ((string) (string.Empty));
	/// <summary>
	/// Passed as the event arguments of RaiseOnCompleted. This class never assigns it, so it keeps
	/// its default value.
	/// </summary>
	private System.EventArgs method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_3;
	/// <summary>
	/// The GameObject every node targets and whose ItemAssetController is listened to. It stays
	/// null until SyncUnityHooks copies parentGameObject into it. After that, the null check there
	/// keeps the first value.
	/// </summary>
	private GameObject owner_Connection_0 = null;
	//External Event Listener Nodes
	void Instance_OnInteractionDone_6(object o, ItemAssetController.KitchenObjectInfo e)
	{
		//Pass values from event into nodes
		event_UnityEngine_GameObject_CurrentObjectConsitency_6 = e.CurrentObjectConsitency;
		// Copying the whole payload before the relay means the branches that follow read this
		// event's values, not those left by an earlier event.
		event_UnityEngine_GameObject_CurrentObjectState_6 = e.CurrentObjectState;
		event_UnityEngine_GameObject_CurrentObjectType_6 = e.CurrentObjectType;
		event_UnityEngine_GameObject_CurrentAssetId_6 = e.CurrentAssetId;
		event_UnityEngine_GameObject_CurrentAtlasId_6 = e.CurrentAtlasId;
		event_UnityEngine_GameObject_ResultObjectConsitency_6 = e.ResultObjectConsitency;
		event_UnityEngine_GameObject_ResultObjectState_6 = e.ResultObjectState;
		event_UnityEngine_GameObject_ResultObjectType_6 = e.ResultObjectType;
		event_UnityEngine_GameObject_ResultAssetId_6 = e.ResultAssetId;
		event_UnityEngine_GameObject_ResultAtlasId_6 = e.ResultAtlasId;
		event_UnityEngine_GameObject_ReplacementLogic_6 = e.ReplacementLogic;
		
		// This relay is the only one of the first handler set that starts a node chain.
		Relay_OnInteractionDone_6();
	}
	
	/// <summary>
	/// Same payload copy as the OnInteractionDone handler. Its relay only refreshes the three local
	/// strings.
	/// </summary>
	void Instance_OnCompleted_6(object o, ItemAssetController.KitchenObjectInfo e)
	{
		//Pass values from event into nodes
		event_UnityEngine_GameObject_CurrentObjectConsitency_6 = e.CurrentObjectConsitency;
		event_UnityEngine_GameObject_CurrentObjectState_6 = e.CurrentObjectState;
		event_UnityEngine_GameObject_CurrentObjectType_6 = e.CurrentObjectType;
		event_UnityEngine_GameObject_CurrentAssetId_6 = e.CurrentAssetId;
		event_UnityEngine_GameObject_CurrentAtlasId_6 = e.CurrentAtlasId;
		event_UnityEngine_GameObject_ResultObjectConsitency_6 = e.ResultObjectConsitency;
		event_UnityEngine_GameObject_ResultObjectState_6 = e.ResultObjectState;
		event_UnityEngine_GameObject_ResultObjectType_6 = e.ResultObjectType;
		event_UnityEngine_GameObject_ResultAssetId_6 = e.ResultAssetId;
		event_UnityEngine_GameObject_ResultAtlasId_6 = e.ResultAtlasId;
		event_UnityEngine_GameObject_ReplacementLogic_6 = e.ReplacementLogic;
		
		Relay_OnCompleted_6();
	}
	
	/// <summary>
	/// Same payload copy. Its relay only refreshes the three local strings and starts no node.
	/// </summary>
	void Instance_OnInteractionInitialised_6(object o, ItemAssetController.KitchenObjectInfo e)
	{
		//Pass values from event into nodes
		event_UnityEngine_GameObject_CurrentObjectConsitency_6 = e.CurrentObjectConsitency;
		event_UnityEngine_GameObject_CurrentObjectState_6 = e.CurrentObjectState;
		event_UnityEngine_GameObject_CurrentObjectType_6 = e.CurrentObjectType;
		event_UnityEngine_GameObject_CurrentAssetId_6 = e.CurrentAssetId;
		event_UnityEngine_GameObject_CurrentAtlasId_6 = e.CurrentAtlasId;
		event_UnityEngine_GameObject_ResultObjectConsitency_6 = e.ResultObjectConsitency;
		event_UnityEngine_GameObject_ResultObjectState_6 = e.ResultObjectState;
		event_UnityEngine_GameObject_ResultObjectType_6 = e.ResultObjectType;
		event_UnityEngine_GameObject_ResultAssetId_6 = e.ResultAssetId;
		event_UnityEngine_GameObject_ResultAtlasId_6 = e.ResultAtlasId;
		event_UnityEngine_GameObject_ReplacementLogic_6 = e.ReplacementLogic;
		
		Relay_OnInteractionInitialised_6();
	}
	/// <summary>
	/// Same payload copy. Its relay only refreshes the three local strings and starts no node.
	/// </summary>
	void Instance_OnInteractionStarted_6(object o, ItemAssetController.KitchenObjectInfo e)
	{
		//Pass values from event into nodes
		event_UnityEngine_GameObject_CurrentObjectConsitency_6 = e.CurrentObjectConsitency;
		event_UnityEngine_GameObject_CurrentObjectState_6 = e.CurrentObjectState;
		event_UnityEngine_GameObject_CurrentObjectType_6 = e.CurrentObjectType;
		event_UnityEngine_GameObject_CurrentAssetId_6 = e.CurrentAssetId;
		event_UnityEngine_GameObject_CurrentAtlasId_6 = e.CurrentAtlasId;
		event_UnityEngine_GameObject_ResultObjectConsitency_6 = e.ResultObjectConsitency;
		event_UnityEngine_GameObject_ResultObjectState_6 = e.ResultObjectState;
		event_UnityEngine_GameObject_ResultObjectType_6 = e.ResultObjectType;
		event_UnityEngine_GameObject_ResultAssetId_6 = e.ResultAssetId;
		event_UnityEngine_GameObject_ResultAtlasId_6 = e.ResultAtlasId;
		event_UnityEngine_GameObject_ReplacementLogic_6 = e.ReplacementLogic;
		
		Relay_OnInteractionStarted_6();
	}
	
	/// <summary>
	/// Same payload copy. Its relay only refreshes the three local strings and starts no node.
	/// </summary>
	void Instance_OnInteractionAborted_6(object o, ItemAssetController.KitchenObjectInfo e)
	{
		//Pass values from event into nodes
		event_UnityEngine_GameObject_CurrentObjectConsitency_6 = e.CurrentObjectConsitency;
		event_UnityEngine_GameObject_CurrentObjectState_6 = e.CurrentObjectState;
		event_UnityEngine_GameObject_CurrentObjectType_6 = e.CurrentObjectType;
		event_UnityEngine_GameObject_CurrentAssetId_6 = e.CurrentAssetId;
		event_UnityEngine_GameObject_CurrentAtlasId_6 = e.CurrentAtlasId;
		event_UnityEngine_GameObject_ResultObjectConsitency_6 = e.ResultObjectConsitency;
		event_UnityEngine_GameObject_ResultObjectState_6 = e.ResultObjectState;
		event_UnityEngine_GameObject_ResultObjectType_6 = e.ResultObjectType;
		event_UnityEngine_GameObject_ResultAssetId_6 = e.ResultAssetId;
		event_UnityEngine_GameObject_ResultAtlasId_6 = e.ResultAtlasId;
		event_UnityEngine_GameObject_ReplacementLogic_6 = e.ReplacementLogic;
		
		Relay_OnInteractionAborted_6();
	}
	
	
	/// <summary>
	/// The second handler set writes its own _11 fields, so its events do not overwrite the values
	/// the first set stored.
	/// </summary>
	void Instance_OnInteractionDone_11(object o, ItemAssetController.KitchenObjectInfo e)
	{
		//Pass values from event into nodes
		event_UnityEngine_GameObject_CurrentObjectConsitency_11 = e.CurrentObjectConsitency;
		event_UnityEngine_GameObject_CurrentObjectState_11 = e.CurrentObjectState;
		event_UnityEngine_GameObject_CurrentObjectType_11 = e.CurrentObjectType;
		event_UnityEngine_GameObject_CurrentAssetId_11 = e.CurrentAssetId;
		event_UnityEngine_GameObject_CurrentAtlasId_11 = e.CurrentAtlasId;
		event_UnityEngine_GameObject_ResultObjectConsitency_11 = e.ResultObjectConsitency;
		event_UnityEngine_GameObject_ResultObjectState_11 = e.ResultObjectState;
		event_UnityEngine_GameObject_ResultObjectType_11 = e.ResultObjectType;
		event_UnityEngine_GameObject_ResultAssetId_11 = e.ResultAssetId;
		event_UnityEngine_GameObject_ResultAtlasId_11 = e.ResultAtlasId;
		event_UnityEngine_GameObject_ReplacementLogic_11 = e.ReplacementLogic;
		
		Relay_OnInteractionDone_11();
	}
	
	/// <summary>
	/// Copies the payload into the _11 fields. Its relay has an empty body.
	/// </summary>
	void Instance_OnCompleted_11(object o, ItemAssetController.KitchenObjectInfo e)
	{
		//Pass values from event into nodes
		event_UnityEngine_GameObject_CurrentObjectConsitency_11 = e.CurrentObjectConsitency;
		event_UnityEngine_GameObject_CurrentObjectState_11 = e.CurrentObjectState;
		event_UnityEngine_GameObject_CurrentObjectType_11 = e.CurrentObjectType;
		event_UnityEngine_GameObject_CurrentAssetId_11 = e.CurrentAssetId;
		event_UnityEngine_GameObject_CurrentAtlasId_11 = e.CurrentAtlasId;
		event_UnityEngine_GameObject_ResultObjectConsitency_11 = e.ResultObjectConsitency;
		event_UnityEngine_GameObject_ResultObjectState_11 = e.ResultObjectState;
		event_UnityEngine_GameObject_ResultObjectType_11 = e.ResultObjectType;
		event_UnityEngine_GameObject_ResultAssetId_11 = e.ResultAssetId;
		event_UnityEngine_GameObject_ResultAtlasId_11 = e.ResultAtlasId;
		event_UnityEngine_GameObject_ReplacementLogic_11 = e.ReplacementLogic;
		
		Relay_OnCompleted_11();
	}
	
	/// <summary>
	/// Copies the payload into the _11 fields. Its relay has an empty body.
	/// </summary>
	void Instance_OnInteractionInitialised_11(object o, ItemAssetController.KitchenObjectInfo e)
	{
		//Pass values from event into nodes
		event_UnityEngine_GameObject_CurrentObjectConsitency_11 = e.CurrentObjectConsitency;
		event_UnityEngine_GameObject_CurrentObjectState_11 = e.CurrentObjectState;
		event_UnityEngine_GameObject_CurrentObjectType_11 = e.CurrentObjectType;
		event_UnityEngine_GameObject_CurrentAssetId_11 = e.CurrentAssetId;
		event_UnityEngine_GameObject_CurrentAtlasId_11 = e.CurrentAtlasId;
		event_UnityEngine_GameObject_ResultObjectConsitency_11 = e.ResultObjectConsitency;
		event_UnityEngine_GameObject_ResultObjectState_11 = e.ResultObjectState;
		event_UnityEngine_GameObject_ResultObjectType_11 = e.ResultObjectType;
		event_UnityEngine_GameObject_ResultAssetId_11 = e.ResultAssetId;
		event_UnityEngine_GameObject_ResultAtlasId_11 = e.ResultAtlasId;
		event_UnityEngine_GameObject_ReplacementLogic_11 = e.ReplacementLogic;
		
		Relay_OnInteractionInitialised_11();
	}
	/// <summary>
	/// Copies the payload into the _11 fields. Its relay has an empty body.
	/// </summary>
	void Instance_OnInteractionStarted_11(object o, ItemAssetController.KitchenObjectInfo e)
	{
		//Pass values from event into nodes
		event_UnityEngine_GameObject_CurrentObjectConsitency_11 = e.CurrentObjectConsitency;
		event_UnityEngine_GameObject_CurrentObjectState_11 = e.CurrentObjectState;
		event_UnityEngine_GameObject_CurrentObjectType_11 = e.CurrentObjectType;
		event_UnityEngine_GameObject_CurrentAssetId_11 = e.CurrentAssetId;
		event_UnityEngine_GameObject_CurrentAtlasId_11 = e.CurrentAtlasId;
		event_UnityEngine_GameObject_ResultObjectConsitency_11 = e.ResultObjectConsitency;
		event_UnityEngine_GameObject_ResultObjectState_11 = e.ResultObjectState;
		event_UnityEngine_GameObject_ResultObjectType_11 = e.ResultObjectType;
		event_UnityEngine_GameObject_ResultAssetId_11 = e.ResultAssetId;
		event_UnityEngine_GameObject_ResultAtlasId_11 = e.ResultAtlasId;
		event_UnityEngine_GameObject_ReplacementLogic_11 = e.ReplacementLogic;
		
		Relay_OnInteractionStarted_11();
	}
	
	/// <summary>
	/// Copies the payload into the _11 fields. Its relay has an empty body.
	/// </summary>
	void Instance_OnInteractionAborted_11(object o, ItemAssetController.KitchenObjectInfo e)
	{
		//Pass values from event into nodes
		event_UnityEngine_GameObject_CurrentObjectConsitency_11 = e.CurrentObjectConsitency;
		event_UnityEngine_GameObject_CurrentObjectState_11 = e.CurrentObjectState;
		event_UnityEngine_GameObject_CurrentObjectType_11 = e.CurrentObjectType;
		event_UnityEngine_GameObject_CurrentAssetId_11 = e.CurrentAssetId;
		event_UnityEngine_GameObject_CurrentAtlasId_11 = e.CurrentAtlasId;
		event_UnityEngine_GameObject_ResultObjectConsitency_11 = e.ResultObjectConsitency;
		event_UnityEngine_GameObject_ResultObjectState_11 = e.ResultObjectState;
		event_UnityEngine_GameObject_ResultObjectType_11 = e.ResultObjectType;
		event_UnityEngine_GameObject_ResultAssetId_11 = e.ResultAssetId;
		event_UnityEngine_GameObject_ResultAtlasId_11 = e.ResultAtlasId;
		event_UnityEngine_GameObject_ReplacementLogic_11 = e.ReplacementLogic;
		
		Relay_OnInteractionAborted_11();
	}
	
	/// <summary>
	/// The only event of the second handler set whose relay does work: it starts the FX switch-off
	/// and Pour_End path.
	/// </summary>
	void Instance_OnAssetPreDestroyDone_11(object o, ItemAssetController.KitchenObjectInfo e)
	{
		//Pass values from event into nodes
		event_UnityEngine_GameObject_CurrentObjectConsitency_11 = e.CurrentObjectConsitency;
		event_UnityEngine_GameObject_CurrentObjectState_11 = e.CurrentObjectState;
		event_UnityEngine_GameObject_CurrentObjectType_11 = e.CurrentObjectType;
		event_UnityEngine_GameObject_CurrentAssetId_11 = e.CurrentAssetId;
		event_UnityEngine_GameObject_CurrentAtlasId_11 = e.CurrentAtlasId;
		event_UnityEngine_GameObject_ResultObjectConsitency_11 = e.ResultObjectConsitency;
		event_UnityEngine_GameObject_ResultObjectState_11 = e.ResultObjectState;
		event_UnityEngine_GameObject_ResultObjectType_11 = e.ResultObjectType;
		event_UnityEngine_GameObject_ResultAssetId_11 = e.ResultAssetId;
		event_UnityEngine_GameObject_ResultAtlasId_11 = e.ResultAtlasId;
		event_UnityEngine_GameObject_ReplacementLogic_11 = e.ReplacementLogic;
		
		Relay_OnAssetPreDestroyDone_11();
	}
	
	/// <summary>
	/// Raised by PlayAnimation node 4 once Pour_Start finishes. It continues the chain to the "FX"
	/// child search.
	/// </summary>
	void uScriptAct_PlayAnimation_Finished_4(object o, System.EventArgs e)
	{
		Relay_Finished_4();
	}
	
	/// <summary>
	/// Raised by toggle node 10 on its OnOut output. It continues to the particle play and the
	/// delay.
	/// </summary>
	void uScriptAct_Toggle_OnOut_10(object o, System.EventArgs e)
	{
		Relay_OnOut_10();
	}
	
	/// <summary>
	/// Forwards to Relay_OffOut_10, which has an empty body.
	/// </summary>
	void uScriptAct_Toggle_OffOut_10(object o, System.EventArgs e)
	{
		Relay_OffOut_10();
	}
	
	/// <summary>
	/// Forwards to Relay_ToggleOut_10, which has an empty body.
	/// </summary>
	void uScriptAct_Toggle_ToggleOut_10(object o, System.EventArgs e)
	{
		Relay_ToggleOut_10();
	}
	
	/// <summary>
	/// Raised by PlayAnimation node 12 once Pour_End finishes. It ends in DelayedFadeOutDestroy.
	/// </summary>
	void uScriptAct_PlayAnimation_Finished_12(object o, System.EventArgs e)
	{
		Relay_Finished_12();
	}
	
	/// <summary>
	/// Forwards to Relay_OnOut_16, which has an empty body.
	/// </summary>
	void uScriptAct_Toggle_OnOut_16(object o, System.EventArgs e)
	{
		Relay_OnOut_16();
	}
	
	/// <summary>
	/// Raised by toggle node 16 on its OffOut output. It continues to the Pour_End check.
	/// </summary>
	void uScriptAct_Toggle_OffOut_16(object o, System.EventArgs e)
	{
		Relay_OffOut_16();
	}
	
	/// <summary>
	/// Forwards to Relay_ToggleOut_16, which has an empty body.
	/// </summary>
	void uScriptAct_Toggle_ToggleOut_16(object o, System.EventArgs e)
	{
		Relay_ToggleOut_16();
	}
	
	

	/// <summary>
	/// Binds the graph to its owner. Start is its only caller, so parentGameObject must already be
	/// set by then or the controller events are never subscribed.
	/// </summary>
	void SyncUnityHooks()
	{
		SyncEventListeners();
		if((local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject))
		{
			local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
		}
		if((local_14_UnityEngine_GameObject_previous != local_14_UnityEngine_GameObject))
		{
			local_14_UnityEngine_GameObject_previous = local_14_UnityEngine_GameObject;
		}
		// The null check makes the subscription run at most once per owner assignment. Without it,
		// a repeated call would add each handler again, and one event would then run the chain
		// twice.
		if(null == owner_Connection_0)
		{
			owner_Connection_0 = parentGameObject;
			if(null != owner_Connection_0)
			{
				// If the owner has no ItemAssetController, neither handler set is attached and the
				// graph stays idle.
				ItemAssetController listener = owner_Connection_0.GetComponent<ItemAssetController>();
				if(null != listener)
				{
					listener.OnInteractionDone += Instance_OnInteractionDone_6;
					listener.OnCompleted += Instance_OnCompleted_6;				
					listener.OnInteractionInitialised += Instance_OnInteractionInitialised_6;
					listener.OnInteractionStarted += Instance_OnInteractionStarted_6;
					listener.OnInteractionAborted += Instance_OnInteractionAborted_6;
				}
				// Looks up the same component again and attaches the second handler set. Only this
				// set includes OnAssetPreDestroyDone.
				ItemAssetController listener2 = owner_Connection_0.GetComponent<ItemAssetController>();
				if(null != listener2)
				{
					listener2.OnInteractionDone += Instance_OnInteractionDone_11;
					listener2.OnCompleted += Instance_OnCompleted_11;				
					listener2.OnInteractionInitialised += Instance_OnInteractionInitialised_11;
					listener2.OnInteractionStarted += Instance_OnInteractionStarted_11;
					listener2.OnInteractionAborted += Instance_OnInteractionAborted_11;
					listener2.OnAssetPreDestroyDone += Instance_OnAssetPreDestroyDone_11;
				}
			}
		}
	}
	/// <summary>
	/// Has an empty body, so the calls from SyncUnityHooks and from every Update have no effect.
	/// </summary>
	void SyncEventListeners()
	{
	}
	/// <summary>
	/// Detaches both handler sets from the ItemAssetController on the owner. If the owner was never
	/// set, nothing is detached.
	/// </summary>
	void UnregisterEventListeners()
	{
		if(null != owner_Connection_0)
		{
			ItemAssetController listener = owner_Connection_0.GetComponent<ItemAssetController>();
			if(null != listener)	
			{
				listener.OnInteractionDone -= Instance_OnInteractionDone_6;
				listener.OnCompleted -= Instance_OnCompleted_6;				
				listener.OnInteractionInitialised -= Instance_OnInteractionInitialised_6;
				listener.OnInteractionStarted -= Instance_OnInteractionStarted_6;
				listener.OnInteractionAborted -= Instance_OnInteractionAborted_6;
			}
			ItemAssetController listener2 = owner_Connection_0.GetComponent<ItemAssetController>();
			if(null != listener2)	
			{
				listener2.OnInteractionDone -= Instance_OnInteractionDone_11;
				listener2.OnCompleted -= Instance_OnCompleted_11;				
				listener2.OnInteractionInitialised -= Instance_OnInteractionInitialised_11;
				listener2.OnInteractionStarted -= Instance_OnInteractionStarted_11;
				listener2.OnInteractionAborted -= Instance_OnInteractionAborted_11;
				listener2.OnAssetPreDestroyDone -= Instance_OnAssetPreDestroyDone_11;
			}
		}
	}
	
	/// <summary>
	/// Stores the owner candidate and gives each node instance the same parent. These node objects
	/// are field initialisers, so they already exist when this runs.
	/// </summary>
	public override void SetParent(GameObject g) 
	{
		parentGameObject = g;
		logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_2.SetParent(g);
		logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_4.SetParent(g);
		logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_8.SetParent(g);
		logic_uScriptAct_Toggle_uScriptAct_Toggle_10.SetParent(g);
		logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_12.SetParent(g);
		logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_13.SetParent(g);
		logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_15.SetParent(g);
		logic_uScriptAct_Toggle_uScriptAct_Toggle_16.SetParent(g);
		logic_uScriptCon_StringContains_uScriptCon_StringContains_18.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_58.SetParent(g);
	}
	
	/// <summary>
	/// Subscribes to the output events of the node instances. OnDestroy removes exactly these
	/// subscriptions.
	/// </summary>
	public void Awake()
	{
		logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_4.Finished += uScriptAct_PlayAnimation_Finished_4;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_10.OnOut += uScriptAct_Toggle_OnOut_10;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_10.OffOut += uScriptAct_Toggle_OffOut_10;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_10.ToggleOut += uScriptAct_Toggle_ToggleOut_10;
		logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_12.Finished += uScriptAct_PlayAnimation_Finished_12;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_16.OnOut += uScriptAct_Toggle_OnOut_16;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_16.OffOut += uScriptAct_Toggle_OffOut_16;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_16.ToggleOut += uScriptAct_Toggle_ToggleOut_16;
    }
	
	/// <summary>
	/// Unity calls Start after Awake, so node events are already wired when the controller
	/// subscription is made here.
	/// </summary>
	public void Start()
	{
		SyncUnityHooks();
		
    }
	
	/// <summary>
	/// Runs every frame. The two PlayAnimation nodes are updated so they can raise Finished, and
	/// the delay node is polled only while its driven flag is true.
	/// </summary>
	public void Update()
	{
		SyncEventListeners();
		logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_4.Update();
		logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_12.Update();
		if(logic_uScriptAct_Delay_DrivenDelay_58)
		{
			Relay_DrivenDelay_58();
		}
    }
	
	
	
	/// <summary>
	/// Undoes the controller subscriptions and the node event subscriptions made in Awake. This
	/// keeps destroyed graphs from receiving callbacks.
	/// </summary>
	public void OnDestroy()
	{
		UnregisterEventListeners();
		logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_4.Finished -= uScriptAct_PlayAnimation_Finished_4;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_10.OnOut -= uScriptAct_Toggle_OnOut_10;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_10.OffOut -= uScriptAct_Toggle_OffOut_10;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_10.ToggleOut -= uScriptAct_Toggle_ToggleOut_10;
		logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_12.Finished -= uScriptAct_PlayAnimation_Finished_12;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_16.OnOut -= uScriptAct_Toggle_OnOut_16;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_16.OffOut -= uScriptAct_Toggle_OffOut_16;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_16.ToggleOut -= uScriptAct_Toggle_ToggleOut_16;
	}
	
	
	
	/// <summary>
	/// Snapshot of the last event payload from the first handler set. Only CurrentObjectConsitency,
	/// CurrentObjectState and ResultObjectConsitency are passed on to the locals.
	/// </summary>
	string event_UnityEngine_GameObject_CurrentObjectConsitency_6 = string.Empty;
	string event_UnityEngine_GameObject_CurrentObjectState_6 = string.Empty;
	string event_UnityEngine_GameObject_CurrentObjectType_6 = string.Empty;
	string event_UnityEngine_GameObject_CurrentAssetId_6 = string.Empty;
	string event_UnityEngine_GameObject_CurrentAtlasId_6 = string.Empty;
	string event_UnityEngine_GameObject_ResultObjectConsitency_6 = string.Empty;
	string event_UnityEngine_GameObject_ResultObjectState_6 = string.Empty;
	string event_UnityEngine_GameObject_ResultObjectType_6 = string.Empty;
	string event_UnityEngine_GameObject_ResultAssetId_6 = string.Empty;
	string event_UnityEngine_GameObject_ResultAtlasId_6 = string.Empty;
	string event_UnityEngine_GameObject_ReplacementLogic_6 = string.Empty;
	/// <summary>
	/// Snapshot of the last event payload from the second handler set.
	/// </summary>
	string event_UnityEngine_GameObject_CurrentObjectConsitency_11 = string.Empty;
	string event_UnityEngine_GameObject_CurrentObjectState_11 = string.Empty;
	string event_UnityEngine_GameObject_CurrentObjectType_11 = string.Empty;
	string event_UnityEngine_GameObject_CurrentAssetId_11 = string.Empty;
	string event_UnityEngine_GameObject_CurrentAtlasId_11 = string.Empty;
	string event_UnityEngine_GameObject_ResultObjectConsitency_11 = string.Empty;
	string event_UnityEngine_GameObject_ResultObjectState_11 = string.Empty;
	string event_UnityEngine_GameObject_ResultObjectType_11 = string.Empty;
	string event_UnityEngine_GameObject_ResultAssetId_11 = string.Empty;
	string event_UnityEngine_GameObject_ResultAtlasId_11 = string.Empty;
	string event_UnityEngine_GameObject_ReplacementLogic_11 = string.Empty;
	
	#region Variables
	
	
	//local variables for node: uScriptCon_HasAnimation2
	uScriptCon_HasAnimation logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_2 = new uScriptCon_HasAnimation();
	
	//node uScriptCon_HasAnimation2 member variables
	private string logic_uScriptCon_HasAnimation_Animation_2 = "Pour_Start";
	private bool logic_uScriptCon_HasAnimation_True_2 = true;
	private bool logic_uScriptCon_HasAnimation_False_2 = true;
	private GameObject logic_uScriptCon_HasAnimation_Target_2 = null;
	//local variables for node: uScriptAct_PlayAnimation4
	uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_4 = new uScriptAct_PlayAnimation( );
	
	//node uScriptAct_PlayAnimation4 member variables
	private GameObject[] logic_uScriptAct_PlayAnimation_Target_4 = new GameObject[]{};
	/// <summary>
	/// The same clip name that HasAnimation node 2 checks for, so this clip is played only after
	/// that check passes.
	/// </summary>
	private string logic_uScriptAct_PlayAnimation_Animation_4 = "Pour_Start";
	/// <summary>
	/// Default wrap mode, normal speed (factor 1), and stopping other animations on the owner
	/// before playing.
	/// </summary>
	private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_4 = UnityEngine.WrapMode.Default;
	private float logic_uScriptAct_PlayAnimation_SpeedFactor_4 = (float) 1;
	private bool logic_uScriptAct_PlayAnimation_StopOtherAnimations_4 = (bool) true;
	/// <summary>
	/// Wiring is done through node events and the Relay methods rather than through these stored
	/// output flags.
	/// </summary>
	private bool logic_uScriptAct_PlayAnimation_Out_4 = true;
	//local variables for node: uScriptAct_GetChildrenByName8
	uScriptAct_GetChildrenByName logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_8 = new uScriptAct_GetChildrenByName( );
	
	//node uScriptAct_GetChildrenByName8 member variables
	private GameObject logic_uScriptAct_GetChildrenByName_Target_8 = null;
	/// <summary>
	/// Not assigned here, so the search uses the enum's default value.
	/// </summary>
	private uScriptAct_GetChildrenByName.SearchType logic_uScriptAct_GetChildrenByName_SearchMethod_8;
	/// <summary>
	/// False limits the "FX" search to the owner's direct children.
	/// </summary>
	private bool logic_uScriptAct_GetChildrenByName_recursive_8 = (bool) false;
	/// <summary>
	/// Name searched for under the owner on the Pour_Start path.
	/// </summary>
	private string logic_uScriptAct_GetChildrenByName_Name_8 = "FX";
	private bool logic_uScriptAct_GetChildrenByName_Out_8 = true;
	private GameObject logic_uScriptAct_GetChildrenByName_FirstChild_8 = null;
	private GameObject[] logic_uScriptAct_GetChildrenByName_Children_8 = new GameObject[]{};
	private int logic_uScriptAct_GetChildrenByName_ChildrenCount_8 = (int) 0;
	private bool logic_uScriptAct_GetChildrenByName_ChildrenFound_8 = true;
	private bool logic_uScriptAct_GetChildrenByName_ChildrenNotFound_8 = true;
	//local variables for node: uScriptAct_Toggle10
	uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_10 = new uScriptAct_Toggle( );
	
	//node uScriptAct_Toggle10 member variables
	private GameObject[] logic_uScriptAct_Toggle_Target_10 = new GameObject[]{};
	/// <summary>
	/// False passes IgnoreChildren as off to the toggle node.
	/// </summary>
	private bool logic_uScriptAct_Toggle_IgnoreChildren_10 = (bool) false;
	private bool logic_uScriptAct_Toggle_Out_10 = true;
	//local variables for node: uScriptAct_PlayAnimation12
	uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_12 = new uScriptAct_PlayAnimation( );
	
	//node uScriptAct_PlayAnimation12 member variables
	private GameObject[] logic_uScriptAct_PlayAnimation_Target_12 = new GameObject[]{};
	/// <summary>
	/// Clip that HasAnimation node 13 checks for and PlayAnimation node 12 plays on the destroy
	/// path.
	/// </summary>
	private string logic_uScriptAct_PlayAnimation_Animation_12 = "Pour_End";
	private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_12 = UnityEngine.WrapMode.Default;
	private float logic_uScriptAct_PlayAnimation_SpeedFactor_12 = (float) 1;
	private bool logic_uScriptAct_PlayAnimation_StopOtherAnimations_12 = (bool) true;
	private bool logic_uScriptAct_PlayAnimation_Out_12 = true;
	//local variables for node: uScriptCon_HasAnimation13
	uScriptCon_HasAnimation logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_13 = new uScriptCon_HasAnimation();
	
	//node uScriptCon_HasAnimation13 member variables
	private string logic_uScriptCon_HasAnimation_Animation_13 = "Pour_End";
	private bool logic_uScriptCon_HasAnimation_True_13 = true;
	private bool logic_uScriptCon_HasAnimation_False_13 = true;
	private GameObject logic_uScriptCon_HasAnimation_Target_13 = null;
	//local variables for node: uScriptAct_GetChildrenByName15
	uScriptAct_GetChildrenByName logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_15 = new uScriptAct_GetChildrenByName( );
	
	//node uScriptAct_GetChildrenByName15 member variables
	private GameObject logic_uScriptAct_GetChildrenByName_Target_15 = null;
	/// <summary>
	/// Not assigned here, so this search also uses the enum's default value.
	/// </summary>
	private uScriptAct_GetChildrenByName.SearchType logic_uScriptAct_GetChildrenByName_SearchMethod_15;
	/// <summary>
	/// False limits this "FX" search to the owner's direct children as well.
	/// </summary>
	private bool logic_uScriptAct_GetChildrenByName_recursive_15 = (bool) false;
	private string logic_uScriptAct_GetChildrenByName_Name_15 = "FX";
	private bool logic_uScriptAct_GetChildrenByName_Out_15 = true;
	private GameObject logic_uScriptAct_GetChildrenByName_FirstChild_15 = null;
	private GameObject[] logic_uScriptAct_GetChildrenByName_Children_15 = new GameObject[]{};
	private int logic_uScriptAct_GetChildrenByName_ChildrenCount_15 = (int) 0;
	private bool logic_uScriptAct_GetChildrenByName_ChildrenFound_15 = true;
	private bool logic_uScriptAct_GetChildrenByName_ChildrenNotFound_15 = true;
	//local variables for node: uScriptAct_Toggle16
	uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_16 = new uScriptAct_Toggle( );
	
	//node uScriptAct_Toggle16 member variables
	private GameObject[] logic_uScriptAct_Toggle_Target_16 = new GameObject[]{};
	/// <summary>
	/// False passes IgnoreChildren as off to toggle node 16.
	/// </summary>
	private bool logic_uScriptAct_Toggle_IgnoreChildren_16 = (bool) false;
	private bool logic_uScriptAct_Toggle_Out_16 = true;
	//local variables for node: uScriptCon_StringContains18
	uScriptCon_StringContains logic_uScriptCon_StringContains_uScriptCon_StringContains_18 = new uScriptCon_StringContains();
	
	//node uScriptCon_StringContains18 member variables
	private string logic_uScriptCon_StringContains_Value_18 = "Pour";
	private bool logic_uScriptCon_StringContains_True_18 = true;
	private bool logic_uScriptCon_StringContains_False_18 = true;
	/// <summary>
	/// Overwritten with local_19 each time Relay_In_18 runs.
	/// </summary>
	private string logic_uScriptCon_StringContains_Target_18 = string.Empty;
	//local variables for node: uScriptAct_Delay
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_58 = new uScriptAct_Delay();
	
	//node uScriptAct_Delay member variables
	private float logic_uScriptAct_Delay_Duration_58 = (float) 0.2;
	/// <summary>
	/// The delay length passed in is 0.2 seconds.
	/// </summary>
	private bool logic_uScriptAct_Delay_Immediate_58 = true;
	private bool logic_uScriptAct_Delay_AfterDelay_58 = true;
	/// <summary>
	/// Starts false, so Update does not poll the delay node until Relay_In_58 sets this flag.
	/// </summary>
	private bool logic_uScriptAct_Delay_DrivenDelay_58 = false;
	
	#endregion
	
	#region Input Relay Methods
	
	/// <summary>
	/// Checks whether the owner has a Pour_Start clip. Both result flags are tested separately
	/// rather than as if and else, so each flag that is set fires its own branch.
	/// </summary>
	private void Relay_In_2()
	{
		//uScriptCon_HasAnimation2
		logic_uScriptCon_HasAnimation_Target_2 = owner_Connection_0;
		logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_2.In(logic_uScriptCon_HasAnimation_Target_2, logic_uScriptCon_HasAnimation_Animation_2);
		// - Branch all call node
		bool test_0 = logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_2.True;
		bool test_1 = logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_2.False;
		
		if(test_0	== true	 )
		{
			Relay_In_4();
		}
		if(test_1	== true	 )
		{
			Relay_RaiseOnCompleted_3();
		}
		
	}
	
	/// <summary>
	/// Common exit that reports completion to the controller. It is reached on a failed check or
	/// after the delay. If the owner lacks an ItemAssetController, nothing is raised.
	/// </summary>
	private void Relay_RaiseOnCompleted_3()
	{
		ItemAssetController component = owner_Connection_0.GetComponent<ItemAssetController>();
		if(null != component)
		{
			component.RaiseOnCompleted(method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_sender_3, method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_args_3);
		}
	}
	
	/// <summary>
	/// Pour_Start has finished, so the graph now looks for the "FX" child.
	/// </summary>
	private void Relay_Finished_4()
	{
		Relay_In_8();
	}
	
	/// <summary>
	/// Plays Pour_Start on the owner through a one-slot target array.
	/// </summary>
	private void Relay_In_4()
	{
		//uScriptAct_PlayAnimation4
		int index_logic_uScriptAct_PlayAnimation_Target_4 = 0;
		if(logic_uScriptAct_PlayAnimation_Target_4.Length <= index_logic_uScriptAct_PlayAnimation_Target_4)
		{
			// Grows the array only while it is empty. Example: the first call turns length 0 into
			// 1; later calls find length 1 > 0, skip the resize and overwrite slot 0. The node
			// therefore always gets exactly one target, the owner.
			System.Array.Resize(ref logic_uScriptAct_PlayAnimation_Target_4, index_logic_uScriptAct_PlayAnimation_Target_4 + 1);
		}
		logic_uScriptAct_PlayAnimation_Target_4[index_logic_uScriptAct_PlayAnimation_Target_4++] = owner_Connection_0;
		logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_4.In(logic_uScriptAct_PlayAnimation_Target_4, logic_uScriptAct_PlayAnimation_Animation_4, logic_uScriptAct_PlayAnimation_SpeedFactor_4, logic_uScriptAct_PlayAnimation_AnimWrapMode_4, logic_uScriptAct_PlayAnimation_StopOtherAnimations_4);
		
	}
	
	
	/// <summary>
	/// Called on the true branch of the "Pour" test, before the Pour_Start check.
	/// </summary>
	private void Relay_SetUpPourAnimation_5()
	{
		ItemAssetController component = owner_Connection_0.GetComponent<ItemAssetController>();
		if(null != component)
		{
			component.SetUpPourAnimation();
		}
	}
	
	/// <summary>
	/// Captures three strings from the event and then runs the "Pour" state test.
	/// </summary>
	private void Relay_OnInteractionDone_6()
	{
		local_7_System_String = event_UnityEngine_GameObject_CurrentObjectConsitency_6;
		local_19_System_String = event_UnityEngine_GameObject_CurrentObjectState_6;
		local_1_System_String = event_UnityEngine_GameObject_ResultObjectConsitency_6;
		Relay_In_18();
	}
	
	/// <summary>
	/// Refreshes the locals only. No node runs on OnCompleted, so raising OnCompleted from this
	/// graph does not restart the chain.
	/// </summary>
	private void Relay_OnCompleted_6()
	{
		local_7_System_String = event_UnityEngine_GameObject_CurrentObjectConsitency_6;
		local_19_System_String = event_UnityEngine_GameObject_CurrentObjectState_6;
		local_1_System_String = event_UnityEngine_GameObject_ResultObjectConsitency_6;
	}
	
	/// <summary>
	/// Refreshes the locals only.
	/// </summary>
	private void Relay_OnInteractionInitialised_6()
	{
		local_7_System_String = event_UnityEngine_GameObject_CurrentObjectConsitency_6;
		local_19_System_String = event_UnityEngine_GameObject_CurrentObjectState_6;
		local_1_System_String = event_UnityEngine_GameObject_ResultObjectConsitency_6;
	}
	
	/// <summary>
	/// Refreshes the locals only.
	/// </summary>
	private void Relay_OnInteractionStarted_6()
	{
		local_7_System_String = event_UnityEngine_GameObject_CurrentObjectConsitency_6;
		local_19_System_String = event_UnityEngine_GameObject_CurrentObjectState_6;
		local_1_System_String = event_UnityEngine_GameObject_ResultObjectConsitency_6;
	}
	
	/// <summary>
	/// Refreshes the locals only.
	/// </summary>
	private void Relay_OnInteractionAborted_6()
	{
		local_7_System_String = event_UnityEngine_GameObject_CurrentObjectConsitency_6;
		local_19_System_String = event_UnityEngine_GameObject_CurrentObjectState_6;
		local_1_System_String = event_UnityEngine_GameObject_ResultObjectConsitency_6;
	}
	
	/// <summary>
	/// Searches the owner's direct children for "FX". When one is found it is switched on; when
	/// none is found, completion is raised at once.
	/// </summary>
	private void Relay_In_8()
	{
		//uScriptAct_GetChildrenByName8
		logic_uScriptAct_GetChildrenByName_Target_8= owner_Connection_0;
		logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_8.In(logic_uScriptAct_GetChildrenByName_Target_8, logic_uScriptAct_GetChildrenByName_Name_8, logic_uScriptAct_GetChildrenByName_SearchMethod_8, logic_uScriptAct_GetChildrenByName_recursive_8, out logic_uScriptAct_GetChildrenByName_FirstChild_8, out logic_uScriptAct_GetChildrenByName_Children_8, out logic_uScriptAct_GetChildrenByName_ChildrenCount_8);
		// The first match becomes the object for the toggle and particle steps. The other out
		// values are stored but not used further in this chain.
		local_9_UnityEngine_GameObject = logic_uScriptAct_GetChildrenByName_FirstChild_8;
		if((local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject))
		{
			local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
		}
		// - Branch call node
		bool test_0 = logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_8.ChildrenFound;
		bool test_1 = logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_8.ChildrenNotFound;
		
		if(test_0	== true	 )
		{
			Relay_TurnOn_10();
		}
		if(test_1	== true	 )
		{
			Relay_RaiseOnCompleted_3();
		}
		
	}
	
	/// <summary>
	/// Starts the particle system first and then the 0.2 second timer. Completion is therefore
	/// reported only after the effect has begun.
	/// </summary>
	private void Relay_OnOut_10()
	{
		Relay_Play_17();
		Relay_In_58();
	}
	
	/// <summary>
	/// No action is connected to this output.
	/// </summary>
	private void Relay_OffOut_10()
	{
	}
	
	/// <summary>
	/// No action is connected to this output.
	/// </summary>
	private void Relay_ToggleOut_10()
	{
	}
	
	/// <summary>
	/// Puts local_9 into the one-slot target array, using the same resize rule as Relay_In_4, and
	/// asks toggle node 10 to switch it on. The node's OnOut event continues the chain.
	/// </summary>
	private void Relay_TurnOn_10()
	{
		//uScriptAct_Toggle10
		int index_logic_uScriptAct_Toggle_Target_10 = 0;
		if((local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject))
		{
			local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
		}
		if(logic_uScriptAct_Toggle_Target_10.Length <= index_logic_uScriptAct_Toggle_Target_10)
		{
			System.Array.Resize(ref logic_uScriptAct_Toggle_Target_10, index_logic_uScriptAct_Toggle_Target_10 + 1);
		}
		logic_uScriptAct_Toggle_Target_10[index_logic_uScriptAct_Toggle_Target_10++] = local_9_UnityEngine_GameObject;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_10.TurnOn(logic_uScriptAct_Toggle_Target_10, logic_uScriptAct_Toggle_IgnoreChildren_10);
		
	}
	
	/// <summary>
	/// Same one-slot pattern as Relay_TurnOn_10, but calls TurnOff on node 10.
	/// </summary>
	private void Relay_TurnOff_10()
	{
		//uScriptAct_Toggle10
		int index_logic_uScriptAct_Toggle_Target_10 = 0;
		if((local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject))
		{
			local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
		}
		if(logic_uScriptAct_Toggle_Target_10.Length <= index_logic_uScriptAct_Toggle_Target_10)
		{
			System.Array.Resize(ref logic_uScriptAct_Toggle_Target_10, index_logic_uScriptAct_Toggle_Target_10 + 1);
		}
		logic_uScriptAct_Toggle_Target_10[index_logic_uScriptAct_Toggle_Target_10++] = local_9_UnityEngine_GameObject;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_10.TurnOff(logic_uScriptAct_Toggle_Target_10, logic_uScriptAct_Toggle_IgnoreChildren_10);
		
	}
	
	/// <summary>
	/// Same one-slot pattern as Relay_TurnOn_10, but calls Toggle on node 10.
	/// </summary>
	private void Relay_Toggle_10()
	{
		//uScriptAct_Toggle10
		int index_logic_uScriptAct_Toggle_Target_10 = 0;
		if((local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject))
		{
			local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
		}
		if(logic_uScriptAct_Toggle_Target_10.Length <= index_logic_uScriptAct_Toggle_Target_10)
		{
			System.Array.Resize(ref logic_uScriptAct_Toggle_Target_10, index_logic_uScriptAct_Toggle_Target_10 + 1);
		}
		logic_uScriptAct_Toggle_Target_10[index_logic_uScriptAct_Toggle_Target_10++] = local_9_UnityEngine_GameObject;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_10.Toggle(logic_uScriptAct_Toggle_Target_10, logic_uScriptAct_Toggle_IgnoreChildren_10);
		
	}
	
	/// <summary>
	/// No action is connected to this event.
	/// </summary>
	private void Relay_OnInteractionDone_11()
	{
	}
	
	/// <summary>
	/// No action is connected to this event.
	/// </summary>
	private void Relay_OnCompleted_11()
	{
	}
	
	/// <summary>
	/// No action is connected to this event.
	/// </summary>
	private void Relay_OnInteractionInitialised_11()
	{
	}
	
	/// <summary>
	/// No action is connected to this event.
	/// </summary>
	private void Relay_OnInteractionStarted_11()
	{
	}
	
	/// <summary>
	/// No action is connected to this event.
	/// </summary>
	private void Relay_OnInteractionAborted_11()
	{
	}
	
	/// <summary>
	/// Entry to the destroy path: the "FX" switch-off, then Pour_End, then the fade.
	/// </summary>
	private void Relay_OnAssetPreDestroyDone_11()
	{
		Relay_In_15();
	}
	
	/// <summary>
	/// Pour_End has finished, so the asset can fade and be destroyed.
	/// </summary>
	private void Relay_Finished_12()
	{
		Relay_DelayedFadeOutDestroy_20();
	}
	
	/// <summary>
	/// Plays Pour_End on the owner, using the same one-slot target array rule as Relay_In_4.
	/// </summary>
	private void Relay_In_12()
	{
		//uScriptAct_PlayAnimation12
		int index_logic_uScriptAct_PlayAnimation_Target_12 = 0;
		if(logic_uScriptAct_PlayAnimation_Target_12.Length <= index_logic_uScriptAct_PlayAnimation_Target_12)
		{
			System.Array.Resize(ref logic_uScriptAct_PlayAnimation_Target_12, index_logic_uScriptAct_PlayAnimation_Target_12 + 1);
		}
		logic_uScriptAct_PlayAnimation_Target_12[index_logic_uScriptAct_PlayAnimation_Target_12++] = owner_Connection_0;
		logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_12.In(logic_uScriptAct_PlayAnimation_Target_12, logic_uScriptAct_PlayAnimation_Animation_12, logic_uScriptAct_PlayAnimation_SpeedFactor_12, logic_uScriptAct_PlayAnimation_AnimWrapMode_12, logic_uScriptAct_PlayAnimation_StopOtherAnimations_12);
		
	}
	
	/// <summary>
	/// If the owner has Pour_End, it is played first and the fade follows on Finished. Otherwise
	/// the fade starts straight away.
	/// </summary>
	private void Relay_In_13()
	{
		//uScriptCon_HasAnimation13
		logic_uScriptCon_HasAnimation_Target_13 = owner_Connection_0;
		logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_13.In(logic_uScriptCon_HasAnimation_Target_13, logic_uScriptCon_HasAnimation_Animation_13);
		// - Branch all call node
		bool test_0 = logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_13.True;
		bool test_1 = logic_uScriptCon_HasAnimation_uScriptCon_HasAnimation_13.False;
		
		if(test_0	== true	 )
		{
			Relay_In_12();
		}
		if(test_1	== true	 )
		{
			Relay_DelayedFadeOutDestroy_20();
		}
		
	}
	
	/// <summary>
	/// When no "FX" child exists, the switch-off is skipped and control goes directly to the
	/// Pour_End check. The path therefore does not depend on an FX object being present.
	/// </summary>
	private void Relay_In_15()
	{
		//uScriptAct_GetChildrenByName15
		logic_uScriptAct_GetChildrenByName_Target_15= owner_Connection_0;
		// Same search settings as node 8, but on a separate node instance with its own outputs.
		logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_15.In(logic_uScriptAct_GetChildrenByName_Target_15, logic_uScriptAct_GetChildrenByName_Name_15, logic_uScriptAct_GetChildrenByName_SearchMethod_15, logic_uScriptAct_GetChildrenByName_recursive_15, out logic_uScriptAct_GetChildrenByName_FirstChild_15, out logic_uScriptAct_GetChildrenByName_Children_15, out logic_uScriptAct_GetChildrenByName_ChildrenCount_15);
		local_14_UnityEngine_GameObject = logic_uScriptAct_GetChildrenByName_FirstChild_15;
		if((local_14_UnityEngine_GameObject_previous != local_14_UnityEngine_GameObject))
		{
			local_14_UnityEngine_GameObject_previous = local_14_UnityEngine_GameObject;
		}
		// - Branch call node
		bool test_0 = logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_15.ChildrenFound;
		bool test_1 = logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_15.ChildrenNotFound;
		
		if(test_0	== true	 )
		{
			Relay_TurnOff_16();
		}
		if(test_1	== true	 )
		{
			Relay_In_13();
		}
		
	}
	
	/// <summary>
	/// No action is connected to this output.
	/// </summary>
	private void Relay_OnOut_16()
	{
	}
	
	/// <summary>
	/// The FX child is now off, so the Pour_End check runs next.
	/// </summary>
	private void Relay_OffOut_16()
	{
		Relay_In_13();
	}
	
	/// <summary>
	/// No action is connected to this output.
	/// </summary>
	private void Relay_ToggleOut_16()
	{
		
	}
	
	/// <summary>
	/// Same one-slot pattern with local_14, calling TurnOn on node 16.
	/// </summary>
	private void Relay_TurnOn_16()
	{
		//uScriptAct_Toggle16
		int index_logic_uScriptAct_Toggle_Target_16 = 0;
		if((local_14_UnityEngine_GameObject_previous != local_14_UnityEngine_GameObject))
		{
			local_14_UnityEngine_GameObject_previous = local_14_UnityEngine_GameObject;
		}
		if(logic_uScriptAct_Toggle_Target_16.Length <= index_logic_uScriptAct_Toggle_Target_16)
		{
			System.Array.Resize(ref logic_uScriptAct_Toggle_Target_16, index_logic_uScriptAct_Toggle_Target_16 + 1);
		}
		logic_uScriptAct_Toggle_Target_16[index_logic_uScriptAct_Toggle_Target_16++] = local_14_UnityEngine_GameObject;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_16.TurnOn(logic_uScriptAct_Toggle_Target_16, logic_uScriptAct_Toggle_IgnoreChildren_16);
		
	}
	
	/// <summary>
	/// Switches the found "FX" child off. The chain continues through node 16's OffOut event rather
	/// than by a direct call.
	/// </summary>
	private void Relay_TurnOff_16()
	{
		//uScriptAct_Toggle16
		int index_logic_uScriptAct_Toggle_Target_16 = 0;
		if((local_14_UnityEngine_GameObject_previous != local_14_UnityEngine_GameObject))
		{
			local_14_UnityEngine_GameObject_previous = local_14_UnityEngine_GameObject;
		}
		if(logic_uScriptAct_Toggle_Target_16.Length <= index_logic_uScriptAct_Toggle_Target_16)
		{
			System.Array.Resize(ref logic_uScriptAct_Toggle_Target_16, index_logic_uScriptAct_Toggle_Target_16 + 1);
		}
		logic_uScriptAct_Toggle_Target_16[index_logic_uScriptAct_Toggle_Target_16++] = local_14_UnityEngine_GameObject;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_16.TurnOff(logic_uScriptAct_Toggle_Target_16, logic_uScriptAct_Toggle_IgnoreChildren_16);
		
	}
	
	/// <summary>
	/// Same one-slot pattern with local_14, calling Toggle on node 16.
	/// </summary>
	private void Relay_Toggle_16()
	{
		//uScriptAct_Toggle16
		int index_logic_uScriptAct_Toggle_Target_16 = 0;
		if((local_14_UnityEngine_GameObject_previous != local_14_UnityEngine_GameObject))
		{
			local_14_UnityEngine_GameObject_previous = local_14_UnityEngine_GameObject;
		}
		if(logic_uScriptAct_Toggle_Target_16.Length <= index_logic_uScriptAct_Toggle_Target_16)
		{
			System.Array.Resize(ref logic_uScriptAct_Toggle_Target_16, index_logic_uScriptAct_Toggle_Target_16 + 1);
		}
		logic_uScriptAct_Toggle_Target_16[index_logic_uScriptAct_Toggle_Target_16++] = local_14_UnityEngine_GameObject;
		logic_uScriptAct_Toggle_uScriptAct_Toggle_16.Toggle(logic_uScriptAct_Toggle_Target_16, logic_uScriptAct_Toggle_IgnoreChildren_16);
		
	}
	
	/// <summary>
	/// Plays the ParticleSystem on the found "FX" child, if it has one. This is reached through
	/// node 10's OnOut, which follows Relay_TurnOn_10 storing that child in local_9.
	/// </summary>
	private void Relay_Play_17()
	{
		UnityEngine.ParticleSystem component = local_9_UnityEngine_GameObject.GetComponent<UnityEngine.ParticleSystem>();
		if(null != component)
		{
			component.Play();
		}
	}
	
	/// <summary>
	/// Tests the current object state against "Pour". For example, a state string "Pouring"
	/// contains "Pour" and takes the pour path, while "Idle" does not and raises OnCompleted at
	/// once.
	/// </summary>
	private void Relay_In_18()
	{
		logic_uScriptCon_StringContains_Target_18 = local_19_System_String;
		logic_uScriptCon_StringContains_uScriptCon_StringContains_18.In(logic_uScriptCon_StringContains_Target_18, logic_uScriptCon_StringContains_Value_18);
		// - Branch all call node
		bool test_0 = logic_uScriptCon_StringContains_uScriptCon_StringContains_18.True;
		bool test_1 = logic_uScriptCon_StringContains_uScriptCon_StringContains_18.False;
		
		if(test_0	== true	 )
		{
			// The pour animation is set up before the Pour_Start clip is checked and played.
			Relay_SetUpPourAnimation_5();
			Relay_In_2();
		}
		if(test_1	== true	 )
		{
			Relay_RaiseOnCompleted_3();
		}
		
	}
	
	/// <summary>
	/// Final step of the destroy path. If the owner lacks an ItemAssetController, nothing happens.
	/// </summary>
	private void Relay_DelayedFadeOutDestroy_20()
	{
		ItemAssetController component = owner_Connection_0.GetComponent<ItemAssetController>();
		if(null != component)
		{
			component.DelayedFadeOutDestroy();
		}
	}
	
	/// <summary>
	/// Starts the 0.2 second timer and sets the driven flag so Update begins polling.
	/// </summary>
	private void Relay_In_58()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_58.In(logic_uScriptAct_Delay_Duration_58);
		logic_uScriptAct_Delay_DrivenDelay_58 = true;
		// - Branch all call node
		bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_58.AfterDelay;
		
		if(test_0	== true	 )
		{
			Relay_RaiseOnCompleted_3();
		}
		
	}
	
	/// <summary>
	/// Called each frame while the flag is true. The node's return value is stored back into the
	/// flag, so a false return stops further polling from Update.
	/// </summary>
	private void Relay_DrivenDelay_58()
	{
		logic_uScriptAct_Delay_DrivenDelay_58 = logic_uScriptAct_Delay_uScriptAct_Delay_58.DrivenDelay();
		// Completion is raised only on a frame where the node still reports being driven and its
		// delay has elapsed.
		if((logic_uScriptAct_Delay_DrivenDelay_58 == true	 && logic_uScriptAct_Delay_uScriptAct_Delay_58.AfterDelay == true	 ))
		{
			Relay_RaiseOnCompleted_3();
		}
		
	}
	
	/// <summary>
	/// Public, Driven-marked accessor that reports whether the delay node is still being polled
	/// each frame.
	/// </summary>
	[Driven] public bool DrivenDelay_58()
	{
		return logic_uScriptAct_Delay_DrivenDelay_58;
	}
	#endregion
}
