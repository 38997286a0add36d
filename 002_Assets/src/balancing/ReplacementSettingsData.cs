/*
 * Holds optional overrides for balancing values. They are returned by
 * BalancingDataProvider.GetReplacementSettings() and read by the recipe, part, step and shop
 * bundle getters, and the class also builds a text dump for debugging. Any dictionary may be null
 * or lack a key, and each reader shown falls back to its XML value in that case. Recipe values are
 * keyed by recipe NameId and bundle values by bundle name. Per-part sprites and per-step minigame
 * values are keyed by the active recipe's name, with one list entry per part or step.
 */
using System.Collections.Generic;

#pragma warning disable 168
#pragma warning disable 252
#pragma warning disable 628

public class ReplacementSettingsData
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
    
    public Dictionary<string, List<string>> ReplacementRecipes;
    public Dictionary<string, List<string>> ReplacementPreviewRecipes;
    public Dictionary<string, int> ReplacementRecipeScoreLow;
    public Dictionary<string, int> ReplacementRecipeScoreMed;
    public Dictionary<string, int> ReplacementRecipeScoreHigh;
    public Dictionary<string, string> ReplacementRecipeCityname;
    public Dictionary<string, int> ReplacementRecipeCitynumber;
    public Dictionary<string, string> ReplacementRecipeUnlockableDecoItem;
    public Dictionary<string, int> ReplacementRecipeDecorationMaxItems;

    public Dictionary<string, int> ReplacementDecorationGroupOrder;
    public Dictionary<string, int> ReplacementDecorationItemOrder;
    public Dictionary<string, bool> ReplacementDecorationIsStartItem;
    public Dictionary<string, int> ReplacementCityOrder;

    public Dictionary<string, bool> ReplacementBundleNew;
    public Dictionary<string, bool> ReplacementBundleVisible;
    public Dictionary<string, int> ReplacementBundleOrder;
    public Dictionary<string, string> ReplacementBundleItem1;
    public Dictionary<string, string> ReplacementBundleItem2;
    public Dictionary<string, string> ReplacementBundleItem3;
    public Dictionary<string, string> ReplacementBundleItem4;
    public Dictionary<string, int> ReplacementBundlePrice;

    /// <summary>
    /// One list per recipe name; entry n-1 is the loading sprite for the part numbered n.
    /// </summary>
    public Dictionary<string, List<string>> ReplacementLoadingSpritePerPart;

    public string ReplacementMoreGamesLink;

    public int MajorVersion;
    public int MinorVersion;

    /// <summary>
    /// Per recipe name, one comma separated string for each index passed to the step getters, in
    /// the same text format as the XML minigame fields.
    /// </summary>
    public Dictionary<string, List<string>> ReplacementMinigameTimePerStep;
    public Dictionary<string, List<string>> ReplacementMinigameBasicScorePerStep;
    public Dictionary<string, List<string>> ReplacementMinigameMaxScorePerStep;
    public Dictionary<string, List<string>> ReplacementMinigameTypePerStep;

    /// <summary>
    /// Builds a multi-line description by concatenation. It lists each cookbook's recipes with
    /// their override values, then the preview cookbooks, then the link if one is set, then the
    /// minigame overrides. Absent dictionaries are skipped or print empty values.
    /// </summary>
    public string ToString()
    {
        string print = "settings: ";
        if (ReplacementRecipes != null)
        {
            foreach (string book in ReplacementRecipes.Keys)
            {
                print += "\nCookbook: " + book;
                foreach (string recipe in ReplacementRecipes[book])
                {
                    print += "\n Recipe: " + recipe;
                    // ValueOrEmpty leaves nothing after the label when the dictionary is null or
                    // has no entry for this recipe.
                    print += "\nLow Score: " + ValueOrEmpty(ReplacementRecipeScoreLow, recipe);
                    print += "\nMedium Score: " + ValueOrEmpty(ReplacementRecipeScoreMed, recipe);
                    print += "\nHigh Score: " + ValueOrEmpty(ReplacementRecipeScoreHigh, recipe);
                    print += "\nCityname: " + ValueOrEmpty(ReplacementRecipeCityname, recipe);
                    print += "\nCitynumber: " + ValueOrEmpty(ReplacementRecipeCitynumber, recipe);
                    print += "\nUnlockableDecoItem: " + ValueOrEmpty(ReplacementRecipeUnlockableDecoItem, recipe);
                    print += "\nDecorationMaxItems: " + ValueOrEmpty(ReplacementRecipeDecorationMaxItems, recipe);
                    if (ReplacementLoadingSpritePerPart != null && ReplacementLoadingSpritePerPart.ContainsKey(recipe))
                    foreach (string recipePart in ReplacementLoadingSpritePerPart[recipe])
                    {
                        print += "\n Part:";
                        foreach (char c in recipePart)
                        {
                            print += "\n LoadingSprite: " + c;
                        }
                    }

                }
                foreach (string recipe in ReplacementRecipes[book])
                {
                    print += "\n PrevRecipe: " + recipe;
                }
            }
        }
        if (ReplacementPreviewRecipes != null)
        {
            foreach (string book in ReplacementPreviewRecipes.Keys)
            {
                print += "\nPreviewCookbook: " + book;
                foreach (string recipe in ReplacementPreviewRecipes[book])
                {
                    print += "\n PrevRecipe: " + recipe;
                }
            }
        }

        if(!string.IsNullOrEmpty(ReplacementMoreGamesLink))
        {
            print += "\nMoreGamesLink: " + ReplacementMoreGamesLink;
        }

        // Minigame overrides print only when all four dictionaries exist. The recipe names come
        // from the time dictionary alone, so a recipe with only score or type overrides is not
        // listed.
        if(ReplacementMinigameTimePerStep!=null && ReplacementMinigameBasicScorePerStep!=null && ReplacementMinigameMaxScorePerStep!=null && ReplacementMinigameTypePerStep!=null)
        {
            foreach(string step in ReplacementMinigameTimePerStep.Keys)
            {
                print += "\n Step: " + step;
                for(int i=0; i< ReplacementMinigameTimePerStep[step].Count; i++)
                {
                    // Labels count from 1, so list entry 0 prints as "MinigameTime 1". The other
                    // three values print only when their list reaches the same index.
                    print += "\n MinigameTime " + (i+1) + ": " + ReplacementMinigameTimePerStep[step][i];
                    if(ReplacementMinigameBasicScorePerStep.ContainsKey(step) && ReplacementMinigameBasicScorePerStep[step].Count>i)
                    {
                        print += "\n MinigameBasicScore " + (i + 1) + ": " + ReplacementMinigameBasicScorePerStep[step][i];
                    }
                    if (ReplacementMinigameMaxScorePerStep.ContainsKey(step) && ReplacementMinigameMaxScorePerStep[step].Count > i)
                    {
                        print += "\n MinigameMaxScore " + (i + 1) + ": " + ReplacementMinigameMaxScorePerStep[step][i];
                    }
                    if (ReplacementMinigameTypePerStep.ContainsKey(step) && ReplacementMinigameTypePerStep[step].Count > i)
                    {
                        print += "\n MinigameType " + (i + 1) + ": " + ReplacementMinigameTypePerStep[step][i];
                    }
                }
            }
        }

        return print;
    }

    /// <summary>
    /// Turns a lookup into text: a dictionary holding "soup" → 120 gives "120" for key "soup". A
    /// null dictionary or a missing key gives "", and so does a null value, since concatenating
    /// null with a string yields the string.
    /// </summary>
    private static string ValueOrEmpty<T>(Dictionary<string, T> dict, string key)
    {
        T value;
        return dict != null && dict.TryGetValue(key, out value) ? "" + value : "";
    }
}
