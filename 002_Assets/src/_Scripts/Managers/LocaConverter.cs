/// <summary>
/// Gives the loca idents of a recipe's texts from its file name, e.g. "recipe_travel1_pizzatricolore" → "gen_lbl_pizzatricolore".
/// </summary>
public static class LocaConverter
{
    /// <summary>
    /// Keeps what follows the last underscore: "a_b_c" gives "c", a name without an underscore
    /// stays whole, and a name ending in "_" gives an empty string.
    /// </summary>
    private static string ShortName(string filename)
    {
        return filename.Substring(filename.LastIndexOf('_') + 1);
    }

    public static string GetRecipeNameByFilenameWithoutConvert(string filename)
    {
        return "gen_lbl_" + ShortName(filename);
    }

    public static string GetRecipeNameByFilename(string filename)
    {
        // LocaHelper.Tr returns the ident itself when the active table lacks it, so a missing text
        // shows up as its "gen_lbl_" ident.
        return LocaHelper.Tr(GetRecipeNameByFilenameWithoutConvert(filename));
    }

    public static string GetRecipeOverviewIdentByFilename(string filename)
    {
        return "mro_txt_" + ShortName(filename);
    }

    public static string GetRecipeOverviewTextByFilename(string filename)
    {
        return LocaHelper.Tr(GetRecipeOverviewIdentByFilename(filename));
    }

    public static string GetRecipeDetailTextByFilename(string filename)
    {
        return LocaHelper.Tr("mrd_txt_" + ShortName(filename));
    }

    public static string GetActualPartIdent()
    {
        Recipe recipe = RecipeMgr.m_ActualRecipe;
        // The zero-based part index is shown one-based with two digits: index 0 gives "_part01"
        // and index 11 gives "_part12". A null m_ActualRecipe throws NullReferenceException here.
        return "mcp_txt_" + ShortName(recipe.GetRecipeName()) + "_part" + (recipe.m_CurrentPartIndex + 1).ToString("00");
    }

    public static string GetActualPartText()
    {
        return LocaHelper.Tr(GetActualPartIdent());
    }
}
