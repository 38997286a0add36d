/*
 * Describes one recipe step read from XML: the actions to run, the scene and the slot positions it
 * uses, whether its actions run in parallel, and minigame settings stored as comma separated text.
 * The four minigame getters share one pattern. Each picks the override list for the recipe
 * currently held by RecipeMgr and takes its entry at the given index if the list is long enough;
 * otherwise it uses this step's XML string. It then splits the chosen text on commas into one
 * value per piece.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

#pragma warning disable 168
#pragma warning disable 252
#pragma warning disable 628

public class RecipeStepBalancingData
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

    [XmlElementAttribute(ElementName="RecipeAction")]
	public List<RecipeActionBalancingData> RecipeActions;

    [XmlElementAttribute(ElementName="SceneId")]
	public string SceneId;

    [XmlElementAttribute(ElementName="ScenePosition")]
	public List<ScenePositionBalancingData> ScenePositions;

    /// <summary>
    /// Read as an XML boolean; false when the element is absent.
    /// </summary>
    [XmlElementAttribute(ElementName="DoActionsParallel")]
	public bool DoActionsParallel;

    /// <summary>
    /// Kept as raw text such as "3.5, 2"; the getters below parse it again on every call.
    /// </summary>
    [XmlElementAttribute(ElementName="MinigameTime")]
    public string MinigameTime;

    [XmlElementAttribute(ElementName="MinigameBasicScore")]
    public string MinigameBasicScore;

    [XmlElementAttribute(ElementName="MinigameMaxScore")]
    public string MinigameMaxScore;

    [XmlElementAttribute(ElementName="MinigameType")]
    public string MinigameType;


    public List<RecipeActionBalancingData> GetRecipeActions()
    {
        return RecipeActions;
    }
    public List<ScenePositionBalancingData> GetScenePositions()
    {
        return ScenePositions;
    }

    /// <summary>
    /// index is a position in the per-recipe override list. A list of 2 entries serves index 0 and
    /// 1, while index 2 falls back to MinigameTime.
    /// </summary>
    public double[] GetStepMinigameTime(int index)
    {
        string minigameTimes;
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementMinigameTimePerStep != null && BalancingDataProvider.GetReplacementSettings().ReplacementMinigameTimePerStep.ContainsKey(RecipeMgr.m_ActualRecipe.GetRecipeName()) && BalancingDataProvider.GetReplacementSettings().ReplacementMinigameTimePerStep[RecipeMgr.m_ActualRecipe.GetRecipeName()].Count > index)
        {
            minigameTimes = BalancingDataProvider.GetReplacementSettings().ReplacementMinigameTimePerStep[RecipeMgr.m_ActualRecipe.GetRecipeName()][index];
        }
        else
        {
            minigameTimes = MinigameTime;
        }

        string[] temp = minigameTimes.Split(',');
        double[] minigameTimeInSeconds = new double[temp.Length];
        for (int i = 0; i < temp.Length; i++)
        {
            // Each piece is trimmed and parsed with the invariant culture, so "1.5, 2" gives {1.5,
            // 2.0} whatever the device language. An empty piece, as in "1,,2", makes Convert throw
            // a FormatException.
            minigameTimeInSeconds[i] = Convert.ToDouble(temp[i].Trim(), CultureInfo.InvariantCulture);
        }

        return minigameTimeInSeconds;
    }

    /// <summary>
    /// Same source selection as GetStepMinigameTime, against ReplacementMinigameBasicScorePerStep.
    /// Pieces are parsed as integers, so "10, 20" gives {10, 20}.
    /// </summary>
    public int[] GetStepMinigameBasicScore(int index)
    {
        string minigameBasicScores;
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementMinigameBasicScorePerStep != null && BalancingDataProvider.GetReplacementSettings().ReplacementMinigameBasicScorePerStep.ContainsKey(RecipeMgr.m_ActualRecipe.GetRecipeName()) && BalancingDataProvider.GetReplacementSettings().ReplacementMinigameBasicScorePerStep[RecipeMgr.m_ActualRecipe.GetRecipeName()].Count > index)
        {
            minigameBasicScores = BalancingDataProvider.GetReplacementSettings().ReplacementMinigameBasicScorePerStep[RecipeMgr.m_ActualRecipe.GetRecipeName()][index];
        }
        else
        {
            minigameBasicScores = MinigameBasicScore;
        }

        string[] temp = minigameBasicScores.Split(',');
        int[] minigameBasicScore = new int[temp.Length];
        for (int i = 0; i < temp.Length; i++)
        {
            minigameBasicScore[i] = Convert.ToInt32(temp[i].Trim());
        }

        return minigameBasicScore;
    }

    /// <summary>
    /// Same source selection, against ReplacementMinigameMaxScorePerStep. The array has one entry
    /// per comma plus one.
    /// </summary>
    public int[] GetStepMinigameMaxScore(int index)
    {
        string minigameMaxScores;
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementMinigameMaxScorePerStep != null && BalancingDataProvider.GetReplacementSettings().ReplacementMinigameMaxScorePerStep.ContainsKey(RecipeMgr.m_ActualRecipe.GetRecipeName()) && BalancingDataProvider.GetReplacementSettings().ReplacementMinigameMaxScorePerStep[RecipeMgr.m_ActualRecipe.GetRecipeName()].Count > index)
        {
            minigameMaxScores = BalancingDataProvider.GetReplacementSettings().ReplacementMinigameMaxScorePerStep[RecipeMgr.m_ActualRecipe.GetRecipeName()][index];
        }
        else
        {
            minigameMaxScores = MinigameMaxScore;
        }

        string[] temp = minigameMaxScores.Split(',');
        int[] maxScore = new int[temp.Length];
        for (int i = 0; i < temp.Length; i++)
        {
            maxScore[i] = Convert.ToInt32(temp[i].Trim());
        }

        return maxScore;
    }

    /// <summary>
    /// Returns the type names themselves rather than parsed values: "a, b" becomes {"a", "b"}, with
    /// the surrounding spaces removed from each piece.
    /// </summary>
    public string[] GetStepMinigameType(int index)
    {
        string minigameTypes;
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementMinigameTypePerStep != null && BalancingDataProvider.GetReplacementSettings().ReplacementMinigameTypePerStep.ContainsKey(RecipeMgr.m_ActualRecipe.GetRecipeName()) && BalancingDataProvider.GetReplacementSettings().ReplacementMinigameTypePerStep[RecipeMgr.m_ActualRecipe.GetRecipeName()].Count > index)
        {
            minigameTypes = BalancingDataProvider.GetReplacementSettings().ReplacementMinigameTypePerStep[RecipeMgr.m_ActualRecipe.GetRecipeName()][index];
        }
        else
        {
            minigameTypes = MinigameType;
        }

        string[] temp = minigameTypes.Split(',');
        for (int i = 0; i < temp.Length; i++)
        {
            temp[i] = temp[i].Trim();
        }

        return temp;
    }
}
