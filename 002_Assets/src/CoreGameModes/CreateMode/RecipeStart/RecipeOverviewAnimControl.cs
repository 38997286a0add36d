/*
 * Drives the recipe start page of the cookbook. From this page the player starts cooking, opens
 * the recipe details or goes back. Init counts and logs the visit under the same city-based slot
 * index the detail page uses, then fills the labels and icon. Enter slides the page in, after
 * which ShowCharacter dresses and shows the character and LoadSpeechBubble opens the bubble, while
 * Update reveals the buttons once the slide ends. m_EnableButtons gates all three button handlers.
 * StartButtonClicked starts the loading screen, loads the Cooking scene additively and later
 * destroys the other menu roots.
 */
using UnityEngine;
using System.Collections.Generic;

public class RecipeOverviewAnimControl : MonoBehaviour 
{
    public Animation m_MainAnimation;
    public Animation m_BackButton;
    public Animation m_StarDisplay;
    public Animation m_Recipe;
    public Animation m_Start;
    public Animation m_Buy;
    public Animation m_LimitCounter;
    public UILabel m_Header;
    public UILabel m_StarLabel;
    public UILabel m_SpeechBubbleLabel;
    public UISprite m_Icon;
    /// <summary>
    /// True when either the recipe or the current cookbook is of buy type; decides whether the
    /// start button enters.
    /// </summary>
    private bool m_ShowBuyButton;
	private bool m_EnableUpdate;
    /// <summary>
    /// Public because the detail page re-enables it when returning here.
    /// </summary>
    public bool m_EnableButtons;
    /// <summary>
    /// Recipe filename from Init, reused for the speech text, the detail page and the level to
    /// load.
    /// </summary>
    private string m_Name;
    public SaraTalkControl m_TalkControl;
    public void Init(string name) 
    {		
        Recipe recipe = RecipeMgr.GetRecipeByName(name);
        CityBalancingData cityBalancingData = null;
        foreach (CityBalancingData cbd in BalancingDataProvider.GetCityBalancingData().GetCities())
        {
            if (cbd.GetCityName().Equals(recipe.m_BalancingData.GetCityName()))
            {
                cityBalancingData = cbd;
                break;
            }
        }
        // Same slot formula as the detail page. For example, order 1 with Citynumber 1 gives index
        // 0.
        int recipeNumber = (cityBalancingData.GetOrder() - 1) * 3 + recipe.m_BalancingData.Citynumber - 1;
        PlayerOperations.IncreaseRecipeOverviewVisits(recipeNumber);
        
		Dictionary<string, string> param = new Dictionary<string, string>();
        param.Add("times.entered", "" + PlayerOperations.GetRecipeOverviewVisits(recipeNumber));
        param.Add("Recipe.name", "" + recipe.GetRecipeName());
        DIContainer.GetTrackingService().logEvent("game.scene.recipestart", param);
		
		// Saved right away so the incremented overview count persists.
		ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
        
		m_Name = name;
        m_Header.text = LocaConverter.GetRecipeNameByFilename(name);
        m_StarLabel.text = "" + PlayerOperations.GetSoftCurrency();
        m_ShowBuyButton = PlayerOperations.GetRecipeType(name) == RecipeType.buy ||
                            PlayerOperations.GetCookbookType(RecipeMgr.m_ActualCookBook) == RecipeType.buy;

        // The icon atlas comes from the cookbook. Without a current cookbook, the sprite name is
        // applied to the icon's existing atlas.
        if (RecipeMgr.m_ActualCookBook != null)
        {
            UIAtlas atlas = null;
            if (UIAtlasMgr.Instance.TryGetAtlas(RecipeMgr.m_ActualCookBook.AtlasNameId,
                out atlas))
            {
                m_Icon.atlas = atlas;
            }
        }
        m_Icon.spriteName = PlayerOperations.GetRecipeIconName(name);
        m_SpeechBubbleLabel.text = LocaConverter.GetRecipeOverviewTextByFilename(name);
    }
	
	void Update () 
	{
       	if (m_EnableUpdate)
		{
            // Buttons stay locked while the slide plays. The first frame it stops, the controls
            // enter once and input unlocks.
            m_EnableButtons = false;
            if (!m_MainAnimation.isPlaying)
            {
                // Only one button is shown for the item at a time
                if (!m_ShowBuyButton)
                {
                    m_Start.Play("Enter");
                }
                else
                {
                    // For a buy cookbook the buy button does not enter either, so only the star
                    // display, back and recipe buttons appear.
                    if(PlayerOperations.GetCookbookType(RecipeMgr.m_ActualCookBook) !=
                        RecipeType.buy)
                    {
                        m_Buy.Play("Enter");
                    }
                }
                m_StarDisplay.Play("Enter");
                m_BackButton.Play("Enter");
                m_Recipe.Play("Enter");
                m_EnableUpdate = false;
                m_EnableButtons = true;
            }
		}

        if (m_EnableButtons && Input.GetKeyUp(KeyCode.Escape))
        {
            BackButtonClicked();
        }
	}
	
    public void Enter()
    {
        m_MainAnimation.Play("Enter_Right");
        // ShowCharacter runs once the slide-in clip has finished.
        Invoke("ShowCharacter", m_MainAnimation.GetClip("Enter_Right").length);
        m_EnableUpdate = true;
    }

	public void ShowCharacter()
	{
        CookbookUIMgr cookBookUIMgr = transform.parent.GetComponent<CookbookUIMgr>();
        m_TalkControl.RefreshSarahSprites();
        cookBookUIMgr.m_CharacterIdle.SetActive(true);
        cookBookUIMgr.m_CharacterAnim.Play("Enter");
		// Italian and Mexican cookbooks swap the character's hip and torso sprites and enable the
		// matching headgear. Other cookbooks leave whatever outfit was set before.
		if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy"))
		{
			cookBookUIMgr.m_CharacterIdle.transform.Find("Animation/Sara_Idle/Body/Sprite").
				GetComponent<UISprite>().spriteName = "Hips_Italian";
			cookBookUIMgr.m_CharacterIdle.transform.Find("Animation/Sara_Idle/Body/Torso/Sprite").
				GetComponent<UISprite>().spriteName = "Torso_Italian";
			cookBookUIMgr.m_CharacterIdle.transform.Find("Animation/Sara_Idle/Body/Torso/Head_Side/Headgear_Italy").gameObject.SetActive(true);
			cookBookUIMgr.m_CharacterIdle.transform.Find("Animation/Sara_Idle/Body/Torso/Head_Side/Headgear_Mexico").gameObject.SetActive(false);
		}
		else if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
		{
			cookBookUIMgr.m_CharacterIdle.transform.Find("Animation/Sara_Idle/Body/Sprite").
				GetComponent<UISprite>().spriteName = "Hips_Mexican";
			cookBookUIMgr.m_CharacterIdle.transform.Find("Animation/Sara_Idle/Body/Torso/Sprite").
				GetComponent<UISprite>().spriteName = "Torso_Mexican";
			cookBookUIMgr.m_CharacterIdle.transform.Find("Animation/Sara_Idle/Body/Torso/Head_Side/Headgear_Italy").gameObject.SetActive(false);
			cookBookUIMgr.m_CharacterIdle.transform.Find("Animation/Sara_Idle/Body/Torso/Head_Side/Headgear_Mexico").gameObject.SetActive(true);
		}
		
        // The bubble object is switched on here, but LoadSpeechBubble scales it in and plays its
        // animation only after the character's Enter clip.
        cookBookUIMgr.m_SpeechBubble.SetActiveRecursively(true);
        Invoke("LoadSpeechBubble", cookBookUIMgr.m_CharacterAnim.GetClip("Enter").length);
	}
	
    private void LoadSpeechBubble()
    {
        CookbookUIMgr cookBookUIMgr = transform.parent.GetComponent<CookbookUIMgr>();
        cookBookUIMgr.m_SpeechBubbleAnim.Play("Enter");
        // Restores full scale, which the detail page and the back path shrink.
        cookBookUIMgr.m_SpeechBubble.transform.localScale = new Vector3(1, 1, 1);
        AudioMgr.Instance.PlayWorkingSoundOneShot("NPC_dialog pop-up");        
        m_TalkControl.Init(LocaConverter.GetRecipeOverviewIdentByFilename(m_Name), false);
        Invoke("PlaySpeechBubbleAudio", 0);

    }
	
    private void PlaySpeechBubbleAudio()
    {
    }

	
	public void StartButtonClicked()
	{
        if (m_EnableButtons)
        {
            AudioMgr.Instance.StopLoopingMusic();
			// Locked first, so repeated taps cannot start the level twice.
			m_EnableButtons = false;
            SceneMgr.Instance.isInMenu = false;
            Recipe recipe = RecipeMgr.GetRecipeByName(m_Name);
            CityBalancingData cityBalancingData = null;
            foreach (CityBalancingData cbd in BalancingDataProvider.GetCityBalancingData().GetCities())
            {
                if (cbd.GetCityName().Equals(recipe.m_BalancingData.GetCityName()))
                {
                    cityBalancingData = cbd;
                    break;
                }
            }
            int recipeNumber = (cityBalancingData.GetOrder() - 1) * 3 + recipe.m_BalancingData.Citynumber - 1;
            PlayerOperations.IncreaseRecipePlayCount(recipeNumber);
            // Integration of TrackingService
            int visits = PlayerOperations.GetRecipePlayCount(recipeNumber);
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("Level.name", recipe.GetRecipeName());            
            param.Add("stars.total", "" + PlayerOperations.GetSoftCurrency());
            param.Add("recipes.unlocked", "" + PlayerOperations.CountUnlockedRecipes());
            // firststart is logged without numbers.replayed, which is added only before the
            // general start event.
            if (visits == 1)
            {
                DIContainer.GetTrackingService().logEvent("game.level.firststart", param);
            }
            param.Add("numbers.replayed", "" + visits);
            DIContainer.GetTrackingService().logEvent("game.level.start", param);
            
			ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();

			// CleanUp is scheduled for the length of the loading animation's Enter clip, while
			// StartCooking runs after 0.2 seconds.
			Invoke("CleanUp", CoreStateMgr.Instance.LoadingAnim.GetClip("Enter").length);
            recipe.timeAtStartUp = Time.time;
            AudioMgr.Instance.PlayWorkingSoundOneShot("Game-OK");
            Invoke("StartCooking", 0.2f);
            // The loading screen reads this level name, so it is set before DoLoadingScreen.
            CoreStateMgr.Instance.m_LevelToLoad = m_Name;
            CoreStateMgr.Instance.DoLoadingScreen(2.0f);
        }
	}

    private void StartCooking()
    {
        // Skips the additive load when a Cooking root is already registered, so no second copy is
        // loaded.
        if (!SceneMgr.Instance.LoadedMenuSceneRoots.ContainsKey("Cooking"))
        {
            AudioMgr.Instance.VoiceFadeOut();
            Debug.LogWarning("LoadCooking");
            Application.LoadLevelAdditive("Cooking");
        }
    }
	
	private void CleanUp()
	{
        CoreStateMgr.Instance.Overlay.gameObject.SetActive(false);
		// Each direct child of the scene root is unregistered and destroyed, except ones named
		// Cooking or containing Overlay. Destroy is deferred to the end of the frame, so the loop
		// over the children is not disturbed.
		foreach(Transform transformToDestroy in CoreStateMgr.Instance.SceneRoot)
		{
			if(!transformToDestroy.name.Contains("Overlay") &&
				!transformToDestroy.name.Equals("Cooking"))
			{
                SceneMgr.Instance.LoadedMenuSceneRoots.Remove(transformToDestroy.name);
				Destroy(transformToDestroy.gameObject);
			}
		}

	}
	
	public void RecipeButtonClicked()
	{
        if (m_EnableButtons)
        {
            AudioMgr.Instance.VoiceFadeOut();
            CookbookUIMgr cookBookUIMgr = transform.parent.GetComponent<CookbookUIMgr>();
            // Only the bubble animates out here; showing the detail page is left to the parent's
            // ActivateRecipeDetails.
            cookBookUIMgr.m_SpeechBubbleAnim.Play("Leave");
            cookBookUIMgr.ActivateRecipeDetails(m_Name);
			m_EnableButtons = false;
        }
	}
	
	public void BackButtonClicked()
	{
        if (m_EnableButtons)
        {
            AudioMgr.Instance.VoiceFadeOut();
            // Only one button is shown for the item at a time
            if (!m_ShowBuyButton)
            {
                m_Start.Play("Leave");
            }
            else
			{
				// Mirrors the check in Update, so only the button that entered is made to leave.
				if(PlayerOperations.GetCookbookType(RecipeMgr.m_ActualCookBook) !=
					RecipeType.buy)
				{
					m_Buy.Play("Leave");
				}
			}
            m_StarDisplay.Play("Leave");
            m_BackButton.Play("Leave");
            m_Recipe.Play("Leave");
            m_MainAnimation.Play("Leave_Right");
            AudioMgr.Instance.PlayWorkingSoundOneShot("change page");

            m_EnableButtons = false;
			CookbookUIMgr cookBookUIMgr = transform.parent.GetComponent<CookbookUIMgr>();
			cookBookUIMgr.m_CharacterAnim.Play("Leave");
	        // Shrinks the bubble to near zero and deactivates it; LoadSpeechBubble reverses this
	        // state on the next visit.
	        cookBookUIMgr.m_SpeechBubble.transform.localScale = new Vector3(0.001f, 0.001f, 1);
            cookBookUIMgr.m_SpeechBubble.SetActiveRecursively(false);
            // Reactivates the recipe selection page, slides it in and hands input back to it
            // directly.
            cookBookUIMgr.m_RecipeSelection.SetActive(true);
            cookBookUIMgr.m_RecipeSelectionAnimCtrl.m_MainAnimation.Play("Enter_Left");
            cookBookUIMgr.m_RecipeSelectionAnimCtrl.m_EnableButtons = true;
            cookBookUIMgr.m_RecipeSelectionAnimCtrl.m_RecipeList.SetActive(true);

        }
	}
}
