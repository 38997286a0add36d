/*
 * Holds the stored profile: tracks, achievements, recipe points, recipe and decoration unlocks,
 * tutorial and guide flags, audio settings, wallet and usage counters. GetUnlockedDecoItems fills
 * the decoration list from the balancing data on first use. GetParserVersionPropertyName names the
 * field that holds the stored version, and GetParserVersion gives the current version.
 */
using System.Collections.Generic;

/// <summary>
/// The player's profile: progress, settings and counters, stored as a whole by the profile manager.
/// </summary>
public class Player : ISerializedPlayerProfile
{
    /// <summary>
    /// A new profile starts with the same version that GetParserVersion returns.
    /// </summary>
    public string ParserVersion = "1.0.0";

    public List<Track> Tracks;
    public List<Achievement> Achievements;
    public List<RecipePoints> RecipePoints;
    public List<string> UnlockedRecipies;
    public List<string> LockedRecipies;
    public List<string> UnlockedDecoItems;

    public string GuidMarkerSettings;
    public bool GuidMarkerPopup;
    public bool GuidMarkerPopupEnable;

    public bool ScrollTutorialDone;
    public bool StirringTutorialDone;
    public bool WaitingTutorialDone;
    public bool SlicingTutorialDone;
    public bool DragndropTutorialDone;

    public int MusicSettings;
    public int SoundSettings;

    public float Wallet;

    public int CountAppStarts;
    public int CountShopVisits;
    public int CountGalleryVisits;
    public int CountDeletedPictures;
    public int[] Recipesplayed;
    public int[] RecipeDetailsVisits;
    public int[] RecipeOverviewVisits;
    public float PlayTime;

    public bool hasBought;
    public int scc1clicks;
    public int brandpageclicks;
    public int bundleCount;

    public List<string> GetUnlockedDecoItems()
    {
        // Seeding happens only while the list is null, so a stored empty list stays empty. Groups
        // and items are walked in sorted order: for example, group A with start item a1 and group
        // B with b2 gives [a1, b2].
        if (UnlockedDecoItems == null)
        {
            UnlockedDecoItems = new List<string>();
            foreach (DecoItemListBalancingData group in BalancingDataProvider.GetDecoitemBalancingData().GetOrderedGroups())
            {
                foreach (DecoItemBalancingData item in group.GetOrderedDecoitems())
                {
                    if (item.IsStartItem())
                        UnlockedDecoItems.Add(item.GetSpriteName());
                }
            }
        }
        return UnlockedDecoItems;
    }

    public string GetParserVersion()
    {
        return "1.0.0";
    }

    public string GetParserVersionPropertyName()
    {
        return "ParserVersion";
    }
}
