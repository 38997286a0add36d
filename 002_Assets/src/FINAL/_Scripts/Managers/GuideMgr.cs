/*
 * Reports the progress of the running recipe as text. Each call passes its message to Show, which
 * writes it to TestWorktopController.HelpText and to the Unity log. Only ShowStepInfos also sets
 * StepName, and only ShowPreviewHelp translates its text through LocaHelper; the other messages
 * are fixed English.
 */
using UnityEngine;

/// <summary>
/// Reports the recipe, part, step and help texts of the running recipe on the debug overlay.
/// </summary>
static class GuideMgr
{
    public static void ShowRecipeInfos(RecipeBalancingData recipe)
    {
        Show("Recipe: " + recipe.NameId);
    }

    public static void ShowRecipeCompleted()
    {
        Show("Recipe completed");
    }

    public static void ShowPartInfos(RecipePartBalancingData part)
    {
        Show("Part: " + part.NameId);
    }

    public static void ShowPartCompleted()
    {
        Show("Part completed");
    }

    public static void ShowStepInfos(RecipeStepBalancingData step)
    {
        TestWorktopController.StepName = step.NameId;
        Show("Step: " + step.NameId);
    }

    public static void ShowStepCompleted()
    {
        Show("Step completed");
    }

    public static void ShowPreviewHelp(PreviewHelpBalancingData previewHelp)
    {
        Show(LocaHelper.Tr(previewHelp.DescriptionId));
    }

    public static void ShowActionModulCompleted()
    {
        Show("Modul completed");
    }

    /// <summary>
    /// Each message replaces the previous help text.
    /// </summary>
    private static void Show(string text)
    {
        TestWorktopController.HelpText = text;
        Debug.Log("GuideMgr: " + text);
    }
}
