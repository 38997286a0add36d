/*
 * Dresses a spawned kitchen object from its balancing data and relays its interaction lifecycle to
 * listeners. SetModel derives sprite names, atlas, mesh materials, animation clips, the start
 * animation, state effects in named FX slots and a fill height, which EmptyFill later turns into
 * an Empty_ clip name. The RaiseOn methods wrap current and result data in a KitchenObjectInfo and
 * fire the matching event. Completion waits out the cooking menu in a coroutine and counts calls
 * against OnInteractionDoneEvents before OnCompleted fires. At the end the object is either handed
 * to OnAssetPreDestroyDone listeners or faded out by Update and destroyed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using uScriptAct;
using System;

[AddComponentMenu("Kestrel/Controller/ItemAssetController")]
public class ItemAssetController : MonoBehaviour {

	/// <summary>
	/// Every event below uses this signature; handlers receive a KitchenObjectInfo built from the
	/// data present at raise time.
	/// </summary>
	public delegate void uScriptEventHandler(object sender, KitchenObjectInfo args);

	// This event is trigered by a separated event logic that elements can add to listening for a spesific interaction
	public event uScriptEventHandler OnInteractionDone;
	/// <summary>
	/// Counts RaiseOnCompleted calls that got past the menu wait; with 3 entries in
	/// OnInteractionDoneEvents, the third call fires OnCompleted and resets this to 0. Without an
	/// OnCompleted handler it keeps growing and is never reset.
	/// </summary>
	private int InteractionDoneCount = 0;
	
	// This event will be called when an interaction completly done, it is called after the OnInteractionDone event.
	public event uScriptEventHandler OnCompleted;
	
	// This event will be called when an interaction is initialised
	public event uScriptEventHandler OnInteractionInitialised;

	// This event will be called when an interaction is started
	public event uScriptEventHandler OnInteractionStarted;

	// This event will be called when an interaction is aborted and some reseting logic should occur
	public event uScriptEventHandler OnInteractionAborted;

	// This event will be called when an interaction is finished and this asset is supposed to be destroyed
	public event uScriptEventHandler OnAssetPreDestroyDone;

	// This list contains additional components that need to respond to interactions
	public List<uScriptCode> OnInteractionDoneEvents = new List<uScriptCode>();

	public int ObjectID;

	private string AssetName = string.Empty;

	/// <summary>
	/// Written into the z component of a material's _Rotation vector by RotateContent; 0 stops
	/// rotation.
	/// </summary>
	private float RotationSpeed = 4.0f;

	/// <summary>
	/// Parsed by SetModel from the start animation name of Fill objects and read by EmptyFill.
	/// </summary>
	public int FillHeight = 0;

	private Color AssetColor = Color.white;
	
	/// <summary>
	/// Set by StartFadeOutAndGetDuration; Update then lowers child sprite alpha as m_FadeTime
	/// grows.
	/// </summary>
	private bool m_StartFadeOut = false;
	
	private float m_FadeTime = 0.0f;

	public List<UISprite> AssetSprites;

	public List<Renderer> MeshRenderers;
	
	public List<Transform> Effects;

	/// <summary>
	/// Named slots searched by SetModel for a state effect and emptied by ClearFX.
	/// </summary>
	public List<WorktopSlotController> FXSlots = new List<WorktopSlotController>();


	public KitchenObjectBalancingData KitchenObjectData;
	
	public InteractionModulBalancingData InteractionModuleBalancingData;

	public SlotSize SizeType;

    public bool IgnorePixelPerfect;

	public List<SliceAdjustmentDefinition> SliceInteractionAdjustments;

	/// <summary>
	/// Applies kob in this order: collider, sprites, mesh materials, animation clips and start
	/// animation, state effect, then fill height.
	/// </summary>
	public void SetModel(KitchenObjectBalancingData kob, InteractionModulBalancingData imb, Color assetColor)
	{
		KitchenObjectData = kob;
		
		if(collider != null)
		{
			Debug.Log("Rescale Collider for: " + KitchenObjectData.AssetId);
			// The EmptyKitchenTarget asset keeps its collider size.
			if(!KitchenObjectData.AssetId.Equals("EmptyKitchenTarget"))
			{
				ColliderSizeMgr.Instance.RescaleAssetCollider(collider);
			}
		}


		// Objects whose AssetId contains Logical_CupCakePaperStack keep their sprites unchanged.
		if(KitchenObjectData.AssetId.Contains("Logical_CupCakePaperStack")){
			
		} else {
			foreach(UISprite sprite in AssetSprites)
			{
				UIAtlas atlas;
				// If the atlas is not found, the sprite keeps its previous atlas and the lookup
				// below runs against that.
				if(UIAtlasMgr.Instance.TryGetAtlas(KitchenObjectData.AtlasId, out atlas)) {
					Debug.Log("Found Atlas: " + KitchenObjectData.AtlasId);
					sprite.atlas = atlas;
				}
				
				string postfix = string.Empty;
				// Only On and Off add a suffix; for example AssetId Pan, sprite Body and state On
				// give Pan_Body_On.
				if(KitchenObjectData.State == "On" || KitchenObjectData.State == "Off")
				{
					postfix = "_" + KitchenObjectData.State;
				}

				// Sprite GameObjects with an empty name take the bare AssetId.
				if(sprite.name.Length == 0)
				{
					Debug.Log("Spritename: " + KitchenObjectData.AssetId);
					sprite.spriteName = KitchenObjectData.AssetId;
				} else if(KitchenObjectData.AssetId.Equals("Logical_CherryCupCake")){
					Debug.Log("Spritename: CupCakePaper_" + sprite.name);
					sprite.spriteName = "CupCakePaper_" + sprite.name;
				} else if(KitchenObjectData.State.Equals("Gelato")) { 
					sprite.spriteName = KitchenObjectData.State + "_" + KitchenObjectData.AssetId;
				} else {
					Debug.Log("SpriteName: " + KitchenObjectData.AssetId + "_" + sprite.name + postfix);
					sprite.spriteName = KitchenObjectData.AssetId + "_" + sprite.name + postfix;
				}

				// Redraw and sizing run only when the atlas holds the derived name; otherwise just
				// spriteName changes.
				if(sprite.atlas.GetSprite(sprite.spriteName) != null)
				{
					//to ensure that the sprite gets redrawn correctly this is needed
					sprite.gameObject.SetActiveRecursively(false);
					sprite.gameObject.SetActiveRecursively(true);

                    //this is to not need a perfect pixel size
					if(!IgnorePixelPerfect)
					{
						sprite.MakePixelPerfect();
					}
					sprite.UpdateUVs(true);
					
					
					
				}
			}
		}
			
		foreach(Renderer mr in MeshRenderers)
		{
			Material material;
			// Materials are keyed by AssetId; when none is found the renderer keeps its material
			// and an error is logged.
			if(UIAtlasMgr.Instance.TryGetMaterial(KitchenObjectData.AssetId, out material)) {
				mr.material = material;
			}
			else
			{
				Debug.LogError("Fill Material not avaliable: " + KitchenObjectData.AssetId);
			}
		}

		// Added with autoplay off so only the explicit Play calls start clips.
		if(animation == null)
		{
			this.gameObject.AddComponent<Animation>();
			animation.playAutomatically = false;
		}



		// Each base clip is registered under its own name, so StartAnimationName and the Empty_
		// names resolve only if a base clip carries that name.
		foreach(AnimationClip ac in GameObjectMgr.Instance.BaseClips) {
			animation.AddClip(ac, ac.name);
		}
		
		if(animation != null && animation[kob.StartAnimationName] != null)
		{
			animation.Stop();
			animation.Play(kob.StartAnimationName);
		}
			

		// For dishes and dish tools, a non-Base state replaces existing effects with FX_ plus the
		// state, for example state Burnt gives FX_Burnt.
		if(KitchenObjectData.Type == KitchenObjectType.Dish || KitchenObjectData.Type == KitchenObjectType.DishTool)
        {
            if(KitchenObjectData.State != "Base") {

                Debug.Log("Try to Instantiate an Effect");
                ClearFX();
				string effectName = "FX_" + KitchenObjectData.State;

                Debug.Log("Effect: " + effectName);
                //Instantiate Effect and Put into Slot
                GameObject effectBase;
				if(GameObjectMgr.Instance.TryGetCookingEffect(effectName, out effectBase)) {

                Debug.Log("Effect found: " + effectBase.name);
                    // Two-digit object id, so ObjectId 7 with start animation Fill_2 gives
                    // Dish_07_Fill_2; the effect is placed only if an FXSlots entry has exactly
                    // that name.
                    string slotName = "Dish_" + KitchenObjectData.ObjectId.ToString("00") + "_" + KitchenObjectData.StartAnimationName;
                    Debug.Log("Effect Slot Name: " + slotName);
					SlotContainer sc = this.GetComponentInChildren<SlotContainer>();
					WorktopSlotController wsc = null;
					foreach(WorktopSlotController slot in FXSlots) {
						if(slot.name == slotName) {
							wsc = slot;
							break;
						}
					}
					if(wsc != null) {
						// Zero local offset and unit scale leave placement entirely to the slot's
						// transform.
						GameObject effect = (GameObject) Instantiate(effectBase);
						effect.transform.parent = wsc.transform;
						effect.transform.localPosition = Vector3.zero;
						effect.transform.localScale = Vector3.one;
					}
				}
            } 
        } 

        // Base state removes effects without adding one.
        if(KitchenObjectData.Type == KitchenObjectType.Dish || KitchenObjectData.Type == KitchenObjectType.DishTool) {
            if(KitchenObjectData.State == "Base") {
                ClearFX();
            }
        }

		
		// Fill height is the number after the last underscore: Fill_3 gives 3, while a name such
		// as Fill fails to parse and falls back to 0.
		if(KitchenObjectData.Consitency == KitchenObjectConsitency.Fill && !string.IsNullOrEmpty(KitchenObjectData.StartAnimationName))
		{
			string[] parts = KitchenObjectData.StartAnimationName.Split('_');
			if(parts.Length > 0)
			{
				try
				{
					FillHeight = int.Parse(parts[parts.Length - 1]);
				}catch{
					Debug.LogError("Failed to get Fill Height");
					FillHeight = 0;
				}
			}
		}
	}
	
	/// <summary>
	/// Unity defers Destroy to the end of the frame, so destroying children while iterating the
	/// slot's transform does not disturb the loop.
	/// </summary>
	void ClearFX()
	{
		foreach(WorktopSlotController slot in FXSlots)
		{
			foreach(Transform child in slot.transform)
			{
				Destroy(child.gameObject);
			}
		}
	}
	
	/// <summary>
	/// GetComponentsInChildren includes this object, so it and every nested item try their Empty_
	/// animation.
	/// </summary>
	public void EmptySpill()
	{
		if(KitchenObjectData.Type != KitchenObjectType.Dish && KitchenObjectData.Type != KitchenObjectType.DishTool)
		{
			return;
		}

		foreach(ItemAssetController kitchenObject in this.GetComponentsInChildren<ItemAssetController>())
		{
			kitchenObject.EmptyFill();
		}
	}

	private void EmptyFill() {

		// For example FillHeight 3 gives Empty_3; nothing plays if no such clip was registered.
		string animationName = "Empty_" + this.FillHeight.ToString();


		if(animation != null && animation[animationName] != null)
		{
			Debug.Log("Playing Empty Animation: " + animationName);
			animation.Stop();
			animation.Play(animationName);
		}
	}

	/// <summary>
	/// Prepares the first particle system in the hierarchy for the result liquid and leaves it
	/// inactive; without module data or a particle system nothing changes.
	/// </summary>
	public void SetUpPourAnimation()
	{
		ParticleSystem ps = this.GetComponentInChildren<ParticleSystem>();
		
		if(InteractionModuleBalancingData != null)
		{
			Material material;
			
			//check if liquid has a FX material
			if(UIAtlasMgr.Instance.TryGetFXMaterial(InteractionModuleBalancingData.EndObject.AssetId, out material) && ps != null)
			{

				// A dedicated FX material for the result asset replaces the particle material
				// outright.
				ps.renderer.material = material;
				ps.gameObject.SetActiveRecursively(false);
			}
			
			//otherwise reuse the liquid material
			else if(UIAtlasMgr.Instance.TryGetMaterial(InteractionModuleBalancingData.EndObject.AssetId, out material) && ps != null)
			{
				// Otherwise the liquid material's colour is copied into whichever colour
				// properties the particle material has; renderer.material gives this renderer its
				// own instance in Unity, so other systems sharing the material are not tinted.
				if(ps.renderer.material.HasProperty("_EmisColor")) {
					ps.renderer.material.SetColor("_EmisColor", material.color);
				}
				if(ps.renderer.material.HasProperty("_Color")) {
					ps.renderer.material.SetColor("_Color", material.color);
				}
				ps.gameObject.SetActiveRecursively(false);
			}
		}
	}
	
	public void RecalculateDepth()
	{

	}
	
	void OnDestroy()
	{

		// Removes this GameObject from GameObjectMgr on every destroy path, including the delayed
		// one.
		GameObjectMgr.Instance.RemoveGameObject(this.gameObject);
	}
	
	/// <summary>
	/// With no OnInteractionDoneEvents entries and no menu open, the coroutine runs to its end
	/// inside StartCoroutine, so OnCompleted handlers run before OnInteractionDone handlers.
	/// </summary>
	public void RaiseOnInteractionDone(object sender, EventArgs args)
	{
		if(OnInteractionDoneEvents.Count == 0) {
			RaiseOnCompleted(sender, args);
		}
		
		if (OnInteractionDone != null)
		{
			OnInteractionDone(sender, new KitchenObjectInfo(KitchenObjectData, InteractionModuleBalancingData));
		}

	}
	
	public void RaiseOnCompleted(object sender, EventArgs args)
	{
		// Each call starts its own coroutine, so calls made while the menu is open all count once
		// it closes.
		StartCoroutine(WaitForPauseToComplete(sender, args));
	}

    private IEnumerator WaitForPauseToComplete(object sender, EventArgs args)
    {
        // Polls once per frame; the count is not touched while waiting.
        while(CoreStateMgr.Instance.Cooking.m_MenuActive)
        {
            yield return new WaitForEndOfFrame();
        }
        InteractionDoneCount++;
        if (OnCompleted != null && InteractionDoneCount >= OnInteractionDoneEvents.Count)
        {
			InteractionDoneCount = 0;
			OnCompleted(sender, new KitchenObjectInfo(KitchenObjectData, InteractionModuleBalancingData));
        }
    }

	/// <summary>
	/// Initialised, Started and Aborted only log an error when nobody listens.
	/// </summary>
	public void RaiseOnInteractionInitialised(object sender, EventArgs args)
	{
		if (OnInteractionInitialised != null)
		{
			OnInteractionInitialised(sender, new KitchenObjectInfo(KitchenObjectData, InteractionModuleBalancingData));
		}else {
			Debug.LogError("OnInteractionInitialised == null");
		}
	}

	public void RaiseOnInteractionStarted(object sender, EventArgs args)
	{
		if (OnInteractionStarted != null)
		{
			OnInteractionStarted(sender, new KitchenObjectInfo(KitchenObjectData, InteractionModuleBalancingData));
		}else {
			Debug.LogError("OnInteractionStarted == null");
		}
	}

	public void RaiseOnInteractionAborted(object sender, EventArgs args)
	{
		if (OnInteractionAborted != null)
		{
			OnInteractionAborted(sender, new KitchenObjectInfo(KitchenObjectData, InteractionModuleBalancingData));
		}else {
			Debug.LogError("OnInteractionAborted == null");
		}
	}
	
	/// <summary>
	/// With no listener the object fades and destroys itself; with one, it is not destroyed here.
	/// </summary>
	public void RaiseOnAssetPreDestroy(object sender, EventArgs args)
	{
		if (OnAssetPreDestroyDone != null)
		{
			OnAssetPreDestroyDone(sender, new KitchenObjectInfo(KitchenObjectData, InteractionModuleBalancingData));
		}else {
			DelayedFadeOutDestroy();
		}
	}

	public void DelayedFadeOutDestroy()
	{
		// The delay is the fade duration, or 0 without an end effect, which destroys the object at
		// the end of the frame.
		Destroy(this.gameObject, StartFadeOutAndGetDuration());
 	}

	internal void RotateContent(bool rotate)
	{
		foreach(Renderer mr in MeshRenderers)
		{
			// Only materials with a _Rotation property change, and the vector's other components
			// are kept.
			if(mr.material.HasProperty("_Rotation"))
			{
				Debug.Log("Set rotating liquid " + rotate.ToString());
				Vector4 vector = mr.material.GetVector("_Rotation");
				vector.z = rotate ? RotationSpeed : 0;
				mr.material.SetVector("_Rotation", vector);
			}
		}
	}
	
	void Update()
	{
		if(m_StartFadeOut)
		{
			m_FadeTime += Time.deltaTime;
			foreach(UISprite sprite in this.GetComponentsInChildren<UISprite>())
			{
				// Alpha falls linearly: with a 2 second fade it is 0.75 after 0.5 seconds;
				// DelayedFadeOutDestroy uses the same duration as its delay.
				sprite.color = new Color(sprite.color.r, sprite.color.g, sprite.color.b, 1 - m_FadeTime / GameObjectMgr.Instance.FadeOutTimeInSec);
			}
		}
	}
	
	internal float StartFadeOutAndGetDuration()
	{
		// A non-empty EndFXName is required; otherwise no fade starts and 0 is returned.
		if(InteractionModuleBalancingData != null && !string.IsNullOrEmpty(InteractionModuleBalancingData.EndFXName))
		{
			GameObject fxBase;
			// The effect name is EndFXName, an underscore, then the SizeType name; the fade starts
			// even if no such effect exists.
			if(GameObjectMgr.Instance.TryGetCookingEffect(InteractionModuleBalancingData.EndFXName + "_" + SizeType.ToString(), out fxBase)) {
				// Spawned without a parent at this object's position and rotation, so destroying
				// this object does not remove it.
				GameObject fxInstance = (GameObject) Instantiate(fxBase, this.transform.position, this.transform.rotation);
			}
			
			m_StartFadeOut = true;
			return GameObjectMgr.Instance.FadeOutTimeInSec;
		}
		return 0.0f;		
	}


    /// <summary>
    /// Flattens current and result object data into strings for event handlers; kob must not be
    /// null, and without module data every result field reads none.
    /// </summary>
    public class KitchenObjectInfo : EventArgs
    {
        public KitchenObjectInfo(KitchenObjectBalancingData kob, InteractionModulBalancingData imb)
        {
            CurrentAssetId = kob.AssetId;
            CurrentAtlasId = kob.AtlasId;
			CurrentObjectConsitency = kob.Consitency.ToString();
			Debug.Log("Current Consitency: " + kob.Consitency.ToString());
            CurrentObjectState = kob.State;
            CurrentObjectType = kob.Type.ToString();

            if (imb != null)
            {
                ResultAssetId = imb.EndObject.AssetId;
                ResultAtlasId = imb.EndObject.AtlasId;
				ResultObjectConsitency = imb.EndObject.Consitency.ToString();
				Debug.Log("Result Consitency: " + imb.EndObject.Consitency.ToString());
                ResultObjectState = imb.EndObject.State;
                ResultObjectType = imb.EndObject.Type.ToString();
                ReplacementLogic = imb.ReplacementType.ToString();
            }
            else
            {
                ResultAssetId = "none";
                ResultAtlasId = "none";
				ResultObjectConsitency = "none";
                ResultObjectState = "none";
                ResultObjectType = "none";
                ReplacementLogic = "none";
            }
        }

		/// <summary>
		/// Every property here carries the same SocketState and FriendlyName attribute pair from
		/// uScriptAct.
		/// </summary>
		[SocketState(true, false)]
		[FriendlyName("CurrentObjectConsitency", "ID of this Touch event.")]
		public string CurrentObjectConsitency
		{
			get;
			set;
		}

        [SocketState(true, false)]
        [FriendlyName("CurrentObjectState", "ID of this Touch event.")]
        public string CurrentObjectState { get; set; }

        [SocketState(true, false)]
        [FriendlyName("CurrentObjectType", "ID of this Touch event.")]
        public string CurrentObjectType { get; set; }

        [FriendlyName("CurrentObjectAssetId", "ID of this Touch event.")]
        [SocketState(true, false)]
        public string CurrentAssetId { get; set; }

        [FriendlyName("CurrentObjectAtlasId", "ID of this Touch event.")]
        [SocketState(true, false)]
        public string CurrentAtlasId { get; set; }

		[FriendlyName("ResultObjectConsitency", "ID of this Touch event.")]
		[SocketState(true, false)]
		public string ResultObjectConsitency { get; set; }

        [FriendlyName("ResultObjectState", "ID of this Touch event.")]
        [SocketState(true, false)]
        public string ResultObjectState { get; set; }

        [SocketState(true, false)]
        [FriendlyName("ResultObjectType", "ID of this Touch event.")]
        public string ResultObjectType { get; set; }

        [SocketState(true, false)]
        [FriendlyName("ResultObjectAssetId", "ID of this Touch event.")]
        public string ResultAssetId { get; set; }

        [SocketState(true, false)]
        [FriendlyName("ResultObjectAtlasId", "ID of this Touch event.")]
        public string ResultAtlasId { get; set; }

        [FriendlyName("ReplacementLogic", "ID of this Touch event.")]
        [SocketState(true, false)]
        public string ReplacementLogic { get; set; }

        
    }
}
