/*
 * Holds one running recipe: its parts built from balancing data, the current part index, the score
 * and the ribbons earned. Init builds the parts, numbers every step across them, registers itself
 * as RecipeMgr.m_ActualRecipe and fills the progress UI; Start resets the score bar and starts the
 * first part. Each started part reports back through OnPartCompleted, which either has SceneMgr
 * run LoadResult or switches to the result screen after the last part.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Recipe
{
    public string m_RecipeName;
    /// <summary>
    /// -1 means no part started; GoToNextPart moves it to 0 first.
    /// </summary>
    public int m_CurrentPartIndex = -1;
    public RecipeBalancingData m_BalancingData;
    public List<RecipePart> m_RecipeParts;
    private float m_Score;
    /// <summary>
    /// Count of ribbons earned, 0 to 3; rises in addScore and is reset in ResetScore.
    /// </summary>
    private int m_RibbonReached;
    public float timeAtStartUp;
    public float getScore()
    {
        return m_Score;
    }

    public bool m_IsStirringMiniGame { get; set; }

    public GameObject m_FinishedMeal { get; set; }

    public string m_FinishedMealSlot { get; set; }

    public Recipe(string recipeName)
    {
        Init(recipeName);
    }

    public void Init(string recipeName)
    {
        m_RecipeName = recipeName;
        m_BalancingData = BalancingDataProvider.GetRecipeBalancingData(recipeName);
  
       
        m_RecipeParts = new List<RecipePart>();

        m_CurrentPartIndex = -1;

        m_Score = 0;

        m_FinishedMealSlot= m_BalancingData.getFinishedMealSlot();

        RecipeMgr.m_ActualRecipe = this;
        // Step numbers run on across parts: parts of 3 and 2 steps give 0–2 and 3–4.
        int stepCounter = 0;
        foreach (RecipePartBalancingData partBalancing in m_BalancingData.GetRecipeBalancingData())
        {
            RecipePart recipePart = new RecipePart();
            recipePart.Init(partBalancing);
            m_RecipeParts.Add(recipePart);

            foreach (RecipeStep item in recipePart.m_RecipeSteps)
            {
                item.m_StepNo = stepCounter;
                stepCounter++;
            }
        }

        CoreStateMgr.Instance.m_RecipeProgress.Find("Animation/Label").GetComponent<UILabel>().text = LocaHelper.Tr(this.m_RecipeName);
        // Assumes at least four parts; fewer makes the list index throw.
        CoreStateMgr.Instance.m_RecipeProgress.Find("Animation/Part1/Animation/1_Image/Icon").GetComponent<UISprite>().spriteName = m_RecipeParts[0].m_LoadingSprite;
        CoreStateMgr.Instance.m_RecipeProgress.Find("Animation/Part2/Animation/1_Image/Icon").GetComponent<UISprite>().spriteName = m_RecipeParts[1].m_LoadingSprite;
        CoreStateMgr.Instance.m_RecipeProgress.Find("Animation/Part3/Animation/1_Image/Icon").GetComponent<UISprite>().spriteName = m_RecipeParts[2].m_LoadingSprite;
        CoreStateMgr.Instance.m_RecipeProgress.Find("Animation/Part4/Animation/1_Image/Icon").GetComponent<UISprite>().spriteName = m_RecipeParts[3].m_LoadingSprite;

        CoreStateMgr.Instance.ResetBars();
    }

    internal void Start()
    {
        UIAtlasMgr.Instance.LoadAtlasesforRecipe(this);

        Debug.Log(m_BalancingData.NameId + " Start");
        Dictionary<string, string> properties = new Dictionary<string, string>();

        IAdsService adWrapper = DIContainer.GetAdvertisementSystemWrapper();
        // Ads are switched off for the recipe run.
        adWrapper.SetShowAds(false);

        Debug.Log("Anzahl der Parts: " + m_BalancingData.GetRecipeBalancingData().Count);
        foreach (RecipePartBalancingData partBalancing in m_BalancingData.GetRecipeBalancingData())
        {
            Debug.Log(partBalancing.NameId + " | " + partBalancing.DescriptionId);
            Debug.Log("Anzahl der Steps: " + partBalancing.GetRecipeSteps().Count);
        }

        CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("1_Ribbon1/Image/Empty").GetComponent<UISprite>().alpha = 0.4f;
        CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("2_Ribbon2/Image/Empty").GetComponent<UISprite>().alpha = 0.4f;
        CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("3_Ribbon3/Image/Empty").GetComponent<UISprite>().alpha = 0.4f;

        CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("1_Ribbon1").GetComponent<Animation>().Play("RibbonReset_ScoreBar");
        CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("2_Ribbon2").GetComponent<Animation>().Play("RibbonReset_ScoreBar");
        CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("3_Ribbon3").GetComponent<Animation>().Play("RibbonReset_ScoreBar");

        GuideMgr.ShowRecipeInfos(m_BalancingData);
        // Starts part 0, since the index is still -1.
        GoToNextPart();
    }
    public void addScore(float score)
    {
        m_Score += score;
        // The checks cascade, so one call can earn several ribbons: with low 10, medium 20, high
        // 30, going from 0 to 25 earns bronze then silver but not gold.
        if (m_RibbonReached == 0)
        {
            if (m_Score >= CoreStateMgr.Instance.Cooking.m_ScoreLow)
            {
                AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_feedback_resultribbonearned_bronze");
                CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("1_Ribbon1").GetComponent<Animation>().Play("RibbonGained_ScoreBar");
                m_RibbonReached = 1;
            }
        }
        if (m_RibbonReached == 1)
        {
            if (m_Score >= CoreStateMgr.Instance.Cooking.m_ScoreMed)
            {
                AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_feedback_resultribbonearned_silver");
                CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("2_Ribbon2").GetComponent<Animation>().Play("RibbonGained_ScoreBar");
                m_RibbonReached = 2;
            }
        }
        if (m_RibbonReached == 2)
        {
            if (m_Score >= CoreStateMgr.Instance.Cooking.m_ScoreHigh)
            {
                AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_feedback_resultribbonearned_gold");
                CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("3_Ribbon3").GetComponent<Animation>().Play("RibbonGained_ScoreBar");
                m_RibbonReached = 3;
            }
        }

    }

    /// <summary>
    /// Clears scene objects and advances the index even when no part is left; returns false past
    /// the end, leaving the index beyond the list until TryGoToNextPart resets it.
    /// </summary>
    private bool GoToNextPart()
    {
        GameObjectMgr.Instance.CleanUpAllGameObjects();

        m_CurrentPartIndex++;
        if (m_RecipeParts != null && m_RecipeParts.Count > m_CurrentPartIndex)
        {
            Debug.Log("Start Part");
            // Removing before adding keeps a single subscription if the part is started again.
            m_RecipeParts[m_CurrentPartIndex].OnCompleted -= OnPartCompleted;
            m_RecipeParts[m_CurrentPartIndex].OnCompleted += OnPartCompleted;
            m_RecipeParts[m_CurrentPartIndex].Start();
            return true;
        }
        if (m_RecipeParts == null) Debug.LogError("m_RecipeParts is null");
        return false;
    }

    private void OnPartCompleted()
    {
        m_RecipeParts[m_CurrentPartIndex].OnCompleted -= OnPartCompleted;
        if (HasNextPart() == true)
        {
            // With a part still to come, SceneMgr runs LoadResult; Recipe is not a MonoBehaviour,
            // so SceneMgr also hosts the result-screen coroutine.
            SceneMgr.Instance.Invoke("LoadResult", 0);
        }
        else
        {
            // Keeps the scene object named kitchenobject_00 as the finished meal.
            m_FinishedMeal = GameObject.Find("kitchenobject_00");
            SceneMgr.Instance.StartCoroutine(SceneMgr.Instance.SwitchToResultScreen());
        }
    }

    public bool HasNextPart()
    {
        // With 4 parts and index 3, 4 < 4 fails, so there is no next part.
        if (m_CurrentPartIndex + 1 < m_RecipeParts.Count)
        {
            return true;
        }
        return false;
    }

    public void ResetScore()
    {
        // m_Score is kept: addScore(0) replays the ribbons the current score already reaches.
        m_RibbonReached = 0;
        this.addScore(0);
        CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("1_Ribbon1/Image/Empty").GetComponent<UISprite>().alpha = 0.4f;
        CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("2_Ribbon2/Image/Empty").GetComponent<UISprite>().alpha = 0.4f;
        CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("3_Ribbon3/Image/Empty").GetComponent<UISprite>().alpha = 0.4f;
    }

    public bool TryToLoadNextPart()
    {
        // Requires a next part with at least one step; its first step is marked blocked before the
        // part starts.
        RecipePart part = m_RecipeParts[m_CurrentPartIndex + 1];
        RecipeStep step = part.m_RecipeSteps[0];
        step.m_Blocked = true;
        return TryGoToNextPart();
    }

    public bool TryGoToNextPart()
    {
        if (!GoToNextPart())
        {
            Debug.Log(m_BalancingData.NameId + " Completed!");
            GuideMgr.ShowRecipeCompleted();
            // Back to -1 once past the last part.
            m_CurrentPartIndex = -1;
            return false;
        }
        return true;
    }

    public string GetRecipeName()
    {
        return m_RecipeName;
    }

    internal void setScore(int p)
    {
        // Overwrites the score without touching ribbon state.
        m_Score = p;
    }
};
