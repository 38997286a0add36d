/*
 * Describes one numbered part of a recipe, read from XML. It holds the ordered steps the part
 * contains and a loading sprite name that replacement settings can override for the recipe that is
 * currently active.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

#pragma warning disable 168
#pragma warning disable 252
#pragma warning disable 628

public class RecipePartBalancingData
{
    #pragma warning restore 219
    #pragma warning restore 414
    #pragma warning disable 169
    #pragma warning restore 109
    #pragma warning restore 114
    #pragma warning restore 108
    #pragma warning restore 162
    #pragma warning restore 164
    #pragma warning restore 167
    
    [XmlElementAttribute(ElementName="NameId")]
	public string NameId;
    
    [XmlElementAttribute(ElementName="DescriptionId")]
	public string DescriptionId;

    [XmlElementAttribute(ElementName="RecipePartNr")]
	public int RecipePartNr;

    [XmlElementAttribute(ElementName="RecipeStep")]
	public List<RecipeStepBalancingData> RecipeSteps;

    [XmlElementAttribute(ElementName="LoadingSprite")]
    public string LoadingSprite;


    public List<RecipeStepBalancingData> GetRecipeSteps()
    {
        return RecipeSteps;
    }

    public string GetLoadingSprite()
    {
        // The override is keyed by the name of the recipe currently held by RecipeMgr, not by this
        // part's NameId, so the result depends on which recipe is active when this is called.
        if(BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementLoadingSpritePerPart != null && BalancingDataProvider.GetReplacementSettings().ReplacementLoadingSpritePerPart.ContainsKey(RecipeMgr.m_ActualRecipe.GetRecipeName()))
        {
            // Overrides are stored per recipe as a list with one sprite per part, and RecipePartNr
            // counts from 1. Part 1 reads element 0 and part 3 reads element 2, so the list must
            // hold at least RecipePartNr entries.
            string replace = BalancingDataProvider.GetReplacementSettings().ReplacementLoadingSpritePerPart[RecipeMgr.m_ActualRecipe.GetRecipeName()].ToArray()[RecipePartNr-1];
            return replace;
        }
        return LoadingSprite;
    }
}
