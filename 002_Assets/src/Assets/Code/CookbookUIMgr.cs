/*
 * Runs the cookbook menu as a chain of four pages: cookbook selection, recipe selection, recipe
 * overview and recipe details. Awake registers the root under "Cookbook" and shows only the first
 * page, and Start plays the main menu's leave animation before the first page enters. Each
 * Activate method shows the next page, initialises its animation control, plays Leave_Left on the
 * previous page, sounds a page turn and calls Enter. The gallery button leaves to the right and
 * hands the scene switch to SceneMgr.
 */
using UnityEngine;

public class CookbookUIMgr : MonoBehaviour
{
	public GameObject m_CookbookSelection = null;
	public GameObject m_RecipeSelection = null;
	public GameObject m_RecipeOverview = null;
	public GameObject m_RecipeDetails = null;
	public GameObject m_CharacterIdle = null;
	
	public CookbookSelectionAnimationControl m_CookbookSelectionAnimCtrl = null;
	public RecipeSelectionAnimControl m_RecipeSelectionAnimCtrl = null;
	public RecipeOverviewAnimControl m_RecipeOverviewAnimCtrl = null;
	public RecipeDetailAnimControl m_RecipeDetailAnimCtrl = null;
	
    public Animation m_CharacterAnim = null;

	public GameObject m_SpeechBubble = null;
	public Animation m_SpeechBubbleAnim = null;
	
	void Awake()
	{
		transform.parent				= CoreStateMgr.Instance.SceneRoot;
		SceneMgr.Instance.LoadedMenuSceneRoots.Add("Cookbook", this.gameObject);
		
		CameraMgr.Instance.AddAllCameras();
		m_CookbookSelection.SetActiveRecursively(true);
		m_RecipeDetails.SetActiveRecursively(false);
		m_RecipeOverview.SetActive(false);
		m_RecipeSelection.SetActive(false);		
	}

    void Start()
    {
        GameObject go = null;
        // The main menu root registered under "Main" is expected here. Its first Animation is
        // played so the main menu leaves the screen for the cookbook.
        SceneMgr.Instance.LoadedMenuSceneRoots.TryGetValue("Main", out go);
        
        Animation mainMenuAnimation = go.GetComponentInChildren<Animation>();
        
        mainMenuAnimation.Play("Leave_Left");
        
        m_CookbookSelectionAnimCtrl.Enter();
        
        Resources.UnloadUnusedAssets();
    }
	
	void Update()
	{

	}
	
	public void ActivateCookbookSelection()
	{
		m_CookbookSelection.SetActiveRecursively(true);
		m_CookbookSelectionAnimCtrl.m_MainAnimation.Play("Enter_Left");
	
		// Going back re-enables the selection buttons and hides the three deeper pages.
		m_CookbookSelectionAnimCtrl.m_EnableButtons = true;
			
		m_RecipeDetails.SetActiveRecursively(false);
		m_RecipeOverview.SetActive(false);
		m_RecipeSelection.SetActiveRecursively(false);
		
	}
	
	public void ActivateRecipeSelection()
	{	
		m_RecipeSelection.SetActive(true);
		m_RecipeSelectionAnimCtrl.Init();
		m_CookbookSelectionAnimCtrl.m_MainAnimation.Play("Leave_Left");
		AudioMgr.Instance.PlayWorkingSoundOneShot("change page");
		m_RecipeSelectionAnimCtrl.Enter();
		
		m_CookbookSelection.SetActiveRecursively(false);
	}
	
	public void ActivateRecipeOverview( string name)
	{
		m_RecipeOverview.SetActive(true);
		m_RecipeOverviewAnimCtrl.Init( name );
		m_RecipeSelectionAnimCtrl.m_MainAnimation.Play("Leave_Left");
		AudioMgr.Instance.PlayWorkingSoundOneShot("change page");
		m_RecipeOverviewAnimCtrl.Enter();
	}
	
	public void ActivateRecipeDetails( string name)
	{
		m_RecipeDetails.SetActiveRecursively(true);
		
		m_CharacterIdle.SetActive(true);
		
		m_RecipeDetailAnimCtrl.Init (name);
		m_RecipeOverviewAnimCtrl.m_MainAnimation.Play("Leave_Left");
		AudioMgr.Instance.PlayWorkingSoundOneShot("change page");
		
		m_RecipeDetailAnimCtrl.Enter();
	}
	
	public void GalleryButtonClicked()
	{		
		// This flag is cleared below, so repeated clicks cannot start the gallery switch twice.
		if( m_RecipeSelectionAnimCtrl.m_EnableButtons )
		{
            CoreStateMgr.Instance.m_WalletUpdate = -1;

            AudioMgr.Instance.VoiceFadeOut();
			m_RecipeSelectionAnimCtrl.m_MainAnimation.Play("Leave_Right");
			
			m_RecipeSelectionAnimCtrl.m_EnableButtons = false;
            Debug.LogWarning("try to load Gallery");
            // The coroutine is started on SceneMgr rather than this object, so it keeps running if
            // this menu is destroyed by the switch.
            SceneMgr.Instance.StartCoroutine(SceneMgr.Instance.SwitchToGallery());
		}
		
	}
}
