/*
 * Holds one recipe read by XmlSerializer from a <Recipe> document and exposes its values through
 * getters that let runtime replacement settings win over the XML. Each override getter asks
 * BalancingDataProvider.GetReplacementSettings() for its own dictionary. When the settings object
 * and that dictionary exist and contain this recipe's NameId, it returns the dictionary value;
 * otherwise it returns the deserialized field. The parts, and through them the steps, are nested
 * objects filled in by the same deserialization.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

#pragma warning disable 168
#pragma warning disable 252
#pragma warning disable 628

/// <summary>
/// Makes &lt;Recipe&gt; the expected root element. Each field below maps to the child element named
/// in its attribute, and the RecipeType enum is read from its member name.
/// </summary>
[XmlRootAttribute(ElementName="Recipe")]
public class RecipeBalancingData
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

    [XmlElementAttribute(ElementName="RecipeType")]
    public RecipeType RecipeType;

    /// <summary>
    /// Because XmlElement is placed on a list, each &lt;RecipePart&gt; child of &lt;Recipe&gt;
    /// becomes one entry in document order, with no wrapping list element.
    /// </summary>
    [XmlElementAttribute(ElementName="RecipePart")]
	public List<RecipePartBalancingData> RecipeParts;

    [XmlElementAttribute(ElementName="IconId")]
	public string IconId;

    [XmlElementAttribute(ElementName="ScoreLow")]
	public int ScoreLow;

    [XmlElementAttribute(ElementName="ScoreMed")]
	public int ScoreMed;

    [XmlElementAttribute(ElementName="ScoreHigh")]
	public int ScoreHigh;

    [XmlElementAttribute(ElementName="Cityname")]
	public string Cityname;

    [XmlElementAttribute(ElementName="Citynumber")]
	public int Citynumber;

    [XmlElementAttribute(ElementName="BackgroundMusicId")]
	public string BackgroundMusicId;

    [XmlElementAttribute(ElementName="FinishedMealSlot")]
	public string FinishedMealSlot;

    [XmlElementAttribute(ElementName="UnlockableDecoItem")]
	public string UnlockableDecoItem;

    [XmlElementAttribute(ElementName="DecorationMaxItems")]
    public int DecorationMaxItems;


    /// <summary>
    /// Hands out the deserialized list itself, so a change made by one caller is seen by every
    /// later caller; no replacement applies to parts here.
    /// </summary>
    public List<RecipePartBalancingData> GetRecipeBalancingData()
    {
        return RecipeParts;
    }

    /// <summary>
    /// Override lookup keyed by NameId. If the settings map this recipe's NameId to 50, the result
    /// is 50 even when the XML says 80. A null settings object, a null dictionary or a missing key
    /// all give the XML ScoreLow.
    /// </summary>
    public int GetScoreLow()
    {
        if(BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipeScoreLow != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipeScoreLow.ContainsKey(NameId))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementRecipeScoreLow[NameId];
        }
        return ScoreLow;
    }

    /// <summary>
    /// Same lookup as GetScoreLow, against ReplacementRecipeScoreMed.
    /// </summary>
    public int GetScoreMed()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipeScoreMed != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipeScoreMed.ContainsKey(NameId))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementRecipeScoreMed[NameId];
        }
        return ScoreMed;
    }

    /// <summary>
    /// Same lookup, against ReplacementRecipeScoreHigh.
    /// </summary>
    public int GetScoreHigh()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipeScoreHigh != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipeScoreHigh.ContainsKey(NameId))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementRecipeScoreHigh[NameId];
        }
        return ScoreHigh;
    }

    /// <summary>
    /// Override city name for this NameId, else the XML Cityname, which stays null when the element
    /// is absent.
    /// </summary>
    public string GetCityName()
    {
        if(BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipeCityname != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipeCityname.ContainsKey(NameId))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementRecipeCityname[NameId];
        }
        return Cityname;
    }

    /// <summary>
    /// Override from ReplacementRecipeCitynumber, else the XML value, which is 0 when
    /// &lt;Citynumber&gt; is absent.
    /// </summary>
    public int GetCityNumber()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipeCitynumber != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipeCitynumber.ContainsKey(NameId))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementRecipeCitynumber[NameId];
        }
        return Citynumber;
    }

    /// <summary>
    /// Reads the XML value only; the replacement settings hold no entry for the finished meal slot.
    /// </summary>
    internal string getFinishedMealSlot()
    {
        return FinishedMealSlot;
    }
    /// <summary>
    /// Override from ReplacementRecipeUnlockableDecoItem keyed by NameId, else the XML value.
    /// </summary>
    internal string getUnlockableDecoItem()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipeUnlockableDecoItem != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipeUnlockableDecoItem.ContainsKey(NameId))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementRecipeUnlockableDecoItem[NameId];
        }
        return UnlockableDecoItem;
    }

    /// <summary>
    /// Override from ReplacementRecipeDecorationMaxItems keyed by NameId, else the XML value.
    /// </summary>
    internal int getDecorationMaxItems()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipeDecorationMaxItems != null && BalancingDataProvider.GetReplacementSettings().ReplacementRecipeDecorationMaxItems.ContainsKey(NameId))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementRecipeDecorationMaxItems[NameId];
        }
        return DecorationMaxItems;
    }
}
