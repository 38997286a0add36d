/*
 * Keeps recipe state in static fields: the known recipes, all cookbooks, the recipe being played
 * and whether one is in action. InitRecipesForApp fills m_Recipes from the main and preview recipe
 * names of every cookbook, skipping names already present, and then replaces m_AllCookbooks.
 * StartRecipe and GetRecipeByName look recipes up in that list by name, ignoring case.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

class RecipeMgr
{
    public static Recipe m_ActualRecipe;
    public static CookbookData m_ActualCookBook;

	public static List<Recipe> m_Recipes = new List<Recipe>();
	
	public static bool m_RecipeInAction = false;

    public static List<CookbookData> m_AllCookbooks = new List<CookbookData>();


    public static void InitAllRecipes()
    {
        Debug.Log("RecipeMgr: InitAllRecipes");
    }

    public static void InitRecipesForApp(string appId)
    {
        foreach (var rec in BalancingDataProvider.GetCookbooks().CookbooksPerApp())
        {
            foreach (var recipeName in rec.GetRecipes().RecipeNames)
            {
                InitRecipe(recipeName);
            }

            // Preview lists are optional, and a null PreviewRecipeList adds nothing.
            if (rec.PreviewRecipeList != null)
                foreach (var recipeName in rec.PreviewRecipeList.RecipeNames)
                {
                    InitRecipe(recipeName);
                }
        }

        m_AllCookbooks = BalancingDataProvider.GetCookbooks().CookbooksPerApp();
    }

    public static void InitRecipe(string recipeName)
    {
        // Duplicates are found by exact, case-sensitive comparison of m_RecipeName, so "Soup"
        // given twice adds one recipe, while "Soup" and "soup" add two.
        if (m_Recipes.Count(r => r.m_RecipeName == recipeName) < 1)
        {
            Debug.Log("Add new recipe");
            m_Recipes.Add(new Recipe(recipeName));
        }
    }

	public static void StartRecipe(string recipeName)
	{
	    // When SceneMgr.StartedByCode is set, the first pass takes that branch whatever the name,
	    // so it needs m_ActualRecipe to be set already. Otherwise the loop stops at the first
	    // case-insensitive match.
	    foreach(Recipe rec in m_Recipes)
	    {
	        Debug.Log(recipeName + " | " + rec.GetRecipeName());
	        if (SceneMgr.Instance.StartedByCode)
	        {
                Debug.LogWarning("Started By Code");
                // Rewinds m_ActualRecipe before restarting it. Module and action indices become
                // -1, and the step index stored on the current part drops by two. The part index
                // drops by one, and then the part now current goes to its next step.
                int recipeParts = m_ActualRecipe.m_CurrentPartIndex;
                int actualSteps = m_ActualRecipe.m_RecipeParts[m_ActualRecipe.m_CurrentPartIndex].m_CurrentStepIndex;
                int actualActions = m_ActualRecipe.m_RecipeParts[recipeParts].m_RecipeSteps[actualSteps].m_CurrentActionIndex;
                int actualModules = m_ActualRecipe.m_RecipeParts[recipeParts].m_RecipeSteps[actualSteps].m_RecipeActions[actualActions].m_CurrentModulIndex;

                actualModules--;
                m_ActualRecipe.m_RecipeParts[recipeParts].m_RecipeSteps[actualSteps].m_RecipeActions[actualActions].m_CurrentModulIndex = -1;
                actualActions--;
                m_ActualRecipe.m_RecipeParts[recipeParts].m_RecipeSteps[actualSteps].m_CurrentActionIndex = -1;
                actualSteps -= 2;
                m_ActualRecipe.m_RecipeParts[recipeParts].m_CurrentStepIndex = actualSteps;


                recipeParts--;
                m_ActualRecipe.m_CurrentPartIndex = recipeParts;

                m_ActualRecipe.Start();
                m_ActualRecipe.m_RecipeParts[m_ActualRecipe.m_CurrentPartIndex].GoToNextStep();

                SceneMgr.Instance.StartedByCode = false;
                break;
	        }
	        else if (rec.GetRecipeName().ToLower().Equals(recipeName.ToLower()))
	        {
	            Debug.Log("RecipeMgr: Start Recipe " + recipeName);
                m_ActualRecipe = rec;
                rec.Init(rec.GetRecipeName());
                rec.Start();
                // Clearing StartedByCode in both branches means one setting of the flag triggers
                // the rewind path only once.
                SceneMgr.Instance.StartedByCode = false;
                m_RecipeInAction = true;
                break;
	        }
        }
    }
    
    
    /// <summary>
    /// Returns the first recipe whose name matches ignoring case, or null; e.g. "SOUP" finds a
    /// recipe named "Soup".
    /// </summary>
    public static Recipe GetRecipeByName(string recipeName)
    {
        foreach(Recipe rec in m_Recipes)
        {
            if (rec.GetRecipeName().ToLower().Equals(recipeName.ToLower()))
            {
                return rec;
            }
        }

        return null;
    }
}
