/*
 * Runs the options screen: Awake registers this object under "Options" in
 * SceneMgr.Instance.LoadedMenuSceneRoots, and Start fills the language, sound, music, guide-marker
 * and restore-purchase buttons from player prefs, AudioMgr and the current profile. The field
 * m_BackButtonEnabled acts as a shared input gate. Most handlers return while it is false;
 * credits, purchase restore and page transitions clear it, and the callback that ends each phase
 * sets it again. Choosing a language runs a chain of timed Invoke calls: leave animation,
 * LocaInitializer_LocaChanged, loading screen, a reload of either the menu scenes or the Cooking
 * scene, and finally DestroyThis. Restoring purchases subscribes to PurchaseSystemManager events
 * and uses CancelPurchase as a 20-second timeout. BackButtonClicked hands control back to the Main
 * or Cooking root and removes this object through CleanUp.
 */
using UnityEngine;
using System.Collections.Generic;
using Bellanor.SarasCookingClass.Localization;

public class OptionsStateManager : MonoBehaviour {
	
	/// <summary>
	/// Whole-panel animation with "Enter_Left" and "Leave_Left" clips; while it plays,
	/// BackButtonClicked and LanguageButtonClicked do nothing.
	/// </summary>
	public Animation m_MainAnim;		
	/// <summary>
	/// Animation of the basic settings page; its "Leave" and "Enter" clips swap it with the
	/// language page.
	/// </summary>
	public Animation m_BasicAnim;		
	public Animation m_LanguageAnim;
	
	/// <summary>
	/// Root of the language page; it stays inactive except between LanguageButtonClicked and
	/// EnterBasicMenu.
	/// </summary>
	public GameObject m_Language;
	
	/// <summary>
	/// True only after the language page's "Enter" clip has finished (EnableLangButton). Every
	/// language handler clears it first, so only one language can be picked per opening of the
	/// page.
	/// </summary>
	private bool m_LanguageButtonEnabled;
	/// <summary>
	/// General input gate checked by Escape, Back, credits, sound, music, guide-marker and restore
	/// handlers, not just the back button.
	/// </summary>
	private bool m_BackButtonEnabled;
	
	public UISprite m_LanguageIcon;
	public UILabel m_LanguageLabel;
	public UILabel m_VersionText;
	public UILabel m_MusicButtonLabel;
	public UISprite m_MusicButtonIcon;
	public UILabel m_SoundButtonLabel;
	public UISprite m_SoundButtonIcon;
	public UILabel m_GuideMarkerLabel;
	public UISprite m_GuideMarkerSprite;
	public UILabel m_ResetPurchaseLabel;
	public UISprite m_ResetPurchaseSprite;
	public System.Enum m_GuideMarkerSettings;
	
	//Russian
	public UILabel m_RussianButtonText;
	
	/// <summary>
	/// Reparenting under the scene root and registering under "Options" lets CleanUp and the reload
	/// methods find and remove this screen later. The language page starts hidden.
	/// </summary>
	void Awake()
    {
        transform.parent = CoreStateMgr.Instance.SceneRoot;

        SceneMgr.Instance.LoadedMenuSceneRoots.Add("Options", this.gameObject);
        CameraMgr.Instance.AddAllCameras();
		m_Language.SetActiveRecursively(false);

		m_VersionText.text = Version.FullVersionString;
		
		// The grandparents of the reset-purchase sprite and the language icon are the containers
		// of those two buttons. They are hidden while a game is running and shown in the main
		// menu.
		if(!SceneMgr.Instance.isInMenu)
		{
			m_ResetPurchaseSprite.transform.parent.parent.gameObject.SetActive(false);
			m_LanguageIcon.transform.parent.parent.gameObject.SetActive(false);
		}
		
		else
		{
			m_ResetPurchaseSprite.transform.parent.parent.gameObject.SetActive(true);
			m_LanguageIcon.transform.parent.parent.gameObject.SetActive(true);
		}
	}

	// Update is called once per frame
	void Update () 
	{
		// Escape behaves like the back button, but only while the gate is open.
		if(m_BackButtonEnabled)
		{
			if (Input.GetKeyUp(KeyCode.Escape))
			{
				BackButtonClicked();
			}
		}
	}
	
	void Start()
	{
		// Both branches play the same clip; the gate is opened once the entry animation has
		// started.
		if(SceneMgr.Instance.isInMenu)
			m_MainAnim.Play ("Enter_Left");
		else
			m_MainAnim.Play("Enter_Left");
		m_BackButtonEnabled = true;
		
		// Turns the stored language id into a sprite suffix and a localisation key. For example,
		// "English__United_States_" gives sprite "Language_EnglishUS" and key
		// "mgo_btn_english__united_states_", and "German" gives "Language_German" and
		// "mgo_btn_german".
		string country = DIContainer.GetPlayerPrefsService().GetString("user_language");
		string temp = string.Empty;
		
		if(country == "English__United_States_")
		{
			country = "EnglishUS";
			temp = LocaHelper.Tr("mgo_btn_" + DIContainer.GetPlayerPrefsService().GetString("user_language").ToLower());
		}
		
		else if(country == "English__United_Kingdom_")
		{
			country = "EnglishUK";
			temp = LocaHelper.Tr("mgo_btn_" + DIContainer.GetPlayerPrefsService().GetString("user_language").ToLower());
		}
		
		else if (country == "Portuguese__Brazil_")
		{
			// The Portuguese and French ids use fixed keys ("mgo_btn_portuguese",
			// "mgo_btn_france"). These match the Replace chain in LocaInitializer_LocaChanged, so
			// both paths show the same label.
			country = "Portuguese";
			temp = LocaHelper.Tr("mgo_btn_portuguese");
		}
		
		else if (country == SystemLanguage.French.ToString())
		{
			temp = LocaHelper.Tr("mgo_btn_france");
		}
		
		else 
		{
			 temp = LocaHelper.Tr("mgo_btn_" + DIContainer.GetPlayerPrefsService().GetString("user_language").ToLower());
		}
	
		m_LanguageIcon.spriteName = "Language_" + country;
		m_LanguageLabel.text = temp;

		// The sprite names set here ("Sound_On"/"Sound_Off", "Music_On"/"Music_Off") are read back
		// by SoundButtonClicked and MusicButtonClicked to decide which way to toggle, so the exact
		// strings must stay in sync.
		if(AudioMgr.Instance.IsSoundOn ())
		{
			m_SoundButtonIcon.spriteName = "Sound_On";
			m_SoundButtonLabel.text = LocaHelper.Tr("mgo_btn_soundon");
		}
		
		else
		{
			m_SoundButtonIcon.spriteName = "Sound_Off";
			m_SoundButtonLabel.text=LocaHelper.Tr("mgo_btn_soundoff");
		}
		
		if(AudioMgr.Instance.IsMusicOn ())
		{
			m_MusicButtonIcon.spriteName = "Music_On";
			m_MusicButtonLabel.text = LocaHelper.Tr("mgo_btn_musion");
		}
		
		else
		{
			m_MusicButtonIcon.spriteName = "Music_Off";
			m_MusicButtonLabel.text=LocaHelper.Tr("mgo_btn_musicoff");
		}
		
		// The guide-marker setting is stored as a string. Null, or any text other than the On/Off
		// enum names, is reset to On and saved at once. After that, GuidemarkerButtonClicked can
		// call Equals on it safely.
		if(ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings != null)
		{
			if(ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings.Equals(GuidMarkerSetting.On.ToString()))
			{
				m_GuideMarkerLabel.text = LocaHelper.Tr("mgo_btn_guideon");
				m_GuideMarkerSprite.spriteName = "Okay";
			}
			
			else if(ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings.Equals(GuidMarkerSetting.Off.ToString()))
			{
				m_GuideMarkerLabel.text = LocaHelper.Tr("mgo_btn_guideoff");
				m_GuideMarkerSprite.spriteName = "Cancel";
			}
			
			else
			{
				ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings = GuidMarkerSetting.On.ToString();
				m_GuideMarkerLabel.text = LocaHelper.Tr("mgo_btn_guideon");
				m_GuideMarkerSprite.spriteName = "Okay";
				ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
			}
		}
		
		else
		{
			ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings = GuidMarkerSetting.On.ToString();
			m_GuideMarkerLabel.text = LocaHelper.Tr("mgo_btn_guideon");
			m_GuideMarkerSprite.spriteName = "Okay";
			ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
		}
		
		m_ResetPurchaseLabel.text = LocaHelper.Tr("mgo_btn_resetpurchase");
	}
	
	/// <summary>
	/// Flips the stored setting between the On and Off enum names and sets both popup flags to true
	/// in either direction. It saves the profile and, only during a game, rebuilds the markers in
	/// the kitchen scenes.
	/// </summary>
	public void GuidemarkerButtonClicked ()
	{
		if(!m_BackButtonEnabled)
			return;
		
		if(ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings.Equals(GuidMarkerSetting.On.ToString()))
		{
			ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings = GuidMarkerSetting.Off.ToString();
			ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerPopup = true;
			ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerPopupEnable = true;
			m_GuideMarkerLabel.text = LocaHelper.Tr("mgo_btn_guideoff");
			m_GuideMarkerSprite.spriteName = "Cancel";
			ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
			
			if(!SceneMgr.Instance.isInMenu)
				RefreshAllGuideMarkers();
		}
		
		else
		{
			ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings = GuidMarkerSetting.On.ToString();
			ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerPopup = true;
			ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerPopupEnable = true;
			m_GuideMarkerLabel.text = LocaHelper.Tr("mgo_btn_guideon");
			m_GuideMarkerSprite.spriteName = "Okay";
			ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
			
			if(!SceneMgr.Instance.isInMenu)
				RefreshAllGuideMarkers();
		}
	}
	
	/// <summary>
	/// Repeats the same three steps for each of the kitchen, cooktop and worktop roots that exists.
	/// Passing true to GetComponentsInChildren includes inactive objects. Unity's Destroy takes
	/// effect at the end of the frame, so the old marker objects still exist while Init and
	/// RefreshMarker run in the same call.
	/// </summary>
	private void RefreshAllGuideMarkers()
	{
		if(SceneMgr.Instance.m_Kitchen != null)
		{
			IInteractionGuide[] m_Markers = SceneMgr.Instance.m_Kitchen.GetComponentsInChildren<IInteractionGuide>(true);
				
			foreach(IInteractionGuide marker in m_Markers)
				Destroy(marker.gameObject);
				
			IInteractionModul[] m_IModules = SceneMgr.Instance.m_Kitchen.GetComponentsInChildren<IInteractionModul>(true);
				
			// Each module is re-initialised with the balancing data it already holds, so only its
			// state changes, not its configuration.
			foreach(IInteractionModul modul in m_IModules)
				modul.Init(modul.BalancingData);
				
			DoorController[] m_Doors = SceneMgr.Instance.m_Kitchen.GetComponentsInChildren<DoorController>(true);
				
			foreach(DoorController door in m_Doors)
				door.RefreshMarker();
		}
		
		if(SceneMgr.Instance.m_Cooktop != null)
		{
			IInteractionGuide[] m_Markers = SceneMgr.Instance.m_Cooktop.GetComponentsInChildren<IInteractionGuide>(true);
			
			foreach(IInteractionGuide marker in m_Markers)
				Destroy(marker.gameObject);
			
			IInteractionModul[] m_IModules = SceneMgr.Instance.m_Cooktop.GetComponentsInChildren<IInteractionModul>(true);
			
			foreach(IInteractionModul modul in m_IModules)
				modul.Init(modul.BalancingData);
			
			DoorController[] m_Doors = SceneMgr.Instance.m_Cooktop.GetComponentsInChildren<DoorController>(true);
			
			foreach(DoorController door in m_Doors)
				door.RefreshMarker();
		}

		if(SceneMgr.Instance.m_Worktop != null)
		{
			IInteractionGuide[] m_Markers = SceneMgr.Instance.m_Worktop.GetComponentsInChildren<IInteractionGuide>(true);
			
			foreach(IInteractionGuide marker in m_Markers)
				Destroy(marker.gameObject);
			
			IInteractionModul[] m_IModules = SceneMgr.Instance.m_Worktop.GetComponentsInChildren<IInteractionModul>(true);
			
			foreach(IInteractionModul modul in m_IModules)
				modul.Init(modul.BalancingData);
			
			DoorController[] m_Doors = SceneMgr.Instance.m_Worktop.GetComponentsInChildren<DoorController>(true);
			
			foreach(DoorController door in m_Doors)
				door.RefreshMarker();
		}
	}
	
	/// <summary>
	/// While offline, this raises the shared overlay to local z -905 and adds the NoConnectionPopup
	/// scene, leaving the gate open. While online, it closes the gate, shows the menu spinner,
	/// subscribes to the purchase events and starts the restore.
	/// </summary>
	public void ResetPurchaseButtonClicked()
	{
		if(!m_BackButtonEnabled)
			return;
		
		if(Application.internetReachability == NetworkReachability.NotReachable)
		{
			// In this offline branch the overlay stays raised; CancelPurchase,
			// PurchaseSystemManager_PurchaseFailed and ResumeOptions set z back to -480, but only
			// while in the menu.
			CoreStateMgr.Instance.Overlay.SetActive(true);
			CoreStateMgr.Instance.Overlay.transform.localPosition = new Vector3 (CoreStateMgr.Instance.Overlay.transform.localPosition.x, CoreStateMgr.Instance.Overlay.transform.localPosition.y, -905);
			
			Application.LoadLevelAdditive("NoConnectionPopup");
			return;
		}
	
		m_BackButtonEnabled = false;
		
		if(SceneMgr.Instance.isInMenu)
			(FindObjectOfType (typeof(MainStateMgr)) as MainStateMgr).m_LoadingSpinner.gameObject.SetActive (true);
		
		// Removing each handler before adding it means repeated presses never leave two
		// subscriptions of the same handler.
		PurchaseSystemManager.ItemPurchased -= PurchaseSystemManager_ItemPurchased;
		PurchaseSystemManager.ItemPurchased += PurchaseSystemManager_ItemPurchased;
		PurchaseSystemManager.PurchaseFailed -= PurchaseSystemManager_PurchaseFailed;
		PurchaseSystemManager.PurchaseFailed += PurchaseSystemManager_PurchaseFailed;

		// Timeout for the restore. If neither event arrives within 20 seconds, CancelPurchase
		// reopens the gate. Both event handlers cancel this pending call.
		Invoke ("CancelPurchase", 20f);
		
		PurchaseSystemManager.RestorePurchases();
	}
	
	/// <summary>
	/// Timeout path: hides the spinner and overlay in the menu, reopens the gate and drops both
	/// event subscriptions.
	/// </summary>
	private void CancelPurchase()
	{
		if(SceneMgr.Instance.isInMenu)
			(FindObjectOfType (typeof(MainStateMgr)) as MainStateMgr).m_LoadingSpinner.gameObject.SetActive (false);
		
		if(SceneMgr.Instance.isInMenu)
		{
			CoreStateMgr.Instance.Overlay.SetActive(false);
			CoreStateMgr.Instance.Overlay.transform.localPosition = new Vector3 (CoreStateMgr.Instance.Overlay.transform.localPosition.x, CoreStateMgr.Instance.Overlay.transform.localPosition.y, -480);
		}
		
		m_BackButtonEnabled = true;
		
		PurchaseSystemManager.ItemPurchased -= PurchaseSystemManager_ItemPurchased;
		PurchaseSystemManager.PurchaseFailed -= PurchaseSystemManager_PurchaseFailed;
	}
	
	/// <summary>
	/// Failure path: the same clean-up as the timeout, plus cancelling the pending timeout and
	/// closing any "/Popup_NoConnection" object at the scene root.
	/// </summary>
	private void PurchaseSystemManager_PurchaseFailed ()
	{
		if(SceneMgr.Instance.isInMenu)
			(FindObjectOfType (typeof(MainStateMgr)) as MainStateMgr).m_LoadingSpinner.gameObject.SetActive (false);
		
		if(SceneMgr.Instance.isInMenu)
		{
			CoreStateMgr.Instance.Overlay.SetActive(false);
			CoreStateMgr.Instance.Overlay.transform.localPosition = new Vector3 (CoreStateMgr.Instance.Overlay.transform.localPosition.x, CoreStateMgr.Instance.Overlay.transform.localPosition.y, -480);
		}
		
		m_BackButtonEnabled = true;
		
		CancelInvoke("CancelPurchase");

		if(GameObject.Find ("/Popup_NoConnection") != null)
			GameObject.Find ("/Popup_NoConnection").transform.GetComponent<NoConnectionPopup>().DestroyPopup();
		
		PurchaseSystemManager.ItemPurchased -= PurchaseSystemManager_ItemPurchased;
		PurchaseSystemManager.PurchaseFailed -= PurchaseSystemManager_PurchaseFailed;
	}
	
	/// <summary>
	/// Called once for each restored product id. "bundle_all_recipes" unlocks every recipe and
	/// resumes the options screen at once. A city bundle maps to a city label key, unlocks only the
	/// recipes whose Cityname equals that key, and resumes after 4 seconds.
	/// </summary>
	private void PurchaseSystemManager_ItemPurchased (PurchaseArgs obj)
	{
		Debug.Log ("Restoring the purchase: " + obj.m_PurchasedItem);
		
		CancelInvoke("CancelPurchase");
		
		string cityname = string.Empty;
		
		if(obj.m_PurchasedItem.Equals("bundle_all_recipes"))
		{
			foreach(Recipe rec in RecipeMgr.m_Recipes)
			{
				PlayerOperations.UnlockRecipe(rec.GetRecipeName());
				ProfileMgr<Player>.GetProfileMgr().CurrentProfile.hasBought = true;
			}
				
			ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
				
			// GameObject.Find returns null when the full path is missing, and the && stops before
			// the second lookup. As a result, the unlock-all button is hidden only in the menu and
			// only when present.
			if(SceneMgr.Instance.isInMenu && GameObject.Find ("/GameRoot/Scenes/Main/Menu_Main/Animation/7_UnlockAllButton"))
				GameObject.Find ("/GameRoot/Scenes/Main/Menu_Main/Animation/7_UnlockAllButton").gameObject.SetActive(false);
			
			ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
			
			ResumeOptions();
		}
		
		else
		{
			// For example, "bundle_city2_recipes" selects "gen_lbl_cityname_chichenitza", so only
			// recipes whose balancing data carries that exact city key are unlocked.
			if(obj.m_PurchasedItem.Equals("bundle_city1_recipes"))
				cityname = "gen_lbl_cityname_pisa";
			
			else if(obj.m_PurchasedItem.Equals("bundle_city2_recipes"))
				cityname = "gen_lbl_cityname_chichenitza";
			
			else if(obj.m_PurchasedItem.Equals("bundle_city3_recipes"))
					cityname = "gen_lbl_cityname_mexicocity";
			
			foreach(Recipe rec in RecipeMgr.m_Recipes)
			{
				if(rec.m_BalancingData.Cityname.Equals (cityname))
				{
					PlayerOperations.UnlockRecipe(rec.GetRecipeName());
					ProfileMgr<Player>.GetProfileMgr().CurrentProfile.hasBought = true;
				}
			}
				
			if(SceneMgr.Instance.isInMenu && GameObject.Find ("/GameRoot/Scenes/Main/Menu_Main/Animation/7_UnlockAllButton"))
				GameObject.Find ("/GameRoot/Scenes/Main/Menu_Main/Animation/7_UnlockAllButton").gameObject.SetActive(false);
			
			ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
			
			// The all-recipes branch resumes immediately, but this branch waits 4 seconds before
			// ResumeOptions reopens the gate.
			Invoke ("ResumeOptions", 4);
		}
	}
	
	/// <summary>
	/// Ends a successful restore: hides the spinner and overlay in the menu, reopens the gate,
	/// closes any no-connection popup and unsubscribes from ItemPurchased.
	/// </summary>
	private void ResumeOptions ()
	{
		if(SceneMgr.Instance.isInMenu)
			(FindObjectOfType (typeof(MainStateMgr)) as MainStateMgr).m_LoadingSpinner.gameObject.SetActive (false);
		
		if(SceneMgr.Instance.isInMenu)
		{
			CoreStateMgr.Instance.Overlay.SetActive(false);
			CoreStateMgr.Instance.Overlay.transform.localPosition = new Vector3 (CoreStateMgr.Instance.Overlay.transform.localPosition.x, CoreStateMgr.Instance.Overlay.transform.localPosition.y, -480);
		}
		
		m_BackButtonEnabled = true;

		if(GameObject.Find ("/Popup_NoConnection") != null)
			GameObject.Find ("/Popup_NoConnection").transform.GetComponent<NoConnectionPopup>().DestroyPopup();
		
		PurchaseSystemManager.ItemPurchased -= PurchaseSystemManager_ItemPurchased;
	}
	
	/// <summary>
	/// The current sprite name, not AudioMgr, decides the new state. The tracking event then logs
	/// the resulting sprite name, for example "Sound_Off" after turning sound off.
	/// </summary>
	public void SoundButtonClicked ()
	{
		if(!m_BackButtonEnabled)
			return;
		
		if(m_SoundButtonIcon.spriteName.Equals ("Sound_On"))
		{
			m_SoundButtonIcon.spriteName = "Sound_Off";
			m_SoundButtonLabel.text=LocaHelper.Tr("mgo_btn_soundoff");
			AudioMgr.Instance.TurnSoundOn(false);
		}
		
		else
		{
			m_SoundButtonIcon.spriteName = "Sound_On";
			m_SoundButtonLabel.text = LocaHelper.Tr("mgo_btn_soundon");
			AudioMgr.Instance.TurnSoundOn(true);
		}
		
		Dictionary<string, string> eventData = new Dictionary<string, string>();
        eventData.Add("sound", m_SoundButtonIcon.spriteName);
        DIContainer.GetTrackingService().logEvent("game.setting.sound",eventData);
	}

	/// <summary>
	/// Same sprite-driven toggle as the sound button, without a tracking event.
	/// </summary>
	public void MusicButtonClicked ()
	{
		if(!m_BackButtonEnabled)
			return;
		
		if(m_MusicButtonIcon.spriteName.Equals ("Music_On"))
		{
			m_MusicButtonIcon.spriteName = "Music_Off";
			m_MusicButtonLabel.text=LocaHelper.Tr("mgo_btn_musicoff");
			AudioMgr.Instance.TurnMusicOn (false);
		}
		
		else
		{
			m_MusicButtonIcon.spriteName = "Music_On";
			m_MusicButtonLabel.text =LocaHelper.Tr("mgo_btn_musion");
			AudioMgr.Instance.TurnMusicOn(true);
		}
	}
	
	/// <summary>
	/// Closes the gate and adds the Credits scene on top. The gate stays closed until something
	/// calls EnableMenuAfterCredits, which replays "Enter_Left" and reopens it.
	/// </summary>
	public void CreditsButtonClicked ()
	{
		if(!m_BackButtonEnabled)
			return;
		
		m_MainAnim.Play("Leave_Left");
		m_BackButtonEnabled = false;
		
		AudioMgr.Instance.PlayWorkingSoundOneShot("change page");
		Application.LoadLevelAdditive("Credits");
	}
	
	public void EnableMenuAfterCredits()
	{
		m_MainAnim.Play ("Enter_Left");
		AudioMgr.Instance.PlayWorkingSoundOneShot("change page");
		m_BackButtonEnabled=true;
	}
	
	/// <summary>
	/// Ignored while the panel animation plays. If the language page is open, it closes that page
	/// and returns to the basic page after the "Leave" clip length. Otherwise it leaves the screen:
	/// in the menu it brings Main back in, during a game it resumes the cooking pause state, and
	/// then CleanUp runs after the "Leave_Left" clip length.
	/// </summary>
	public void BackButtonClicked ()
	{
		if(!m_BackButtonEnabled)
			return;
		
		if(!m_MainAnim.isPlaying)
		{
			if(SceneMgr.Instance.isInMenu)
			{
				if(m_LanguageButtonEnabled)
				{
					m_LanguageAnim.Play ("Leave");
					AudioMgr.Instance.PlayWorkingSoundOneShot("change page");
					m_LanguageButtonEnabled = false;
					Invoke ("EnterBasicMenu", m_LanguageAnim.GetClip("Leave").length);
				}
				
				else
				{
					m_MainAnim.Play("Leave_Left");
					AudioMgr.Instance.PlayWorkingSoundOneShot("change page");
					
					GameObject mainStateObj;
					// Requires the "Main" root to be registered; otherwise mainStateObj is null on
					// the next line. The two MainMenuAnimationControl flags are reset so the main
					// menu's buttons respond again.
					SceneMgr.Instance.LoadedMenuSceneRoots.TryGetValue("Main", out mainStateObj);
					
					mainStateObj.GetComponent<MainStateMgr>().m_MainAnim.Play("Enter_Right");

					mainStateObj.GetComponentInChildren<MainMenuAnimationControl>().m_Once = false;
					mainStateObj.GetComponentInChildren<MainMenuAnimationControl>().m_EnableButtons = true;
						
					Invoke ("CleanUp", m_MainAnim.GetClip("Leave_Left").length);
				}
			}
			
			else
			{
				if(m_LanguageButtonEnabled)
				{
					m_LanguageAnim.Play ("Leave");
					AudioMgr.Instance.PlayWorkingSoundOneShot("change page");
					m_LanguageButtonEnabled = false;
					Invoke ("EnterBasicMenu", m_LanguageAnim.GetClip("Leave").length);
				}
				
				else
				{
					m_MainAnim.Play("Leave_Left");
					AudioMgr.Instance.PlayWorkingSoundOneShot("change page");
					
					GameObject cookingStateObj;
					// Requires the "Cooking" root to be registered, for the same reason as "Main"
					// above.
					SceneMgr.Instance.LoadedMenuSceneRoots.TryGetValue("Cooking", out cookingStateObj);
					
					cookingStateObj.GetComponent<CookingStateManager>().EnablePause();
					
					Invoke ("CleanUp", m_MainAnim.GetClip("Leave_Left").length);
				}
			}
		}
	}
	
	/// <summary>
	/// Starts the page swap: shows the language page, plays the basic page's "Leave" clip, then
	/// calls EnterLanguageMenu after that clip's length. EnterLanguageMenu in turn calls
	/// EnableLangButton after the "Enter" clip.
	/// </summary>
	public void LanguageButtonClicked()
	{
		if(!m_BackButtonEnabled)
			return;
		
		if(!m_MainAnim.isPlaying)
		{
			m_Language.SetActiveRecursively(true);
			
			AudioMgr.Instance.PlayWorkingSoundOneShot("change page");
			
			m_BasicAnim.Play("Leave");
			Invoke ("EnterLanguageMenu", m_BasicAnim.GetClip("Leave").length);
		}
	}
	
	/// <summary>
	/// Every language handler follows this order: play "Leave", clear the flag so no second choice
	/// is taken, track the choice, initialise localisation, schedule EnterBasicMenu, subscribe to
	/// LocaChanged, then call the handler directly with the same id. The direct call is what starts
	/// the reload. DestroyThis removes the subscription.
	/// </summary>
	public void English()
	{
		if(m_LanguageButtonEnabled)
		{
			m_LanguageAnim.Play ("Leave");
			m_LanguageButtonEnabled = false;
			TrackLanguageChange ("English__United_States_");
			LocaInitializer.InitLoca("English__United_States_");
			
			Invoke ("EnterBasicMenu", m_LanguageAnim.GetClip("Leave").length);
			LocaInitializer.LocaChanged += LocaInitializer_LocaChanged;
			LocaInitializer_LocaChanged("English__United_States_");
		}
	}
	
	public void EnglishUK()
	{
		if(m_LanguageButtonEnabled)
		{
			m_LanguageAnim.Play ("Leave");
			m_LanguageButtonEnabled = false;
			TrackLanguageChange ("English__United_Kingdom_");
			LocaInitializer.InitLoca("English__United_Kingdom_");
			
			Invoke ("EnterBasicMenu", m_LanguageAnim.GetClip("Leave").length);
			LocaInitializer.LocaChanged += LocaInitializer_LocaChanged;
			LocaInitializer_LocaChanged("English__United_Kingdom_");
		}
	}

	/// <summary>
	/// Logs a "game.setting.language" event whose "Language" entry is the id passed to InitLoca.
	/// </summary>
	private static void TrackLanguageChange(string language)
	{
	    Dictionary<string, string> eventData = new Dictionary<string,string>();
	    eventData.Add("Language", language);
        DIContainer.GetTrackingService().logEvent("game.setting.language",eventData);
	}
	
	public void France()
	{
		if(m_LanguageButtonEnabled)
		{
			m_LanguageAnim.Play ("Leave");
			m_LanguageButtonEnabled=false;
			// SystemLanguage.French.ToString() yields the enum name "French". Start and
			// LocaInitializer_LocaChanged compare against and transform that same name.
			TrackLanguageChange(SystemLanguage.French.ToString());
			LocaInitializer.InitLoca (SystemLanguage.French.ToString());
			
			Invoke ("EnterBasicMenu", m_LanguageAnim.GetClip("Leave").length);
			LocaInitializer.LocaChanged += LocaInitializer_LocaChanged;		
			LocaInitializer_LocaChanged(SystemLanguage.French.ToString());
		}
	}
	
	public void Italian()
	{
		if(m_LanguageButtonEnabled)
		{
			m_LanguageAnim.Play ("Leave");
			m_LanguageButtonEnabled=false;
			TrackLanguageChange(SystemLanguage.Italian.ToString());
			LocaInitializer.InitLoca (SystemLanguage.Italian.ToString());

			Invoke ("EnterBasicMenu", m_LanguageAnim.GetClip("Leave").length);
			LocaInitializer.LocaChanged += LocaInitializer_LocaChanged;		
			LocaInitializer_LocaChanged(SystemLanguage.Italian.ToString());
		}
	}
	
	/// <summary>
	/// Unlike the other handlers, this one tracks the choice after the handler call rather than
	/// before InitLoca.
	/// </summary>
	public void Portuguese ()
	{
		if(m_LanguageButtonEnabled)
		{
			m_LanguageAnim.Play ("Leave");
			m_LanguageButtonEnabled=false;
			LocaInitializer.InitLoca ("Portuguese__Brazil_");
			
			Invoke ("EnterBasicMenu", m_LanguageAnim.GetClip("Leave").length);
			LocaInitializer.LocaChanged += LocaInitializer_LocaChanged;	
			LocaInitializer_LocaChanged("Portuguese__Brazil_");
			TrackLanguageChange("Portuguese__Brazil_");
		}
	}
	
	public void Polish()
	{
		if(m_LanguageButtonEnabled)
		{
			m_LanguageAnim.Play ("Leave");
			m_LanguageButtonEnabled=false;
			TrackLanguageChange(SystemLanguage.Polish.ToString());
			LocaInitializer.InitLoca (SystemLanguage.Polish.ToString());
			
			Invoke ("EnterBasicMenu", m_LanguageAnim.GetClip("Leave").length);
			LocaInitializer.LocaChanged += LocaInitializer_LocaChanged;		
			LocaInitializer_LocaChanged(SystemLanguage.Polish.ToString());	
		}
	}
	
	public void Swedish()
	{
		if(m_LanguageButtonEnabled)
		{
			m_LanguageAnim.Play ("Leave");
			m_LanguageButtonEnabled=false;
			TrackLanguageChange(SystemLanguage.Swedish.ToString());
			LocaInitializer.InitLoca (SystemLanguage.Swedish.ToString());
			
			Invoke ("EnterBasicMenu", m_LanguageAnim.GetClip("Leave").length);
			LocaInitializer.LocaChanged += LocaInitializer_LocaChanged;		
			LocaInitializer_LocaChanged(SystemLanguage.Swedish.ToString());	
		}
	}
	
	public void German()
	{
		if(m_LanguageButtonEnabled)
		{
			m_LanguageAnim.Play ("Leave");
			m_LanguageButtonEnabled = false;
			TrackLanguageChange(SystemLanguage.German.ToString());
			LocaInitializer.InitLoca (SystemLanguage.German.ToString());
			
			Invoke ("EnterBasicMenu", m_LanguageAnim.GetClip("Leave").length);
			LocaInitializer.LocaChanged += LocaInitializer_LocaChanged;		
			LocaInitializer_LocaChanged(SystemLanguage.German.ToString());	
		}
	}
	
	public void Dutch ()
	{
		if(m_LanguageButtonEnabled)
		{
			m_LanguageAnim.Play ("Leave");
			m_LanguageButtonEnabled=false;
			TrackLanguageChange(SystemLanguage.Dutch.ToString());
			LocaInitializer.InitLoca (SystemLanguage.Dutch.ToString());
			
			Invoke ("EnterBasicMenu", m_LanguageAnim.GetClip("Leave").length);
			LocaInitializer.LocaChanged += LocaInitializer_LocaChanged;
			LocaInitializer_LocaChanged(SystemLanguage.Dutch.ToString());
		}
	}
	
	public void Spanish()
	{
		if(m_LanguageButtonEnabled)
		{
			m_LanguageAnim.Play ("Leave");
			m_LanguageButtonEnabled=false;
			TrackLanguageChange(SystemLanguage.Spanish.ToString());
			LocaInitializer.InitLoca(SystemLanguage.Spanish.ToString());
			
			Invoke ("EnterBasicMenu", m_LanguageAnim.GetClip("Leave").length);
			LocaInitializer.LocaChanged += LocaInitializer_LocaChanged;		
			LocaInitializer_LocaChanged(SystemLanguage.Spanish.ToString());		
		}
	}
	
	public void Russian()
	{
		if(m_LanguageButtonEnabled)
		{
			m_LanguageAnim.Play ("Leave");
			m_LanguageButtonEnabled=false;
			TrackLanguageChange(SystemLanguage.Russian.ToString());
			LocaInitializer.InitLoca(SystemLanguage.Russian.ToString());
			
			Invoke ("EnterBasicMenu", m_LanguageAnim.GetClip("Leave").length);
			LocaInitializer.LocaChanged += LocaInitializer_LocaChanged;		
			LocaInitializer_LocaChanged(SystemLanguage.Russian.ToString());	
		}
	}
	
	/// <summary>
	/// The "Options" key is removed before the object is destroyed, so it is free when a new
	/// options screen registers itself again in Awake.
	/// </summary>
	private void CleanUp()
	{
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Options");
		Destroy(this.gameObject);
	}
	
	/// <summary>
	/// Second step of the page swap. The language buttons accept input only after the "Enter" clip
	/// length has passed.
	/// </summary>
	private void EnterLanguageMenu()
	{
		m_LanguageAnim.Play("Enter");
		Invoke ("EnableLangButton", m_LanguageAnim.GetClip("Enter").length);
	}
	
	private void EnableLangButton()
	{
		m_LanguageButtonEnabled = true;
	}
	
	/// <summary>
	/// Last step of the return from the language page: hides that page, plays the basic page's
	/// "Enter" clip and reopens the gate.
	/// </summary>
	private void EnterBasicMenu()
	{
		m_Language.SetActiveRecursively(false);
		m_BasicAnim.Play("Enter");
		m_BackButtonEnabled = true;
	}
	
	/// <summary>
	/// Maps the id as in Start, for example "French" to sprite "Language_French" and key
	/// "mgo_btn_france". It stores the id under "user_language" so the next Start shows it and
	/// refreshes the shared loading text. It then runs a loading screen and, after that screen's
	/// "Enter" clip length, reloads either the menu or the game.
	/// </summary>
	private void LocaInitializer_LocaChanged(string newLanguage)
	{
		m_LanguageIcon.spriteName = "Language_" + newLanguage.Replace("English__United_States_", "EnglishUS").Replace("English__United_Kingdom_", "EnglishUK").Replace("Portuguese__Brazil_", "Portuguese");
		m_LanguageLabel.text = LocaHelper.Tr ("mgo_btn_" + newLanguage.ToLower().Replace("french", "france").Replace("portuguese__brazil_", "portuguese"));
		DIContainer.GetPlayerPrefsService().SetString("user_language",newLanguage);
		CoreStateMgr.Instance.LoadingText.text = LocaHelper.Tr("gen_txt_loading");

		if(SceneMgr.Instance.isInMenu)
		{
			m_MainAnim.Play("Leave_Left");
			
			// An empty m_LevelToLoad is passed to DoLoadingScreen. The reload itself is done here
			// by ProzessReloadMenu or ProzessReloadGame.
			CoreStateMgr.Instance.m_LevelToLoad = string.Empty;
			CoreStateMgr.Instance.DoLoadingScreen(1.5f);
			Invoke("ProzessReloadMenu", CoreStateMgr.Instance.LoadingAnim.GetClip("Enter").length);
		}
		
		else
		{
			m_MainAnim.Play("Leave_Left");
			
			CoreStateMgr.Instance.m_LevelToLoad = string.Empty;
			CoreStateMgr.Instance.DoLoadingScreen(1.5f);
			Invoke("ProzessReloadGame", CoreStateMgr.Instance.LoadingAnim.GetClip("Enter").length);
		}
	}
	
	/// <summary>
	/// If any interaction module reports m_IsDone, the scene manager is told to force the next
	/// action after the reload. The Cooking root is destroyed and six root keys are cleared so the
	/// reloaded scenes can register again. Cooking is then re-added, InvokeRecipe is queued with
	/// zero delay, and this object is destroyed 0.3 seconds later.
	/// </summary>
	private void ProzessReloadGame()
	{
		SceneMgr.Instance.StartedByCode = true;
		foreach(IInteractionModul modul in FindObjectsOfType(typeof(IInteractionModul)))
		{
			if(modul.m_IsDone)
				SceneMgr.Instance.ForceNextAction = true;
		}
		
		GameObject cookingStateObj;
		SceneMgr.Instance.LoadedMenuSceneRoots.TryGetValue("Cooking", out cookingStateObj);
		
		if(cookingStateObj == null)
			Debug.LogWarning ("Kein Cooking found");
		
		Destroy(cookingStateObj);
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove ("Kitchen");
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Main");
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Cooking");
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Worktop");
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Cooktop");
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Options");
		
		Application.LoadLevelAdditive("Cooking");
		Invoke ("InvokeRecipe", 0f);
		Invoke ("DestroyThis", .3f);
	}
	
	/// <summary>
	/// Destroys every object tagged "GameScene" and the Main root, then clears three keys. It loads
	/// CityBackground as the base scene and adds Main and a new Options screen on top. After 0.2
	/// seconds the state is set to "MenuOption", and after 0.3 seconds this old instance destroys
	/// itself.
	/// </summary>
	private void ProzessReloadMenu()
	{
		SceneMgr.Instance.StartedByCode = true;
		GameObject[] gameObjects = GameObject.FindGameObjectsWithTag("GameScene");
		
		foreach(GameObject obj in gameObjects)
		{
			Destroy(obj);
		}
		
		GameObject mainStateObj;
		SceneMgr.Instance.LoadedMenuSceneRoots.TryGetValue("Main", out mainStateObj);
		
		if(mainStateObj == null)
			Debug.LogWarning ("Kein Menu found");
		
		Destroy (mainStateObj);
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove("CityBackground");
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove ("Main");
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Options");
		
		Application.LoadLevel("CityBackground");
		Application.LoadLevelAdditive("Main");
		Application.LoadLevelAdditive("Options");
		Invoke ("InvokeOptionSelection", .2f);
		Invoke ("DestroyThis", .3f);
	}
	
	/// <summary>
	/// Restores the running recipe after a language reload. The current action index steps back by
	/// one when it is above zero, for example from 3 to 2, so the interrupted action replays; at 0
	/// it stays at 0.
	/// </summary>
	private void InvokeRecipe()
	{
		if(RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_RecipeSteps[RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_CurrentStepIndex].m_CurrentActionIndex > 0)
			RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_RecipeSteps[RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_CurrentStepIndex].m_CurrentActionIndex--;

		if(SceneMgr.Instance.m_Cooktop != null)
		{
			// Renderer.material gives each renderer its own material instance, so _ScrollSpeed is
			// set to (8,0,0,0) per renderer, and only where the shader has that property. Without
			// true, GetComponentsInChildren skips inactive children.
			SkinnedMeshRenderer[] renderer = SceneMgr.Instance.m_Cooktop.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
			
			foreach(SkinnedMeshRenderer ren in renderer)
			{	
				if(ren.material.HasProperty("_ScrollSpeed"))
					ren.material.SetVector("_ScrollSpeed",new Vector4(8.0f,0,0,0));
			}
			
			// A particle system restarts when its parent's item is in a Spill, Pour, PourLeft or
			// PourBehind state. It also restarts when its parent's name contains
			// "interactionguide" in any letter case. Each particle system needs a parent
			// transform.
			ParticleSystem[] particle = SceneMgr.Instance.m_Cooktop.gameObject.GetComponentsInChildren<ParticleSystem>();
			
			foreach(ParticleSystem ps in particle)
			{
				if(ps.transform.parent.gameObject.GetComponent<ItemAssetController>() != null)
				{
					if(ps.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals ("Spill") 
						|| ps.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals ("Pour") 
						|| ps.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals ("PourLeft") 
						|| ps.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals ("PourBehind"))
						ps.Play();
				}
				
				else if(ps.transform.parent.name.ToLower().Contains("interactionguide"))
					ps.Play();
			}
			
			// Every clip state on every animation under the root is set back to normal speed 1.
			Animation[] m_Anims = SceneMgr.Instance.m_Cooktop.gameObject.GetComponentsInChildren<Animation>();
			
			foreach(Animation anim in m_Anims)
			{
				foreach(AnimationState state in anim)
				{
					state.speed = 1;
				}
			}
		}
		
		if(SceneMgr.Instance.m_Worktop != null)
		{
			SkinnedMeshRenderer[] renderer = SceneMgr.Instance.m_Worktop.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
			
			foreach(SkinnedMeshRenderer ren in renderer)
			{	
				if(ren.material.HasProperty("_ScrollSpeed"))
					ren.material.SetVector("_ScrollSpeed",new Vector4(8.0f,0,0,0));
			}
			
			ParticleSystem[] particle = SceneMgr.Instance.m_Worktop.gameObject.GetComponentsInChildren<ParticleSystem>();
			
			foreach(ParticleSystem ps in particle)
			{
				if(ps.transform.parent.gameObject.GetComponent<ItemAssetController>() != null)
				{
					if(ps.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals ("Spill") 
						|| ps.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals ("Pour") 
						|| ps.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals ("PourLeft") 
						|| ps.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals ("PourBehind"))
						ps.Play();
				}
				
				else if(ps.transform.parent.name.ToLower().Contains("interactionguide"))
					ps.Play();
			}
			
			Animation[] m_Anims = SceneMgr.Instance.m_Worktop.gameObject.GetComponentsInChildren<Animation>();
			
			foreach(Animation anim in m_Anims)
			{
				foreach(AnimationState state in anim)
				{
					state.speed = 1;
				}
			}
		}
		
		if(SceneMgr.Instance.m_Kitchen != null)
		{
			SkinnedMeshRenderer[] renderer = SceneMgr.Instance.m_Kitchen.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
			
			foreach(SkinnedMeshRenderer ren in renderer)
			{	
				if(ren.material.HasProperty("_ScrollSpeed"))
					ren.material.SetVector("_ScrollSpeed",new Vector4(8.0f,0,0,0));
			}
			
			ParticleSystem[] particle = SceneMgr.Instance.m_Kitchen.gameObject.GetComponentsInChildren<ParticleSystem>();
			
			foreach(ParticleSystem ps in particle)
			{
				if(ps.transform.parent.gameObject.GetComponent<ItemAssetController>() != null)
				{
					if(ps.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals ("Spill") 
						|| ps.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals ("Pour") 
						|| ps.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals ("PourLeft") 
						|| ps.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals ("PourBehind"))
						ps.Play();
				}
				
				else if(ps.transform.parent.name.ToLower().Contains("interactionguide"))
					ps.Play();
			}
			
			Animation[] m_Anims = SceneMgr.Instance.m_Kitchen.gameObject.GetComponentsInChildren<Animation>();
			
			foreach(Animation anim in m_Anims)
			{
				foreach(AnimationState state in anim)
				{
					state.speed = 1;
				}
			}
		}
		
		// FindObjectsOfType returns only active DrawInteractionControl objects, and every collider
		// below each of them is re-enabled.
		Object[] incontrol = FindObjectsOfType(typeof(DrawInteractionControl));
		
		foreach(DrawInteractionControl con in incontrol)
		{
			Collider[] coll = con.GetComponentsInChildren<Collider>();
			
			foreach(Collider c in coll)
			{
				c.enabled = true;
			}
		}
	}
	
	/// <summary>
	/// Runs 0.2 seconds after the menu reload, once the newly added Options scene has had time to
	/// register.
	/// </summary>
	private void InvokeOptionSelection()
	{
		SceneMgr.Instance.GoToState("MenuOption");
	}
	
	/// <summary>
	/// LocaChanged is a static event, so the handler is removed first; otherwise a later raise
	/// would still reach this destroyed component.
	/// </summary>
	private void DestroyThis()
	{
		LocaInitializer.LocaChanged -= LocaInitializer_LocaChanged;
		Destroy(this.gameObject);
	}
	
	/// <summary>
	/// Walks every transform under each existing root, including inactive ones. Objects tagged
	/// "GuideMarker" are activated and objects tagged "Brakets" are deactivated.
	/// </summary>
	private void ActivateAllGuideMarker()
	{
		if(SceneMgr.Instance.m_Kitchen != null)
		{
			Transform[] trans = SceneMgr.Instance.m_Kitchen.GetComponentsInChildren<Transform>(true);
			
			foreach(Transform marker in trans)
			{
				if(marker.gameObject.tag.Equals("GuideMarker"))
					marker.gameObject.SetActiveRecursively(true);
				
				else if(marker.gameObject.tag.Equals("Brakets"))
					marker.gameObject.SetActiveRecursively(false);
			}
		}
		
		if(SceneMgr.Instance.m_Cooktop != null)
		{
			Transform[] trans = SceneMgr.Instance.m_Cooktop.GetComponentsInChildren<Transform>(true);
			
			foreach(Transform marker in trans)
			{
				if(marker.gameObject.tag.Equals("GuideMarker"))
					marker.gameObject.SetActiveRecursively(true);
				
				else if(marker.gameObject.tag.Equals("Brakets"))
					marker.gameObject.SetActiveRecursively(false);
			}
		}
		
		if(SceneMgr.Instance.m_Worktop != null)
		{
			Transform[] trans = SceneMgr.Instance.m_Worktop.GetComponentsInChildren<Transform>(true);
			
			foreach(Transform marker in trans)
			{
				if(marker.gameObject.tag.Equals("GuideMarker"))
					marker.gameObject.SetActiveRecursively(true);
				
				else if(marker.gameObject.tag.Equals("Brakets"))
					marker.gameObject.SetActiveRecursively(false);
			}
		}
	}
	
	/// <summary>
	/// Mirror of ActivateAllGuideMarker: objects tagged "GuideMarker" are deactivated and objects
	/// tagged "Brakets" are activated under each existing root.
	/// </summary>
	private void DeactivateAllGuideMarker()
	{
		if(SceneMgr.Instance.m_Kitchen != null)
		{
			Transform[] trans = SceneMgr.Instance.m_Kitchen.GetComponentsInChildren<Transform>(true);
			
			foreach(Transform marker in trans)
			{
				if(marker.gameObject.tag.Equals("GuideMarker"))
					marker.gameObject.SetActiveRecursively(false);
				
				else if(marker.gameObject.tag.Equals("Brakets"))
					marker.gameObject.SetActiveRecursively(true);
			}
		}
		
		if(SceneMgr.Instance.m_Cooktop != null)
		{
			Transform[] trans = SceneMgr.Instance.m_Cooktop.GetComponentsInChildren<Transform>(true);
			
			foreach(Transform marker in trans)
			{
				if(marker.gameObject.tag.Equals("GuideMarker"))
					marker.gameObject.SetActiveRecursively(false);
				
				else if(marker.gameObject.tag.Equals("Brakets"))
					marker.gameObject.SetActiveRecursively(true);
			}
		}
		
		if(SceneMgr.Instance.m_Worktop != null)
		{
			Transform[] trans = SceneMgr.Instance.m_Worktop.GetComponentsInChildren<Transform>(true);
			
			foreach(Transform marker in trans)
			{
				if(marker.gameObject.tag.Equals("GuideMarker"))
					marker.gameObject.SetActiveRecursively(false);
				
				else if(marker.gameObject.tag.Equals("Brakets"))
					marker.gameObject.SetActiveRecursively(true);
			}
		}
	}
}
