/*
 * Boots the game and runs the curtain that covers scene changes. Awake loads or creates the player
 * profile before Start initialises the recipes and the menu, so later code can rely on a current
 * profile. The curtain moves through ShowCurtain, a Leave animation in HideCurtain and a delayed
 * DeactivateCurtain, each step timed with Invoke on clip lengths. EndLoadingScreen starts the
 * recipe queued in m_LevelToLoad, and the four part bars under m_RecipeProgress show how far the
 * running recipe has got.
 */
using System.Collections;
using UnityEngine;

/*
 * @CoreStateMgr: Root of the boot scene. Boots the game and owns the loading screen and the transitions.
 */
public class CoreStateMgr : MonoBehaviour
{
    #region Public Variables

    public Transform SceneRoot;
    public GameObject Overlay;
    public Animation LoadingAnim;
    public GameObject LoadingAnimation;
    public UILabel LoadingText;
    public Transform m_RecipeProgress;
    public CookingStateManager Cooking;
    /// <summary>
    /// Recipe name queued for EndLoadingScreen, which starts it once and then clears it back to
    /// empty.
    /// </summary>
    public string m_LevelToLoad = string.Empty;
    public int m_ActiveCityIndex = -1;
    public int m_WalletUpdate;
    public KitchendDoorController m_KitchenController;
    public DecorationStateMgr m_DecorationStateMgr;
    public GalleryStateMgr m_GalleryStateMgr;
    public bool wideScreen;
    public float sessionStartTime;
    public bool premiumApp;

    #endregion

    #region Private Variables

    /// <summary>
    /// DoAppertureResultWithMenu sets this and DeactivateCurtain consumes it, clearing the cooking
    /// result-menu flag only when it is set and then resetting it.
    /// </summary>
    private bool m_LeaveResultMenu;

    #endregion

    #region Public Accessor

    /// <summary>
    /// Stored in ClientInfo, not in a field of this class; Awake assigns it.
    /// </summary>
    public static CoreStateMgr Instance
    {
        get { return ClientInfo.CoreStateMgr; }
        set { ClientInfo.CoreStateMgr = value; }
    }

    #endregion

    #region Interface-Implementation

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);

        // If the load fails, a fresh player and world are created, so a profile exists before the
        // app start is counted and saved.
        if (!ProfileMgr<Player>.GetProfileMgr().LoadCurrentProfile())
        {
            PlayerOperations.CreateNewPlayerAndWorld();
        }
        PlayerOperations.IncreaseAppStart();
        ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
        sessionStartTime = Time.time;
    }

    void Start()
    {
        RecipeMgr.InitRecipesForApp(MultiAppMgr.GetMultiAppData().AppId);
        LoadingText.text = LocaHelper.Tr("gen_txt_loading");
        SceneMgr.Instance.InitMenu();
    }

    #endregion

    #region Public Functions

    /// <summary>
    /// Returns false once any purchase has been made. Otherwise it returns true when at least one
    /// recipe is not unlocked, and false when every recipe is unlocked or the list is empty.
    /// </summary>
    public bool IsUnlockAll()
    {
        if (PlayerOperations.HasMadePurchase())
        {
            return false;
        }
        return RecipeMgr.m_Recipes.Exists(r => PlayerOperations.GetRecipeType(r.GetRecipeName()) != RecipeType.unlocked);
    }

    /// <summary>
    /// Returns the first cookbook of the app that holds any recipe of the given city, or null if
    /// none does. Recipe names that RecipeMgr cannot resolve are skipped.
    /// </summary>
    public CookbookData getCookBookForCity(CityBalancingData city)
    {
        foreach (CookbookData cookbook in BalancingDataProvider.GetCookbooks().CookbooksPerApp())
        {
            foreach (string recipeName in cookbook.GetRecipes().RecipeNames)
            {
                Recipe recipe = RecipeMgr.GetRecipeByName(recipeName);
                if (recipe != null && recipe.m_BalancingData.GetCityName().Equals(city.GetCityName()))
                {
                    return cookbook;
                }
            }
        }
        return null;
    }

    public void ResetBars()
    {
        for (int part = 1; part <= 4; part++)
        {
            GetPartBar(part).fillAmount = 0.0f;
        }
    }

    /// <summary>
    /// Parts before the current one are full and later ones are empty. The current part shows its
    /// done steps over its step count. Example: current part index 1 with 2 of 4 steps done gives
    /// bars 1, 0.5, 0, 0. The float cast keeps 2/4 from becoming integer 0.
    /// </summary>
    public void CalculateActivePartInLoadingBar()
    {
        Recipe recipe = RecipeMgr.m_ActualRecipe;
        for (int part = 1; part <= 4; part++)
        {
            int partIndex = part - 1;
            float fill = 0.0f;
            if (partIndex < recipe.m_CurrentPartIndex)
            {
                fill = 1.0f;
            }
            else if (partIndex == recipe.m_CurrentPartIndex)
            {
                RecipePart recipePart = recipe.m_RecipeParts[partIndex];
                fill = (float)recipePart.m_CurrentStepIndex / recipePart.m_RecipeSteps.Count;
            }
            GetPartBar(part).fillAmount = fill;
        }
    }

    /// <summary>
    /// Shows the curtain, then after the given seconds runs EndLoadingScreen, which hides it again.
    /// </summary>
    public void DoLoadingScreen(float seconds)
    {
        ShowCurtain();
        Invoke("EndLoadingScreen", seconds);
    }

    /// <summary>
    /// Coroutine that lets the caller wait until the Enter animation has covered the screen.
    /// DoApperture has already scheduled the curtain's own hiding.
    /// </summary>
    public IEnumerator DoAppertureInMainMenu()
    {
        DoApperture();
        yield return new WaitForSeconds(LoadingAnim.GetClip("Enter").length);
    }

    public void DoApperture()
    {
        ShowCurtain();
        Invoke("HideCurtain", LoadingAnim.GetClip("Enter").length);
    }

    public void DoAppertureResultWithMenu()
    {
        m_LeaveResultMenu = true;
        DoApperture();
    }

    #endregion

    #region Private Functions

    /// <summary>
    /// The part number is 1-based (1 to 4) and is built into the child path of the progress
    /// hierarchy.
    /// </summary>
    private UIFilledSprite GetPartBar(int part)
    {
        return m_RecipeProgress.Find("Animation/Part" + part + "/Animation/3_Progress/Foreground").GetComponent<UIFilledSprite>();
    }

    private void EndLoadingScreen()
    {
        // Clearing the name after the start keeps a later loading screen from starting the same
        // recipe again.
        if (!string.IsNullOrEmpty(m_LevelToLoad))
        {
            RecipeMgr.StartRecipe(m_LevelToLoad);
            m_LevelToLoad = string.Empty;
        }
        // The cooking UI is enabled only outside the menu.
        if (Cooking != null && !SceneMgr.Instance.isInMenu)
        {
            Cooking.EnableUI();
        }
        HideCurtain();
    }

    private void ShowCurtain()
    {
        // Without this, a DeactivateCurtain scheduled by an earlier HideCurtain could switch off
        // the curtain that is being shown now.
        CancelInvoke("DeactivateCurtain");
        LoadingAnimation.SetActive(true);
        LoadingAnim.Play("Enter");
    }

    private void HideCurtain()
    {
        LoadingAnim.Play("Leave");
        // The object stays active until the Leave clip has played out.
        Invoke("DeactivateCurtain", LoadingAnim.GetClip("Leave").length);
    }

    private void DeactivateCurtain()
    {
        LoadingAnimation.SetActive(false);
        if (Cooking != null)
        {
            Cooking.doApperture = false;
            if (m_LeaveResultMenu) Cooking.inResultMenu = false;
        }
        m_LeaveResultMenu = false;
    }

    #endregion
}
