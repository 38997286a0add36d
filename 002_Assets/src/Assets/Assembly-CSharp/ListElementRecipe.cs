/*
 * Drives one recipe entry in the recipe selection list and the in-app purchase that unlocks a
 * city's recipes. Init caches the scene managers, sets the atlas and dims the ribbons, and
 * SetupPresentation draws the entry by unlock state. OnEnable redraws it whenever it reappears.
 * OnClickPreview starts the purchase with a 30-second timeout. The success, failure and timeout
 * handlers each stop the spinner and detach from the purchase events. On success, every recipe of
 * the same city is unlocked, the change is saved, and the unlock animation refreshes every sibling
 * entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Bellanor;
using UnityEngine;

public class ListElementRecipe : MonoBehaviour {

    public UISprite m_Icon;
    public UILabel m_NameLabel;
    public UISprite m_Ribbon1;
    public UISprite m_Ribbon2;
    public UISprite m_Ribbon3;
    public UISprite m_Present;
    /// <summary>
    /// Stored at Init and made the active cookbook when an unlocked recipe is clicked.
    /// </summary>
    private CookbookData m_CookBookdata;
	
	private RecipeSelectionAnimControl m_Ctrl;
	
	private MainStateMgr m_MainMgr;
	
	/// <summary>
	/// The recipe name ID. It is used for all lookups, and it stays empty until Init, which keeps
	/// OnEnable from drawing an uninitialised entry.
	/// </summary>
	public string m_Name
	{
		get;
		set;
	}

    /// <summary>
    /// The recipe selection control found by scene path. Its m_EnableButtons flag is the shared
    /// lock for preview and purchase input.
    /// </summary>
    private RecipeSelectionAnimControl recipeSelection;

    public void OnEnable()
    {
        // This redraws the entry each time it is re-enabled, so unlocks that happened while it was
        // hidden show up.
        if (!string.IsNullOrEmpty(m_Name))
        {
            SetupPresentation(m_Name);
        }
    }

    public void Init(string name, CookbookData cbd, RecipeSelectionAnimControl ctrl)
    {
        m_Ctrl = ctrl;
        m_Name = name;
        m_CookBookdata = cbd;
		
		// These scene path lookups assume the Main and Cookbook scenes are loaded under
		// GameRoot/Scenes.
		m_MainMgr = GameObject.Find("GameRoot/Scenes/Main").GetComponent<MainStateMgr>();
        recipeSelection = GameObject.Find("GameRoot/Scenes/Cookbook/2_Menu_RecipeSelection").GetComponent<RecipeSelectionAnimControl>();

        // Purchasable recipes of city number 2 get the unlock button. Their normal click animation
        // is turned off so that the unlock button handles the press.
        if (PlayerOperations.GetRecipeType(name) == RecipeType.buy 
            && RecipeMgr.GetRecipeByName(name).m_BalancingData.Citynumber == 2)
        {
            GetComponent<UIButtonPlayAnimation>().enabled = false;
            transform.Find("Animation/6_UnlockButton").gameObject.SetActive(true);
        }

		UIAtlas outAtlas = null;
		if (m_CookBookdata != null && UIAtlasMgr.Instance.TryGetAtlas(m_CookBookdata.AtlasNameId, out outAtlas))
        {
			m_Icon.atlas = outAtlas;
        }
		
        // Ribbons start dimmed at 0.4 alpha. SetupPresentation raises only the ribbons that have
        // been earned, and only for unlocked recipes.
        m_Ribbon1.alpha = 0.4f;
        m_Ribbon2.alpha = 0.4f;
        m_Ribbon3.alpha = 0.4f;

        SetupPresentation(name);
    }

    private void SetupPresentation(string name)
    {
        if (PlayerOperations.GetRecipeType(name) == RecipeType.unlocked)
        {
            m_Ribbon1.gameObject.SetActive(true);
            m_Ribbon2.gameObject.SetActive(true);
            m_Ribbon3.gameObject.SetActive(true);
            m_Present.gameObject.SetActive(true);
            // Restores full opacity, since a locked or buy state may have drawn the icon at half
            // alpha earlier.
            transform.Find("Animation/1_Image/Icon").GetComponent<UISprite>().color = new Color(1, 1, 1, 1);
            m_Icon.spriteName = PlayerOperations.GetRecipeIconName(name);
            m_NameLabel.text = LocaConverter.GetRecipeNameByFilename(name);

            RecipePoints points = PlayerOperations.GetRecipePointsByNameID(name);
            if (points != null)
            {
                // Each earned star lights one ribbon. For example, RecipeStars = 2 lights ribbons
                // 1 and 2, while ribbon 3 stays at 0.4 and the present stays visible. Three stars
                // hide the present.
                if (points.RecipeStars >= 1)
                {
                    m_Ribbon1.spriteName = "Ribbon_1";
                    m_Ribbon1.alpha = 1f;
                }
                if (points.RecipeStars >= 2)
                {
                    m_Ribbon2.spriteName = "Ribbon_2";
                    m_Ribbon2.alpha = 1f;
                }
                if (points.RecipeStars >= 3)
                {
                    m_Ribbon3.spriteName = "Ribbon_3";
                    m_Ribbon3.alpha = 1f;

                    m_Present.gameObject.SetActive(false);
                }
            }
        }
        else if (PlayerOperations.GetRecipeType(name) == RecipeType.locked || PlayerOperations.GetRecipeType(name) == RecipeType.buy)
        {
            m_Icon.spriteName = PlayerOperations.GetRecipeIconName(name);
            GetComponent<UIButtonPlayAnimation>().enabled = false;
            m_Ribbon1.gameObject.SetActive(false);
            m_Ribbon2.gameObject.SetActive(false);
            m_Ribbon3.gameObject.SetActive(false);
            m_Present.gameObject.SetActive(false);
            transform.Find("Animation/1_Image/Icon").GetComponent<UISprite>().color = new Color(1, 1, 1, 0.5f);
        }
        else
        {
            // Any other recipe type takes its name from the localisation table instead of the
            // filename converter and only swaps sprite names. Ribbon alpha and visibility are left
            // as they were.
            m_Icon.spriteName = PlayerOperations.GetRecipeIconName(name);
            m_NameLabel.text = LocaHelper.Tr(name);
            RecipePoints points = PlayerOperations.GetRecipePointsByNameID(name);
            if (points != null)
            {
                if (points.RecipeStars >= 1)
                {
                    m_Ribbon1.spriteName = "Ribbon_1";
                }
                if (points.RecipeStars >= 2)
                {
                    m_Ribbon2.spriteName = "Ribbon_2";
                }
                if (points.RecipeStars >= 3)
                {
                    m_Ribbon3.spriteName = "Ribbon_3";
                    m_Present.spriteName = "Gift_Small";
                }
            }
        }
    }

    private void OnClick()
    {
        // Only unlocked recipes react. The cookbook is set as the active one before the controller
        // is told which recipe was clicked.
        if (PlayerOperations.GetRecipeType(m_Name) == RecipeType.unlocked)
        {
            RecipeMgr.m_ActualCookBook = m_CookBookdata;
            Dictionary<string, string> ClickedUnlocked = new Dictionary<string, string>();
            m_Ctrl.RecipeClicked(m_Name);
        }
    }

    private IEnumerator UnlockAnimation()
    {
        // Waits for the unlock button's Leave clip before restoring input, so the list can't be
        // used mid-animation.
        transform.Find("Animation/6_UnlockButton/Animation").GetComponent<Animation>().Play("Leave");
        yield return new WaitForSeconds(transform.Find("Animation/6_UnlockButton/Animation").GetComponent<Animation>()["Leave"].length);
        recipeSelection.m_EnableButtons = true;
        if (GameObject.Find("/GameRoot/Scenes/Main/Menu_Main/Animation/7_UnlockAllButton"))
            GameObject.Find("/GameRoot/Scenes/Main/Menu_Main/Animation/7_UnlockAllButton").SetActive(false);
        ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
        GetComponent<UIButtonPlayAnimation>().enabled = true;

        // Every sibling entry is redrawn, because a purchase unlocks all recipes of the city, not
        // just this one.
        for (int i = 0; i < recipeSelection.m_RecipeList.transform.childCount; i++)
        {
            ListElementRecipe element = recipeSelection.m_RecipeList.transform.GetChild(i).GetComponent<ListElementRecipe>();
            element.SetupPresentation(element.m_Name);
        }
    }

    private void OnClickPreview()
	{
		// Re-entry guard. The flag stays cleared until a purchase result or the unlock animation
		// restores it.
		if(recipeSelection.m_EnableButtons == false)
		{
			return;
		}
		recipeSelection.m_EnableButtons = false;
		
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			// When offline, the overlay is brought forward to z = -905 and the no-connection popup
			// is loaded additively, and no purchase is started.
			CoreStateMgr.Instance.Overlay.SetActive(true);
		    CoreStateMgr.Instance.Overlay.transform.localPosition = new Vector3(CoreStateMgr.Instance.Overlay.transform.localPosition.x, CoreStateMgr.Instance.Overlay.transform.localPosition.y, -905);	
			Application.LoadLevelAdditive("NoConnectionPopup");
            return;
		}
        m_MainMgr.m_LoadingSpinner.gameObject.SetActive(true);

        // Each handler is removed before it is added, so repeated previews never leave duplicate
        // subscriptions on these events.
        PurchaseSystemManager.ItemPurchased -= PurchaseSystemManager_ItemPurchased;
        PurchaseSystemManager.ItemPurchased += PurchaseSystemManager_ItemPurchased;
        PurchaseSystemManager.PurchaseFailed -= PurchaseSystemManager_PurchaseFailed;
        PurchaseSystemManager.PurchaseFailed += PurchaseSystemManager_PurchaseFailed;

        // If neither purchase event fires within 30 seconds, CancelPurchase shows the
        // no-connection popup instead.
        Invoke("CancelPurchase", 30f);
        // The product ID is built from the active city index. For example, index 2 gives
        // "bundle_city2_recipes".
        PurchaseSystemManager.PurchaseItem("bundle_city" + CoreStateMgr.Instance.m_ActiveCityIndex + "_recipes");

	}

    private void PurchaseSystemManager_PurchaseFailed()
    {
        // Stops the pending timeout so it can't fire after the failure has been handled.
        CancelInvoke("CancelPurchase");
        m_MainMgr.m_LoadingSpinner.gameObject.SetActive(false);
		
		CoreStateMgr.Instance.Overlay.SetActive(false);
	    // Puts the overlay back to z = -480, its depth when not raised for the popup.
	    CoreStateMgr.Instance.Overlay.transform.localPosition = new Vector3(CoreStateMgr.Instance.Overlay.transform.localPosition.x, CoreStateMgr.Instance.Overlay.transform.localPosition.y, -480);
		recipeSelection.m_EnableButtons = true;
        // A no-connection popup already open, for example from the timeout, is closed on failure.
        if (GameObject.Find("/Popup_NoConnection") != null)
        {
            GameObject.Find("/Popup_NoConnection").transform.GetComponent<NoConnectionPopup>().DestroyPopup();
        }
        PurchaseSystemManager.ItemPurchased -= PurchaseSystemManager_ItemPurchased;
        PurchaseSystemManager.PurchaseFailed -= PurchaseSystemManager_PurchaseFailed;
    }

    private void CancelPurchase()
    {
        // On timeout, the popup is shown and both purchase events are detached, so a late store
        // response is ignored by this entry.
        Application.LoadLevelAdditive("NoConnectionPopup");

        m_MainMgr.m_LoadingSpinner.gameObject.SetActive(false);
        PurchaseSystemManager.ItemPurchased -= PurchaseSystemManager_ItemPurchased;
        PurchaseSystemManager.PurchaseFailed -= PurchaseSystemManager_PurchaseFailed;
    }

    private void PurchaseSystemManager_ItemPurchased(PurchaseArgs obj)
	{
        // Cancelling first keeps the 30-second timeout from opening the popup after a successful
        // purchase.
        CancelInvoke("CancelPurchase");

        Recipe recipe = RecipeMgr.GetRecipeByName(m_Name);
		foreach (Recipe rec in RecipeMgr.m_Recipes)
		{
			// Unlocks every recipe whose city name matches the purchased recipe's city, and marks
			// the profile as having bought.
			if (rec.m_BalancingData.Cityname.Equals(recipe.m_BalancingData.GetCityName()))
			{
				PlayerOperations.UnlockRecipe(rec.GetRecipeName());
				ProfileMgr<Player>.GetProfileMgr().CurrentProfile.hasBought = true;
				
			} 
		}
		
		AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_jingle_premiumunlock");
		
		Dictionary<string,string> ClickedUnlocked = new Dictionary<string, string>();
        int countRecipes = 0;
        
        foreach (Recipe rec in RecipeMgr.m_Recipes)
        {
            // For tracking, counts recipes with a stored score above zero. Recipes with no points
            // record, or with a zero score, are left out.
            if (PlayerOperations.GetRecipePointsByNameID(rec.GetRecipeName()) != null && PlayerOperations.GetRecipePointsByNameID(rec.GetRecipeName()).RecipeScore > 0.0f)
            {
                countRecipes++;
            }
        }
		ClickedUnlocked.Add("levels.finished",  "" + countRecipes);
        ClickedUnlocked.Add("city.unlocked", ""+recipe.m_BalancingData.GetCityName());
		
		DIContainer.GetTrackingService().logEvent("game.get.city", ClickedUnlocked);
		
		// Saving here persists both the unlocked recipes and the hasBought flag before the
		// animation starts.
		ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();

        m_MainMgr.m_LoadingSpinner.gameObject.SetActive(false);

        CoreStateMgr.Instance.Overlay.SetActive(false);
        CoreStateMgr.Instance.Overlay.transform.localPosition = new Vector3(CoreStateMgr.Instance.Overlay.transform.localPosition.x, CoreStateMgr.Instance.Overlay.transform.localPosition.y, -480);

		// Input is restored by UnlockAnimation once the unlock button's Leave clip ends, not here.
		StartCoroutine(UnlockAnimation());

        if (GameObject.Find("/Popup_NoConnection") != null)
        {
            GameObject.Find("/Popup_NoConnection").transform.GetComponent<NoConnectionPopup>().DestroyPopup();
        }

        PurchaseSystemManager.ItemPurchased -= PurchaseSystemManager_ItemPurchased;
    }
}
