/*
 * Drives the city and recipe selection screen. It builds a sideways list with three recipe entries
 * per city, slides that list one city at a time when an arrow is pressed, and animates the
 * surrounding panels in and out when leaving for the shop, the main menu or a recipe overview.
 * Init must run first, because it fills the list, restores the saved city position, sets up the
 * wallet count-up and loads the gallery file list that picks which gallery button variant
 * animates. Update runs every frame to finish the entry animation, show or hide the arrows based
 * on the list's position, count the wallet toward its total and advance the scroll lerps.
 * m_EnableButtons is the shared input gate: each click handler checks it and clears it, and the
 * scroll end, the entry animation or BackFromShop sets it again.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RecipeSelectionAnimControl : MonoBehaviour
{
    /// <summary>
    /// Distance in one scroll step, equal to one city page. It matches the 930-per-city step that
    /// Init uses when placing the list, and it is reset to 930 after every scroll.
    /// </summary>
    private float m_ScrollAmount = 930;

    public Animation m_MainAnimation;
    public Animation m_BackButton;
    public Animation m_StarDisplay;
    public Animation m_Tutorial;
    public Animation m_GalleryButtonAnim;
    public Animation m_GalleryButtonEmptyAnim;
    public UIButtonPlayAnimation m_GalleryButton;
    public UIButtonPlayAnimation m_GalleryButtonEmpty;
    public Transform ListFeedback;
    public Animation m_DecoShopButton;

    public GameObject m_RecipeList;
    public GameObject m_ListElementRecipePrefab;
    public GameObject m_ListElementPreviewRecipePrefab;
    public GameObject m_ArrowLeft;
    public GameObject m_ArrowRight;
    public UIDraggablePanel m_DraggablePanel;

    /// <summary>
    /// Gate checked by every click handler and by the Escape key. Handlers clear it so that a
    /// second input cannot start while an animation or scroll is still running.
    /// </summary>
    public bool m_EnableButtons { get; set; }
    
    /// <summary>
    /// Set by Enter. While it is true, Update keeps input disabled until m_MainAnimation stops
    /// playing, then brings in the side panels.
    /// </summary>
    private bool m_EnableUpdate;
    public float m_ScrollTime { get; set; }
    /// <summary>
    /// Currency still to be counted up on the wallet label. Update lowers it by 11 per frame once
    /// m_UpdateWallet is true.
    /// </summary>
    private float m_WalletUpdateValue;
    private bool m_UpdateWallet = false;

    public AudioClip m_Audio_StartRecipe1;
    public AudioClip m_Audio_StartRecipe2;
    public AudioClip m_Audio_StartRecipe3;

    UISprite[] Feedbackbuttons;
    /// <summary>
    /// Index of the highlighted feedback bubble. The arrow handlers move it in step with
    /// m_ActivCityIndex, and it must stay within the bubbles created by InitListFeedBack.
    /// </summary>
    private int ActiveListElement;

    private bool m_EnableScrollRight;
    private bool m_EnableScrollLeft;
    private float m_ActualScrollTime;
    private float m_StartX;
    public UILabel m_CityNameLabel;
    /// <summary>
    /// Index into m_CityList of the city shown. The EnterLeft and EnterRight coroutines change it,
    /// not the arrow handlers directly.
    /// </summary>
    private int m_ActivCityIndex;
    private CityBalancingData[] m_CityList;

    public void Init()
    {
        // Reads the city order once. Both the list build and every index lookup below depend on
        // this same order.
        this.m_CityList = BalancingDataProvider.GetCityBalancingData().GetOrderedCityList();
        ActiveListElement = CoreStateMgr.Instance.m_ActiveCityIndex;
        // -1 means no city is saved, so the feedback bubble falls back to the first entry.
        if (ActiveListElement == -1)
        {
            ActiveListElement = 0;
        }
        // Duration of one scroll lerp. It must stay above the 0.3 s label delay in EnterLeft and
        // EnterRight, so the city index has already changed when the scroll finishes.
        m_ScrollTime = 0.5f;
        this.addRecipesInCorrectOrder();

        m_RecipeList.GetComponent<UIGrid>().Reposition();
        
        // Repositions the grid again after a short delay, as well as now, once the newly
        // instantiated elements have been set up.
        Invoke("RepositionList", 0.1f);

        m_WalletUpdateValue = CoreStateMgr.Instance.m_WalletUpdate;
        // A pending gain first shows the old balance and a "+ gain" label. The label counts down
        // to zero in Update after StartWalletUpdate's two-second delay.
        if (m_WalletUpdateValue > 0)
        {
            m_StarDisplay.transform.Find("1_Wallet/Value").GetComponent<UILabel>().text = "" + (PlayerOperations.GetSoftCurrency() - m_WalletUpdateValue);
            m_StarDisplay.transform.Find("2_Update/Animation/Value").GetComponent<UILabel>().text = "+ " + m_WalletUpdateValue;
            m_StarDisplay.transform.Find("2_Update/Animation").GetComponent<Animation>().Play("GainScore_In");
            StartCoroutine(StartWalletUpdate());
        }
        else
        {
            m_StarDisplay.transform.Find("1_Wallet/Value").GetComponent<UILabel>().text = "" + PlayerOperations.GetSoftCurrency();
        }

        m_RecipeList.GetComponent<UIGrid>().Reposition();

        // A negative speed makes every tutorial clip play backwards.
        foreach (AnimationState state in m_Tutorial)
        {
            state.speed = -1;
        }

        // Uses the current m_ActivCityIndex, which is 0 unless it was set earlier. This is
        // replaced below when a saved city index exists.
        this.m_CityNameLabel.text = LocaHelper.Tr(this.m_CityList[this.m_ActivCityIndex].GetCityName());
        if (CoreStateMgr.Instance.m_ActiveCityIndex != -1)
        {
            this.m_ActivCityIndex = CoreStateMgr.Instance.m_ActiveCityIndex;

            this.m_CityNameLabel.text = LocaHelper.Tr(this.m_CityList[this.m_ActivCityIndex].GetCityName());

            CookbookData prepareactualcookbook = CoreStateMgr.Instance.getCookBookForCity(this.m_CityList[this.m_ActivCityIndex]);
            SceneMgr.Instance.m_ActualCookbook = prepareactualcookbook;
            RecipeMgr.m_ActualCookBook = prepareactualcookbook;

            // Each city page is 930 units wide, starting at -310. For example, city index 2 gives
            // -310 - 1860 = -2170, the same value Update uses to hide the right arrow with three
            // cities.
            m_RecipeList.transform.localPosition = new Vector3(-310 - (930 * m_ActivCityIndex),
                                                       m_RecipeList.transform.localPosition.y,
                                                       m_RecipeList.transform.localPosition.z);
            // The background index is one higher than the city index here.
            GameObject.Find("/GameRoot/Scenes/BackGrounds").GetComponent<CityBackGround>().MoveInstant(this.m_ActivCityIndex + 1);
        }

        /* Gallery */
        m_Path = (Application.persistentDataPath + "/");
        // Counts saved images whose names end in "full.png" in the persistent data folder. Whether
        // any exist decides which gallery button variant animates in and out.
        DirectoryInfo dir = new DirectoryInfo(m_Path);
        m_info = dir.GetFiles("*full.png");
        Debug.Log("m_info.lenght = " + m_info.Length);
        /* Gallery */
        InitListFeedBack();        
    }

    /// <summary>
    /// Builds the recipe elements city by city in m_CityList order. Each recipe is filed under its
    /// city name and city number. Every cookbook's regular and preview recipes are read, so preview
    /// recipes are placed too.
    /// </summary>
    private void addRecipesInCorrectOrder()
    {
        Dictionary<string, Dictionary<int, string>> RecipeDic = new Dictionary<string, Dictionary<int, string>>();
        List<string> allRecipes;

        foreach (CookbookData cook in BalancingDataProvider.GetCookbooks().CookbooksPerApp())
        {
            allRecipes = new List<string>();
            allRecipes.AddRange(cook.GetRecipes().RecipeNames);
            if (cook.PreviewRecipeList != null)
                allRecipes.AddRange(cook.PreviewRecipeList.RecipeNames);

            foreach (string recipeName in allRecipes)
            {
                // Maps city name to (city number to recipe name). Dictionary.Add throws if two
                // recipes share the same city and city number.
                if (!RecipeDic.ContainsKey(RecipeMgr.GetRecipeByName(recipeName).m_BalancingData.GetCityName()))
                    RecipeDic.Add(RecipeMgr.GetRecipeByName(recipeName).m_BalancingData.GetCityName(), new Dictionary<int, string> { { RecipeMgr.GetRecipeByName(recipeName).m_BalancingData.GetCityNumber(), recipeName } });
                else
                    RecipeDic[RecipeMgr.GetRecipeByName(recipeName).m_BalancingData.GetCityName()].Add(RecipeMgr.GetRecipeByName(recipeName).m_BalancingData.GetCityNumber(), recipeName);
            }
        }

        foreach (CityBalancingData city in this.m_CityList)
        {
            // Throws if a listed city has no recipes at all.
            Dictionary<int, string> cookbookForAddRecipe = RecipeDic[city.GetCityName()];

            CookbookData cookbook = CoreStateMgr.Instance.getCookBookForCity(city);

            // Exactly three elements per city, looked up by city numbers 1, 2 and 3. A city
            // missing any of these numbers throws here.
            for (int i = 1; i <= 3; i++)
            {
                GameObject newRecipe = (GameObject)Instantiate(m_ListElementRecipePrefab);
                newRecipe.GetComponent<ListElementRecipe>().Init(cookbookForAddRecipe[i], cookbook, this);
                newRecipe.transform.parent = m_RecipeList.transform;
            }
        }
    }

    /// <summary>
    /// Slides everything out to the left, then loads the shop once that animation has finished.
    /// Needs m_info from Init.
    /// </summary>
    public void ShopButtonClicked()
    {
        if (!m_EnableButtons)
            return;

        m_StarDisplay.Play("Leave");
        m_BackButton.Play("Leave");
        m_DecoShopButton.Play("Leave");
        if (m_info.Length > 0)
        {
            m_GalleryButtonAnim.Play("Leave");
        }
        else
        {
            m_GalleryButtonEmptyAnim.Play("Leave");
        }

        m_MainAnimation.Play("Leave_Left");
        StartCoroutine(EnterShop());
        m_EnableButtons = false;
    }

    private IEnumerator EnterShop()
    {
        // Waits the full Leave_Left clip length so the shop loads only after the list is off
        // screen.
        yield return new WaitForSeconds(m_MainAnimation["Leave_Left"].length);
        RecipeMgr.m_ActualRecipe = null;

        Application.LoadLevelAdditive("Shop");
    }

    /// <summary>
    /// Public coroutine that reverses ShopButtonClicked. It re-enables input, plays the enter
    /// animations, destroys the root object named "Shop" and refreshes the wallet with the balance
    /// after any purchases.
    /// </summary>
    public IEnumerator BackFromShop()
    {
        yield return new WaitForSeconds(0.5f);

        m_EnableButtons = true;

        m_StarDisplay.Play("Enter");
        m_BackButton.Play("Enter");
        m_DecoShopButton.Play("Enter");

        if (m_info.Length > 0)
        {
            m_GalleryButtonAnim.Play("Enter");
        }
        else
        {
            m_GalleryButtonEmptyAnim.Play("Enter");
        }

        m_MainAnimation.Play("Enter_Left");

        GameObject.Destroy(GameObject.Find("/Shop"));

        m_StarDisplay.transform.Find("1_Wallet/Value").GetComponent<UILabel>().text = "" + PlayerOperations.GetSoftCurrency();
    }

    /// <summary>
    /// Delays the wallet count-up so the GainScore_In animation can play first.
    /// </summary>
    private IEnumerator StartWalletUpdate()
    {
        yield return new WaitForSeconds(2.0f);
        m_UpdateWallet = true;
    }

    void RepositionList()
    {
        m_RecipeList.GetComponent<UIGrid>().Reposition();
    }

    /// <summary>
    /// Starts the entry animation. Input stays off until Update sees that the animation has
    /// stopped.
    /// </summary>
    public void Enter()
    {
        m_MainAnimation.Play("Enter_Right");
        m_EnableUpdate = true;
    }

    void Update()
    {
        if (m_EnableUpdate)
        {
            m_EnableButtons = false;
            if (!m_MainAnimation.isPlaying)
            {
                m_StarDisplay.Play("Enter");
                m_BackButton.Play("Enter");
                m_DecoShopButton.Play("Enter");
                //Gallery	
                if (m_info.Length > 0)
                {
                    Debug.Log("Gallery not empty - m_info: " + m_info.Length);
                    m_GalleryButtonAnim.Play("Enter");
                }
                else
                {
                    Debug.Log("Gallery empty - m_info: " + m_info.Length);
                    m_GalleryButtonEmptyAnim.Play("Enter");
                }

                m_EnableUpdate = false;
                m_EnableButtons = true;
            }
        }

        // With two or fewer list children there is nothing to scroll, so both arrows are hidden
        // and their colliders are turned off.
        if (m_RecipeList.transform.childCount <= 2)
        {
            m_ArrowLeft.GetComponent<Renderer>().enabled = false;
            m_ArrowRight.GetComponent<Renderer>().enabled = false;
            m_ArrowLeft.transform.parent.gameObject.GetComponent<BoxCollider>().enabled = false;
            m_ArrowRight.transform.parent.gameObject.GetComponent<BoxCollider>().enabled = false;
        }
        else
        {
            // The first page sits at x = -310, so any x above -311 means the list is at the start.
            if (m_RecipeList.transform.localPosition.x > -311)
            {
                m_ArrowLeft.GetComponent<Renderer>().enabled = false;
                m_ArrowLeft.transform.parent.gameObject.GetComponent<BoxCollider>().enabled = false;
            }
            else
            {
                m_ArrowLeft.GetComponent<Renderer>().enabled = true;
                m_ArrowLeft.transform.parent.gameObject.GetComponent<BoxCollider>().enabled = true;
            }
            // The last page sits at -310 - 930(n - 1) for n cities, with 3n children. That equals
            // -310 × (3n - 2). For example, two cities give 6 children and a limit of -1240.
            if (m_RecipeList.transform.localPosition.x <= -310 * (m_RecipeList.transform.childCount - 2))
            {
                m_ArrowRight.GetComponent<Renderer>().enabled = false;
                m_ArrowRight.transform.parent.gameObject.GetComponent<BoxCollider>().enabled = false;
            }
            else
            {
                m_ArrowRight.GetComponent<Renderer>().enabled = true;
                m_ArrowRight.transform.parent.gameObject.GetComponent<BoxCollider>().enabled = true;
            }
        }

        if (m_UpdateWallet)
        {
            // Counts down 11 per frame. For example, 50 becomes 39, 28, 17, 6, then -5, which is
            // clamped to 0 on the fifth frame. At that point the exact balance is shown and the
            // pending gain is cleared in CoreStateMgr.
            m_WalletUpdateValue -= 11f;
            m_StarDisplay.transform.Find("1_Wallet/Value").GetComponent<UILabel>().text = "" + (PlayerOperations.GetSoftCurrency() - m_WalletUpdateValue);
            m_StarDisplay.transform.Find("2_Update/Animation/Value").GetComponent<UILabel>().text = "+ " + m_WalletUpdateValue;
            if (m_WalletUpdateValue <= 0)
            {
                m_WalletUpdateValue = 0;
                m_StarDisplay.transform.Find("1_Wallet/Value").GetComponent<UILabel>().text = "" + PlayerOperations.GetSoftCurrency();
                m_StarDisplay.transform.Find("2_Update/Animation/Value").GetComponent<UILabel>().text = "+ 0";
                m_StarDisplay.transform.Find("2_Update/Animation").GetComponent<Animation>().Play("GainScore_Out");
                m_UpdateWallet = false;
                CoreStateMgr.Instance.m_WalletUpdate = 0;
            }
        }

        if (m_EnableButtons)
        {
            if (Input.GetKeyUp(KeyCode.Escape))
            {
                this.BackButtonClicked();
            }
        }

        // left scroll update
        if (this.m_EnableScrollLeft)
        {
            // Mathf.Lerp clamps t to 1, so the frame that passes m_ScrollTime lands exactly on the
            // end position. A left scroll adds the page width, moving the list right to show the
            // previous city.
            m_ActualScrollTime += Time.deltaTime;
            float x = Mathf.Lerp(m_StartX, m_StartX + m_ScrollAmount, m_ActualScrollTime / m_ScrollTime);
            m_RecipeList.transform.position = new Vector3(x, m_RecipeList.transform.position.y, m_RecipeList.transform.position.z);

            if (m_ActualScrollTime >= m_ScrollTime)
            {
                m_ActualScrollTime = 0;
                m_ScrollAmount = 930;
                m_EnableScrollLeft = false;

                // Re-enables the button animations that the arrow handler turned off. Recipe
                // elements are re-enabled only when their recipe is unlocked, so locked recipes
                // stay inert.
                UIButtonPlayAnimation[] components = this.transform.GetComponentsInChildren<UIButtonPlayAnimation>();
                foreach (UIButtonPlayAnimation comp in components)
                {
                    if (comp.gameObject.GetComponent<ListElementRecipe>() == null)
                    {
                        comp.enabled = true;
                    }
                    else if (PlayerOperations.GetRecipeType(comp.gameObject.GetComponent<ListElementRecipe>().m_Name) == RecipeType.unlocked)
                    {
                        comp.enabled = true;
                    }
                }

                // By now EnterLeft has already updated m_ActivCityIndex, so the cookbook of the
                // newly shown city becomes the current one.
                CookbookData prepareactualcookbook = CoreStateMgr.Instance.getCookBookForCity(this.m_CityList[this.m_ActivCityIndex]);
                SceneMgr.Instance.m_ActualCookbook = prepareactualcookbook;
                RecipeMgr.m_ActualCookBook = prepareactualcookbook;
                // Input comes back 0.33 s after the scroll ends, not immediately.
                StartCoroutine(EnableButtons());
            }
        }

        // right scroll update
        if (this.m_EnableScrollRight)
        {
            m_ActualScrollTime += Time.deltaTime;
            // A right scroll subtracts the page width, moving the list left to show the next city.
            float x = Mathf.Lerp(m_StartX, m_StartX - m_ScrollAmount, m_ActualScrollTime / m_ScrollTime);
            m_RecipeList.transform.position = new Vector3(x, m_RecipeList.transform.position.y, m_RecipeList.transform.position.z);

            if (m_ActualScrollTime >= m_ScrollTime)
            {
                m_ActualScrollTime = 0;
                m_ScrollAmount = 930;
                m_EnableScrollRight = false;

                UIButtonPlayAnimation[] components = this.transform.GetComponentsInChildren<UIButtonPlayAnimation>();
                foreach (UIButtonPlayAnimation comp in components)
                {
                    if (comp.gameObject.GetComponent<ListElementRecipe>() == null)
                    {
                        comp.enabled = true;
                    }
                    else if (PlayerOperations.GetRecipeType(comp.gameObject.GetComponent<ListElementRecipe>().m_Name) == RecipeType.unlocked)
                    {
                        comp.enabled = true;
                    }
                }

                CookbookData prepareactualcookbook = CoreStateMgr.Instance.getCookBookForCity(this.m_CityList[this.m_ActivCityIndex]);
                SceneMgr.Instance.m_ActualCookbook = prepareactualcookbook;
                RecipeMgr.m_ActualCookBook = prepareactualcookbook;
                StartCoroutine(EnableButtons());
            }
        }
    }
    /// <summary>
    /// Short cooldown after a scroll before the arrows and other buttons respond again.
    /// </summary>
    private IEnumerator EnableButtons()
    {
        yield return new WaitForSeconds(0.33f);
        this.m_EnableButtons = true;
    }

    /// <summary>
    /// Starts a one-page scroll to the next city. It turns off all child button animations during
    /// the move, shifts the background the opposite way and updates the feedback bubbles straight
    /// away. The city label and index change 0.3 s later in EnterRight, while the old label is
    /// leaving.
    /// </summary>
    public void ArrowRightClicked()
    {
        if (m_EnableButtons)
        {
            m_EnableButtons = false;
            this.ActiveListElement++;

            m_CityNameLabel.transform.parent.GetComponent<Animation>().Play("Leave_Left");

            m_StartX = m_RecipeList.transform.position.x;
            m_EnableScrollRight = true;
            UIButtonPlayAnimation[] components = this.transform.GetComponentsInChildren<UIButtonPlayAnimation>();
            foreach (UIButtonPlayAnimation comp in components)
            {
                comp.enabled = false;
            }

            GameObject.Find("/GameRoot/Scenes/BackGrounds").GetComponent<CityBackGround>().MoveLeft();

            foreach (UISprite but in Feedbackbuttons)
            {
                but.spriteName = "List_Inactive";
            }
            // ActiveListElement is used directly as a bubble index, so it must stay below the
            // number of bubbles created by InitListFeedBack.
            Feedbackbuttons[ActiveListElement].spriteName = "List_Active";
            StartCoroutine(this.EnterRight());
        }
    }

    /// <summary>
    /// Mirror of ArrowRightClicked for the previous city. The list moves right and the background
    /// moves left.
    /// </summary>
    public void ArrowLeftClicked()
    {
        if (m_EnableButtons)
        {
            m_EnableButtons = false;
            this.ActiveListElement--;

            m_CityNameLabel.transform.parent.GetComponent<Animation>().Play("Leave_Right");

            m_StartX = m_RecipeList.transform.position.x;
            m_EnableScrollLeft = true;
            UIButtonPlayAnimation[] components = this.transform.GetComponentsInChildren<UIButtonPlayAnimation>();
            foreach (UIButtonPlayAnimation comp in components)
            {
                comp.enabled = false;
            }

            GameObject.Find("/GameRoot/Scenes/BackGrounds").GetComponent<CityBackGround>().MoveRight();

            foreach (UISprite but in Feedbackbuttons)
            {
                but.spriteName = "List_Inactive";
            }
            Feedbackbuttons[ActiveListElement].spriteName = "List_Active";
            StartCoroutine(this.EnterLeft());
        }
    }

    /// <summary>
    /// Runs partway through the label's leave animation. It swaps in the previous city's name,
    /// saves the index to CoreStateMgr so Init can restore it later, and plays the label back in.
    /// </summary>
    private IEnumerator EnterLeft()
    {
        yield return new WaitForSeconds(0.3f);
        this.m_ActivCityIndex--;
        CoreStateMgr.Instance.m_ActiveCityIndex = m_ActivCityIndex;
        this.m_CityNameLabel.text = LocaHelper.Tr(this.m_CityList[this.m_ActivCityIndex].GetCityName());
        this.m_CityNameLabel.transform.parent.GetComponent<Animation>().Play("Enter_Left");
    }

    /// <summary>
    /// Same as EnterLeft for the next city. It must have finished before the scroll ends, because
    /// the scroll end reads m_ActivCityIndex to pick the cookbook.
    /// </summary>
    private IEnumerator EnterRight()
    {
        yield return new WaitForSeconds(0.3f);
        this.m_ActivCityIndex++;
        CoreStateMgr.Instance.m_ActiveCityIndex = m_ActivCityIndex;
        this.m_CityNameLabel.text = LocaHelper.Tr(this.m_CityList[this.m_ActivCityIndex].GetCityName());
        this.m_CityNameLabel.transform.parent.GetComponent<Animation>().Play("Enter_Right");
    }

    /// <summary>
    /// Returns to the main menu. It animates this screen out, resets the main menu controller's
    /// state and plays its entry animation. It then drops the pending wallet gain, unregisters the
    /// "Cookbook" scene root and destroys this screen's parent once Leave_Right has finished.
    /// </summary>
    public void BackButtonClicked()
    {
        if (m_EnableButtons)
        {
            m_StarDisplay.Play("Leave");
            m_BackButton.Play("Leave");
            m_DecoShopButton.Play("Leave");
            m_MainAnimation.Play("Leave_Right");
            if (m_info.Length > 0)
            {
                m_GalleryButtonAnim.Play("Leave");
            }
            else
            {
                m_GalleryButtonEmptyAnim.Play("Leave");
            }
            AudioMgr.Instance.PlayWorkingSoundOneShot("change page");
            m_EnableButtons = false;
            GameObject temp;
            // Expects a "Main" entry in the loaded menu scene roots, because temp is used without
            // a check.
            SceneMgr.Instance.LoadedMenuSceneRoots.TryGetValue("Main", out temp);
            temp.GetComponentInChildren<MainMenuAnimationControl>().m_Once = false;
            temp.GetComponentInChildren<MainMenuAnimationControl>().m_EnableButtons = true;
            temp.GetComponentInChildren<MainMenuAnimationControl>().m_MoreGamesAnim.Play("Enter");
            temp.GetComponentInChildren<Animation>().Play("Enter_Left");

            AudioMgr.Instance.PlayWorkingSoundOneShot("change page");
            m_UpdateWallet = false;
            CoreStateMgr.Instance.m_WalletUpdate = 0;
            SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Cookbook");
            Invoke("CleanUp", m_MainAnimation.GetClip("Leave_Right").length);
        }
    }

    /// <summary>
    /// Saves the current city to CoreStateMgr and hands the recipe name to CookbookUIMgr on the
    /// parent to open its overview. The list object is deactivated after the Leave_Left clip
    /// length.
    /// </summary>
    public void RecipeClicked(string name)
    {
        if (m_EnableButtons)
        {
            m_UpdateWallet = false;
            CoreStateMgr.Instance.m_WalletUpdate = 0;
            CoreStateMgr.Instance.m_ActiveCityIndex = this.m_ActivCityIndex;
            CookbookUIMgr cbuiMgr = transform.parent.GetComponent<CookbookUIMgr>();

            cbuiMgr.ActivateRecipeOverview(name);
            StartCoroutine(PlayAudio());

            m_EnableButtons = false;
            Invoke("DisableRecipeList", m_MainAnimation.GetClip("Leave_Left").length);
        }
    }

    private void DisableRecipeList()
    {
        m_RecipeList.SetActive(false);
    }

    private void CleanUp()
    {
        Destroy(this.transform.parent.gameObject);
    }

    /// <summary>
    /// After one second, plays one of three start clips on the shared sound source, stopping
    /// whatever is already playing.
    /// </summary>
    private IEnumerator PlayAudio()
    {
        yield return new WaitForSeconds(1.0f);

        // The integer overload excludes the upper bound, so this gives 1, 2 or 3.
        int audiorandom = UnityEngine.Random.Range(1, 4);

        if (audiorandom == 1)
        {
            if (AudioMgr.Instance.m_SoundSource.isPlaying)
            {
                AudioMgr.Instance.m_SoundSource.Stop();
            }
            AudioMgr.Instance.m_SoundSource.clip = m_Audio_StartRecipe1;
            AudioMgr.Instance.m_SoundSource.Play();
        }
        else if (audiorandom == 2)
        {
            if (AudioMgr.Instance.m_SoundSource.isPlaying)
            {
                AudioMgr.Instance.m_SoundSource.Stop();
            }
            AudioMgr.Instance.m_SoundSource.clip = m_Audio_StartRecipe2;
            AudioMgr.Instance.m_SoundSource.Play();
        }
        else
        {
            if (AudioMgr.Instance.m_SoundSource.isPlaying)
            {
                AudioMgr.Instance.m_SoundSource.Stop();
            }
            AudioMgr.Instance.m_SoundSource.clip = m_Audio_StartRecipe3;
            AudioMgr.Instance.m_SoundSource.Play();
        }
    }

    /// <summary>
    /// Clones the ListFeedback template into a centred row of page bubbles, highlights the active
    /// one and hides the template.
    /// </summary>
    private void InitListFeedBack()
    {
        float buttonwidth = 3f;
        float Activeheight = 12f;
        // 12 / 3 gives 4 bubbles.
        int maxElementsPerRow = (int)Mathf.Ceil(Activeheight / buttonwidth);

        this.ListFeedback.parent.parent.GetComponent<Animation>().Play("Enter");

        Feedbackbuttons = new UISprite[maxElementsPerRow];
        float offsetX = 15f;

        // An even count starts half a spacing (15) off centre and an odd count starts at 0. Then
        // half the count times the 30-unit spacing is subtracted. For example, 4 bubbles give 15 -
        // 60 = -45, so they sit at -45, -15, 15 and 45. Three would sit at -30, 0 and 30.
        if ((maxElementsPerRow % 2) != 0)
        {
            offsetX = 0;
        }
        offsetX = offsetX - (Mathf.Floor(maxElementsPerRow / 2f) * 30);

        for (int i = 0; i < maxElementsPerRow; i++)
        {
            Transform newbutton = (Transform)Instantiate(this.ListFeedback);
            // Clones are placed under the template's parent, so they keep the same layout space
            // after the template is deactivated.
            newbutton.parent = this.ListFeedback.parent;
            newbutton.gameObject.SetActive(true);
            newbutton.transform.name = "Bubble" + i;
            newbutton.localPosition = new Vector3(offsetX + (30 * i), 0, 0);
            newbutton.localScale = this.ListFeedback.localScale;
            Feedbackbuttons[i] = newbutton.GetComponentInChildren<UISprite>();
        }

        if (Feedbackbuttons.Length > 0)
        {
            // Uses the index from Init, which must be lower than the bubble count.
            Feedbackbuttons[ActiveListElement].spriteName = "List_Active";
        }

        this.ListFeedback.gameObject.SetActive(false);
    }

    // Gallery
    private string m_Path;
    /// <summary>
    /// Gallery images found by Init. It stays null until Init runs, and the shop, back and entry
    /// code reads its length.
    /// </summary>
    private FileInfo[] m_info;
}
