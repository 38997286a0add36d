/*
 * Drives the main menu. It registers its root with the scene manager and plays the entrance
 * animations. Button clicks become leave animations followed by loading the next scene. Each
 * button handler first checks a flag on MainMenuAnimationControl, and most then clear
 * m_EnableButtons so further clicks are ignored while a transition runs. The unlock-all purchase
 * subscribes to PurchaseSystemManager events and finishes in the success or failure handler. Each
 * of these hides the loading spinner, resets CoreStateMgr's overlay and re-enables the buttons.
 * When offline, NoConnectionPopup.DestroyPopup re-enables them instead.
 */
using UnityEngine;

public class MainStateMgr : MonoBehaviour
{
    public MainMenuAnimationControl m_MainAnimControl;
    public Animation m_MainAnim;
    public Animation m_LoadingSpinner;

    private void Awake()
    {
        // Parents this menu under CoreStateMgr's scene root and records it in SceneMgr under the
        // key "Main", so the scene manager can reach this menu once it is loaded; the CameraMgr
        // call runs after that, while this scene's objects exist.
        transform.parent = CoreStateMgr.Instance.SceneRoot;
        SceneMgr.Instance.LoadedMenuSceneRoots.Add("Main", gameObject);

        CameraMgr.Instance.AddAllCameras();
    }

    private void Start()
    {
        // Entrance animations run only when the scene was not opened by code. The first load sets
        // MainLoadedOnce and calls StartAnimationsFirstTime after 1 second, and later loads call
        // StartAnimationsInstant with no delay.
        if (!SceneMgr.Instance.StartedByCode)
        {
            if (SceneMgr.Instance.MainLoadedOnce)
            {
                m_MainAnimControl.Invoke("StartAnimationsInstant", 0.0f);
            }
            else
            {             
                SceneMgr.Instance.MainLoadedOnce = true;               

                m_MainAnimControl.Invoke("StartAnimationsFirstTime", 1.0f);
            }            
        }
    }

    public void StartButtonClicked()
    {
        if (m_MainAnimControl.m_EnableButtons)
        {
            AudioMgr.Instance.PlayWorkingSoundOneShot("Game-OK");

            AudioMgr.Instance.VoiceFadeOut();
            m_MainAnimControl.m_MoreGamesAnim.Play("Leave");
            // Clearing the flag before the load stops a second click from starting another
            // Cookbook load during the transition.
            m_MainAnimControl.m_EnableButtons = false;
			
			SceneMgr.Instance.LoadMenuLevel("Cookbook");
			
        }
    }
	
	public void OptionButtonClicked()
    {
        if (m_MainAnimControl.m_EnableButtons)
        {

            AudioMgr.Instance.VoiceFadeOut();
            m_MainAnim.Play("Leave_Right");

            m_MainAnimControl.m_EnableButtons = false;

            // Options is added on top of this scene while Leave_Right plays, so the main menu
            // stays loaded underneath.
            Application.LoadLevelAdditive("Options");
        }
    }
	
	public void DecorationButton10Clicked()
	{
	    // Decoration buttons are gated by their own flags rather than m_EnableButtons; the value
	    // 10 or 50 is passed through to SwitchToDecorationMode.
	    if (m_MainAnimControl.m_DecorationButton10)
	    {
            CoreStateMgr.Instance.m_WalletUpdate = -1;
            AudioMgr.Instance.VoiceFadeOut();
	        m_MainAnim.Play("Leave_Right");
	        m_MainAnimControl.m_EnableButtons = false;
            // The coroutine is started on SceneMgr rather than on this component, so it keeps
            // running even if this menu object is disabled or destroyed during the switch.
            SceneMgr.Instance.StartCoroutine(SceneMgr.Instance.SwitchToDecorationMode(10));
	    }
	}
	
	public void DecorationButton50Clicked()
	{
		if (m_MainAnimControl.m_DecorationButton50)
	    {
            CoreStateMgr.Instance.m_WalletUpdate = -1;
            AudioMgr.Instance.VoiceFadeOut();
	        m_MainAnim.Play("Leave_Right");
	        m_MainAnimControl.m_EnableButtons = false;
            SceneMgr.Instance.StartCoroutine(SceneMgr.Instance.SwitchToDecorationMode(50));
	    }
	}

	public void ParentalInfo()
	{
	    if (m_MainAnimControl.m_EnableButtons)
	    {
	        // The popup scene is loaded only after the menu has left, because LoadPopup waits for
	        // the length of the Leave_Right clip.
	        StartCoroutine(LoadPopup());
	        m_MainAnim.Play("Leave_Right");
	    }
	}

    private System.Collections.IEnumerator LoadPopup()
    {
        yield return new WaitForSeconds(m_MainAnim["Leave_Right"].length);
        Application.LoadLevelAdditive("ParentalInfo");
    }
    public void UnlockAllButtonClicked()
    {
        // Buttons are disabled first. The purchase success or failure handler re-enables them, or,
        // when offline, the no-connection popup's DestroyPopup does.
        if (!m_MainAnimControl.m_EnableButtons)
        {
            return;
        }

        m_MainAnimControl.m_EnableButtons = false;

        // With no network, no purchase is attempted. The overlay is shown and moved to z -905, and
        // the no-connection popup scene is added.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            CoreStateMgr.Instance.Overlay.SetActive(true);
            CoreStateMgr.Instance.Overlay.transform.localPosition = new Vector3(CoreStateMgr.Instance.Overlay.transform.localPosition.x, CoreStateMgr.Instance.Overlay.transform.localPosition.y, -905f);
            Application.LoadLevelAdditive("NoConnectionPopup");
        }
        else
        {
            m_LoadingSpinner.gameObject.SetActive(true);

            // Removing each handler before adding it keeps exactly one subscription after repeated
            // clicks, because removing a handler that is not subscribed does nothing. Without
            // this, one success would run the unlock several times.
            PurchaseSystemManager.ItemPurchased -= PurchaseSystemManager_ItemPurchased;
            PurchaseSystemManager.ItemPurchased += PurchaseSystemManager_ItemPurchased;

            PurchaseSystemManager.PurchaseFailed -= PurchaseSystemManager_PurchaseFailed;
            PurchaseSystemManager.PurchaseFailed += PurchaseSystemManager_PurchaseFailed;
            PurchaseSystemManager.PurchaseItem("bundle_all_recipes");
          
        }
    }

    /// <summary>
    /// Hides the premium button 0.6 s after the success handler starts its Leave animation.
    /// </summary>
    System.Collections.IEnumerator DebugRemoveButtonUnlockAll()
    {         
		yield return new WaitForSeconds(0.6f);
		m_MainAnimControl.m_PremiumButton.gameObject.SetActive(false);
    }

    /// <summary>
    /// On failure, a pending CancelPurchase call is cancelled and the UI is reset. Both handlers
    /// are then removed, so the next click subscribes afresh.
    /// </summary>
    void PurchaseSystemManager_PurchaseFailed()
    {
        CancelInvoke("CancelPurchase");

        m_LoadingSpinner.gameObject.SetActive(false);
        CoreStateMgr.Instance.Overlay.SetActive(false);
        CoreStateMgr.Instance.Overlay.transform.localPosition = new Vector3(CoreStateMgr.Instance.Overlay.transform.localPosition.x, CoreStateMgr.Instance.Overlay.transform.localPosition.y, -480f);
        m_MainAnimControl.m_EnableButtons = true;

        if (GameObject.Find("/Popup_NoConnection") != null)
        {
            GameObject.Find("/Popup_NoConnection").transform.GetComponent<NoConnectionPopup>().DestroyPopup();
        }

        PurchaseSystemManager.ItemPurchased -= PurchaseSystemManager_ItemPurchased;
        PurchaseSystemManager.PurchaseFailed -= PurchaseSystemManager_PurchaseFailed;
    }

    /// <summary>
    /// Shows the no-connection popup and drops both subscriptions. Buttons stay disabled until that
    /// popup's DestroyPopup re-enables them.
    /// </summary>
    void CancelPurchase()
    {
        Application.LoadLevelAdditive("NoConnectionPopup");
        m_LoadingSpinner.gameObject.SetActive(false);

        PurchaseSystemManager.ItemPurchased -= PurchaseSystemManager_ItemPurchased;
        PurchaseSystemManager.PurchaseFailed -= PurchaseSystemManager_PurchaseFailed;
    }

    /// <summary>
    /// On success, every recipe in RecipeMgr.m_Recipes is unlocked, the profile is marked as bought
    /// and saved once after the loop, and a tracking event is sent.
    /// </summary>
    void PurchaseSystemManager_ItemPurchased(PurchaseArgs obj)
    {
        CancelInvoke("CancelPurchase");

        m_MainAnimControl.m_PremiumButton.Play("Leave");

        foreach (var recipeName in RecipeMgr.m_Recipes)
        {
            PlayerOperations.UnlockRecipe(recipeName.GetRecipeName());
            ProfileMgr<Player>.GetProfileMgr().CurrentProfile.hasBought = true;
        }

        AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_jingle_premiumunlock");

        StartCoroutine(DebugRemoveButtonUnlockAll());
        ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
        System.Collections.Generic.Dictionary<string, string> dict = new System.Collections.Generic.Dictionary<string, string>();
        // A recipe counts as finished only with a points record and a RecipeScore above 0; e.g. 12
        // recipes with 3 scored send levels.finished = "3".
        int finishedMeals = 0;
        foreach (var item in RecipeMgr.m_Recipes)
        {
            var recipeInfo = PlayerOperations.GetRecipePointsByNameID(item.GetRecipeName());
            if (recipeInfo != null)
            {
                if (recipeInfo.RecipeScore > 0)
                {
                    finishedMeals++;
                }
            }

        }
        dict.Add("levels.finished", "" + finishedMeals);
        DIContainer.GetTrackingService().logEvent("game.get.all", dict);

        // Applies the same UI reset as the failure handler: spinner off, overlay hidden at z -480,
        // buttons on, and any open no-connection popup closed.
        m_LoadingSpinner.gameObject.SetActive(false);
        CoreStateMgr.Instance.Overlay.SetActive(false);
        CoreStateMgr.Instance.Overlay.transform.localPosition = new Vector3(CoreStateMgr.Instance.Overlay.transform.localPosition.x, CoreStateMgr.Instance.Overlay.transform.localPosition.y, -480f);
        m_MainAnimControl.m_EnableButtons = true;

        if (GameObject.Find("/Popup_NoConnection") != null)
        {
            GameObject.Find("/Popup_NoConnection").transform.GetComponent<NoConnectionPopup>().DestroyPopup();
        }

        PurchaseSystemManager.ItemPurchased -= PurchaseSystemManager_ItemPurchased;
    }
}
