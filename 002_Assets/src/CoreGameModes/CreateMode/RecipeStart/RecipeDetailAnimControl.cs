/*
 * Fills and animates the recipe detail page of the cookbook. Init looks up the recipe, derives its
 * slot index from its city's order, counts and logs the visit, saves the profile, and fills the
 * header, text and icon. Enter slides the page in. Update unlocks the back button and Escape once
 * the slide ends, and BackButtonClicked hands control back to the overview page on the same
 * parent.
 */
using UnityEngine;
using System.Collections.Generic;

public class RecipeDetailAnimControl : MonoBehaviour 
{
    public Animation m_MainAnimation;
    public Animation m_BackButton;
    public UILabel m_Header;
    private bool m_EnableUpdate;
    private bool m_EnableButtons;
    public BoxCollider m_Collider;
    public UILabel m_Content;
    public UISprite m_Icon;
    // Use this for initialization
    public void Init(string name)
    {
        Recipe recipe = RecipeMgr.GetRecipeByName(name);
        CityBalancingData cityBalancingData = null;
        foreach (CityBalancingData cbd in BalancingDataProvider.GetCityBalancingData().GetCities())
        {
            // Cities are matched by name, and the first match wins.
            if (cbd.GetCityName().Equals(recipe.m_BalancingData.GetCityName()))
            {
                cityBalancingData = cbd;
                break;
            }
        }
        // Zero-based slot with three per city. For example, Citynumber 2 in the city of order 3
        // gives (3-1)*3+2-1 = 7.
        int recipeNumber = (cityBalancingData.GetOrder() - 1) * 3 + recipe.m_BalancingData.Citynumber - 1;
        PlayerOperations.IncreaseRecipeDetailsVisits(recipeNumber);

        Dictionary<string, string> param = new Dictionary<string, string>();
        param.Add("times.entered", "" + PlayerOperations.GetRecipeDetailVisits(recipeNumber));
        param.Add("Recipe.name", "" + recipe.GetRecipeName());
        DIContainer.GetTrackingService().logEvent("game.scene.recipedetails", param);
        
		// Saved right away so the incremented visit count persists.
		ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
	    
        m_Header.text = LocaConverter.GetRecipeNameByFilename(name);
        UIAtlas atlas = null;
		Debug.LogWarning(RecipeMgr.m_ActualCookBook.NameId);
		// Favourites/sweets and Italy/Mexican cookbooks share combined icon atlases, and any other
		// cookbook asks PlayerOperations for its atlas name. If no atlas is found, the icon keeps
		// the atlas it already had.
		if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_favourites") ||
			RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_sweets"))
		{
			if(UIAtlasMgr.Instance.TryGetAtlas(
				"Icons_Cookbook_FavouritesAndSweets",
				out atlas))
			{
				m_Icon.atlas = atlas;
			}
		}
		else if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy") ||
			RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
		{
			if(UIAtlasMgr.Instance.TryGetAtlas(
				"Icons_Cookbook_ItalianAndMexican",
				out atlas))
			{
				m_Icon.atlas = atlas;
			}
		}
		else if(UIAtlasMgr.Instance.TryGetAtlas(
			PlayerOperations.GetRecipeIconAtlasName(RecipeMgr.m_ActualCookBook.NameId), 
			out atlas))
		{
			m_Icon.atlas = atlas;
		}
		
        m_Content.text = LocaConverter.GetRecipeDetailTextByFilename(name);
        m_Icon.spriteName = PlayerOperations.GetRecipeIconName(name);
    }
	
    void Update() 
    {
        if (m_EnableUpdate)
        {
            // Buttons stay locked on every frame the slide is still playing. On the first frame it
            // has stopped, the back button enters and input unlocks, and this happens only once
            // per Enter.
            m_EnableButtons = false;
            if (!m_MainAnimation.isPlaying)
            {
                m_BackButton.Play("Enter");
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
        CookbookUIMgr cookBookUIMgr = transform.parent.GetComponent<CookbookUIMgr>();
        // Zero scale hides the overview's speech bubble while the detail page is shown.
        cookBookUIMgr.m_SpeechBubble.transform.localScale = new Vector3(0, 0, 0);
	    m_MainAnimation.Play("Enter_Right");
        Invoke("EnterCharacter", m_MainAnimation.GetClip("Enter_Right").length);
        m_EnableUpdate = true;
	}
	
	public void BackButtonClicked()
	{
        // The guard stops Escape or a second click from restarting the leave while input is
        // locked.
        if (m_EnableButtons)
        {
            m_MainAnimation.Play("Leave_Right");
            AudioMgr.Instance.PlayWorkingSoundOneShot("change page");

            CookbookUIMgr cookBookUIMgr = transform.parent.GetComponent<CookbookUIMgr>();
            // The overview page slides back in and gets its buttons re-enabled directly. Its
            // bubble reappears through LoadSpeechBubble after the overview's Enter_Left clip
            // length.
            cookBookUIMgr.m_RecipeOverviewAnimCtrl.m_MainAnimation.Play("Enter_Left");
            cookBookUIMgr.m_RecipeOverviewAnimCtrl.m_EnableButtons = true;
            cookBookUIMgr.m_SpeechBubble.SetActiveRecursively(true);
            m_EnableButtons = false;
            cookBookUIMgr.m_RecipeOverviewAnimCtrl.Invoke("LoadSpeechBubble", cookBookUIMgr.m_RecipeOverviewAnimCtrl.m_MainAnimation.GetClip("Enter_Left").length);
        }
	}

	private void EnterCharacter()
	{

	}
}
