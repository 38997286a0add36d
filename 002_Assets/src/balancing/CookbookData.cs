/*
 * Holds one cookbook read from XML: its name and app ids, atlas, reference name, type, and its
 * recipe and preview recipe lists. GetRecipes and PreviewRecipeList first look NameId up in the
 * replacement settings. On a hit they wrap the replacement names in a RecipeList; otherwise they
 * return the XML lists.
 */
using System.Xml.Serialization;

public class CookbookData
{
    [XmlElementAttribute(ElementName="NameId")]
    public string NameId;

    [XmlElementAttribute(ElementName="AppId")]
    public string AppId;

    [XmlElementAttribute(ElementName="AtlasNameId")]
    public string AtlasNameId;

    [XmlElementAttribute(ElementName="ReferenceName")]
    public string ReferenceName;

    [XmlElementAttribute(ElementName="CookbookType")]
    public RecipeType CookbookType;

    [XmlElementAttribute(ElementName="RecipeList")]
    public RecipeList Recipes;

    [XmlElementAttribute(ElementName="PreviewRecipeList")]
    public RecipeList PreviewRecipes;


    public RecipeList GetRecipes()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipes != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipes.ContainsKey(NameId))
        {
            // A new wrapper is built on every call, so two calls never return the same RecipeList
            // object.
            return new RecipeList { RecipeNames = BalancingDataProvider.GetReplacementSettings().ReplacementRecipes[NameId] };
        }
        return Recipes;
    }

    /// <summary>
    /// Callers that need replacements must use this property; the PreviewRecipes field holds only
    /// the XML list.
    /// </summary>
    public RecipeList PreviewRecipeList
    {
        get
        {
            if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementPreviewRecipes != null && BalancingDataProvider.GetReplacementSettings().ReplacementPreviewRecipes.ContainsKey(NameId))
            {
                return new RecipeList { RecipeNames = BalancingDataProvider.GetReplacementSettings().ReplacementPreviewRecipes[NameId] };
            }
            return PreviewRecipes;
        }
    }
}
