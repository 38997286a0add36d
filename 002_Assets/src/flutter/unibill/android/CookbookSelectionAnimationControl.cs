/*
 * Builds the cookbook selection screen from the first entry of the per-app cookbook list. When
 * that cookbook's app id matches the running app, it adds one list element, stores the cookbook as
 * the current one and opens its recipe selection at once. Enter starts the slide-in, and Update
 * waits for it to stop before playing the star display, back button and, for non-premium apps,
 * buy-button entries, then unlocks the buttons. The back button or the Android back key reverses
 * this, hands control back to the main menu and destroys the parent object after the slide-out.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CookbookSelectionAnimationControl : MonoBehaviour
{
    public Animation m_MainAnimation;
    public Animation m_BackButton;
    public Animation m_StarDisplay;
    public Animation m_BuyPremiumAppButton;
    public GameObject m_ListElementCookbookPrefab;
    public UIGrid m_CookbookList;
    public UIDraggablePanel Panel;

    private int RecipeCount;

    private bool m_EnableUpdate;

    public bool m_EnableButtons;

    private void Awake()
    {
        // StepName collects the app ids as a trace string, separated by " | ".
        TestWorktopController.StepName += MultiAppMgr.GetMultiAppData().AppId + " | ";
        RecipeCount = 0;
        CookbooksData cooks = BalancingDataProvider.GetCookbooks();
        // Only index 0 is read, so any further cookbooks get no list element.
        CookbookData c = cooks.CookbooksPerApp()[0]; ;

        TestWorktopController.StepName += c.AppId + " | ";

        if (c.AppId.Equals(MultiAppMgr.GetMultiAppData().AppId))
        {
            // RecipeCount only ever holds this single cookbook's recipe count.
            RecipeCount += c.GetRecipes().RecipeNames.Count;

            if (m_ListElementCookbookPrefab == null)
            {
                TestWorktopController.ErrorEnabled = true;
                TestWorktopController.Errors += "kein Prefab cookbook";
            }
            else
            {
                GameObject listElement = (GameObject)Instantiate(m_ListElementCookbookPrefab, m_CookbookList.transform.position, Quaternion.identity);
                listElement.transform.parent = m_CookbookList.transform;

                listElement.GetComponent<ListElementCookbook>().Init(c, this);

                SceneMgr.Instance.m_ActualCookbook = c;

                Dictionary<string, string> dictionary = new Dictionary<string, string>();

                // Opening the cookbook directly skips a manual pick; CookbookClicked also sets
                // RecipeMgr.m_ActualCookBook.
                CookbookClicked(c);
            }
        }

        m_CookbookList.Reposition();

        // With more than two cookbooks, the grid is repositioned again after 0.1 seconds along
        // with a panel reset; otherwise it is repositioned once more straight away.
        if (cooks.CookbooksPerApp().Count > 2)
            Invoke("RepositionList", 0.1f);
        else
            m_CookbookList.Reposition();
    }

    private void RepositionList()
    {
        m_CookbookList.Reposition();
        Panel.ResetPosition();
    }

    // Update is called once per frame
    void Update()
    {
        if (m_EnableUpdate)
        {
            // Buttons stay locked on every frame while the main slide-in is still playing.
            m_EnableButtons = false;

            if (m_MainAnimation.isPlaying == false)
            {
                m_StarDisplay.Play("Enter");
                m_BackButton.Play("Enter");

				if (! CoreStateMgr.Instance.premiumApp)
                    m_BuyPremiumAppButton.Play("Enter");
                m_EnableUpdate = false;
                m_EnableButtons = true;
            }
        }

        if (m_EnableButtons)
        {
            // android back key
            if (Input.GetKeyUp(KeyCode.Escape))
            {
                BackButtonClicked();
            }
        }

    }

    public void Enter()
    {
        m_MainAnimation.Play("Enter_Right");
        m_EnableUpdate = true;
    }

    public void BackButtonClicked()
    {
        if (m_EnableButtons)
        {
            GameObject mainMenu;
            SceneMgr.Instance.LoadedMenuSceneRoots.TryGetValue("Main", out mainMenu);

            m_StarDisplay.Play("Leave");
            m_BackButton.Play("Leave");
			if(! CoreStateMgr.Instance.premiumApp)
				m_BuyPremiumAppButton.Play("Leave");
            m_MainAnimation.Play("Leave_Right");

            // The main menu control is reset and re-enabled so it accepts input again as it slides
            // back in from the left.
            mainMenu.GetComponentInChildren<MainMenuAnimationControl>().m_Once = false;
            mainMenu.GetComponentInChildren<MainMenuAnimationControl>().m_EnableButtons = true;
            mainMenu.GetComponentInChildren<MainMenuAnimationControl>().m_MoreGamesAnim.Play("Enter");
            mainMenu.GetComponentInChildren<Animation>().Play("Enter_Left");

            AudioMgr.Instance.PlayWorkingSoundOneShot("change page");
            SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Cookbook");

            // The parent is destroyed only after the Leave_Right clip's length, so the slide-out
            // can finish.
            Invoke("CleanUp", m_MainAnimation.GetClip("Leave_Right").length);
        }
    }

    public void CookbookClicked(CookbookData data)
    {
        Debug.Log(data.NameId + " clicked");
        // CookbookUIMgr has to sit on this object's parent; it switches the UI to recipe
        // selection.
        CookbookUIMgr management = transform.parent.GetComponent<CookbookUIMgr>();
        management.ActivateRecipeSelection();

        RecipeMgr.m_ActualCookBook = data;
    }

    private void CleanUp()
    {
        Destroy(transform.parent.gameObject);
    }
}
