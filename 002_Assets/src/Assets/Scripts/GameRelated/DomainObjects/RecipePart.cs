/*
 * Runs a recipe part's steps one after another. Init builds a step per balancing entry; Start
 * shows the part info and starts step 0, and each completed step is logged to tracking and
 * followed by the next. Past the last step the part raises OnCompleted.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RecipePart
{
    public event Action OnCompleted;
    public RecipePartBalancingData m_BalancingData;
    public List<RecipeStep> m_RecipeSteps;
    public int m_CurrentStepIndex = -1;
    public string m_LoadingSprite;
   
    public void Init(RecipePartBalancingData partBalancing)
    {
        m_BalancingData = partBalancing;
        m_RecipeSteps = new List<RecipeStep>();
        m_LoadingSprite = m_BalancingData.GetLoadingSprite();
        m_CurrentStepIndex = -1;
        var stepCounter = 0;
        foreach (RecipeStepBalancingData stepBalancing in m_BalancingData.GetRecipeSteps())
        {
            RecipeStep recipeStep = new RecipeStep();
            recipeStep.Init(stepBalancing);
            
            m_RecipeSteps.Add(recipeStep);
            stepCounter++;
        }
    }

    internal void Start()
    {
        Debug.Log(m_BalancingData.NameId + " Start");
        GuideMgr.ShowPartInfos(m_BalancingData);
        GoToNextStep();
    }

    public void GoToNextStep()
    {
        m_CurrentStepIndex++;
        if (m_RecipeSteps != null && m_RecipeSteps.Count > m_CurrentStepIndex)
        {
            // Scene objects are cleared before every step starts.
            GameObjectMgr.Instance.CleanUpAllGameObjects();

            // Remove then add keeps one subscription per step.
            m_RecipeSteps[m_CurrentStepIndex].OnCompleted -= OnStepCompleted;
            m_RecipeSteps[m_CurrentStepIndex].OnCompleted += OnStepCompleted;
            
            m_RecipeSteps[m_CurrentStepIndex].Start();

            // The last-step flag is set after Start returns, so code run inside that Start does
            // not see it yet.
            if (m_RecipeSteps.Count - 1 == m_CurrentStepIndex)
            {
                m_RecipeSteps[m_CurrentStepIndex].m_IsLastStep = true;
            }
        }
        else
        {
            if (m_RecipeSteps == null) Debug.LogError("m_RecipeSteps is null");
            GuideMgr.ShowPartCompleted();
            if (OnCompleted != null)
            {
                OnCompleted();
            }
        }
    }

    private void OnStepCompleted()
    {
        Dictionary<string, string> properties = new Dictionary<string, string>();
        Recipe recipe = RecipeMgr.m_ActualRecipe;
        // Finds the step through the recipe's current indices, which assumes this part is the
        // recipe's current part.
        RecipeStep step = recipe.m_RecipeParts[recipe.m_CurrentPartIndex].m_RecipeSteps[recipe.m_RecipeParts[recipe.m_CurrentPartIndex].m_CurrentStepIndex];
        Dictionary<string, string> instanceProperties = new Dictionary<string, string>();
        instanceProperties.Add("Level.name", recipe.GetRecipeName());
        // Values are sent as strings, so the score and step number are concatenated onto an empty
        // string.
        instanceProperties.Add("score.stars", string.Empty + step.m_Score);
        instanceProperties.Add("recipe.step", string.Empty + step.m_StepNo);
        DIContainer.GetTrackingService().logEvent("game.level.stepscore", instanceProperties);
        GuideMgr.ShowStepCompleted();
        // Unsubscribes before advancing so a later completion of this step is not counted again.
        m_RecipeSteps[m_CurrentStepIndex].OnCompleted -= OnStepCompleted;
        GoToNextStep();

    }
};
