/*
 * Static helpers that read and change the current player profile held by ProfileMgr<Player>. They
 * create a new player with default settings and keep the wallet and star totals, the recipe and
 * cookbook lock state, the tutorial flags and the usage counters. Apart from
 * CreateNewPlayerAndWorld, no method here calls a save, so changes stay on the in-memory current
 * profile. Every method that touches CurrentProfile needs a loaded profile.
 */
using System;
using System.Collections.Generic;

class PlayerOperations
{
    /// <summary>
    /// Fetched from ProfileMgr on every access; nothing is cached here.
    /// </summary>
    public static Player CurrentPlayer
    {
        get { return ProfileMgr<Player>.GetProfileMgr().CurrentProfile; }
    }

    public static bool CreateNewPlayerAndWorld()
    {
        // Every list starts empty, so later Contains and Add calls work. The three per-recipe
        // counter arrays get 12 slots, and the wallet starts at the balancing data's starting
        // currency.
        Player player = new Player();
        player.Tracks = new List<Track>();
        player.Achievements = new List<Achievement>();
        player.RecipePoints = new List<RecipePoints>();
        player.UnlockedRecipies = new List<string>();
        player.LockedRecipies = new List<string>();
        player.GuidMarkerSettings = GuidMarkerSetting.On.ToString();
        player.GuidMarkerPopup = false;
        player.GuidMarkerPopupEnable = false;
        player.ScrollTutorialDone = false;
        player.MusicSettings = (int)Settings.On;
        player.SoundSettings = (int)Settings.On;
        player.StirringTutorialDone = false;
        player.WaitingTutorialDone = false;
        player.SlicingTutorialDone = false;
        player.DragndropTutorialDone = false;
		player.Wallet = BalancingDataProvider.GetStartingCurrency();
        player.CountAppStarts = 0;
        player.Recipesplayed = new int[12];
        player.CountShopVisits = 0;
        player.CountGalleryVisits = 0;
        player.RecipeDetailsVisits = new int[12];
        player.RecipeOverviewVisits = new int[12];
        player.PlayTime = 0f;
        player.hasBought = false;
        player.scc1clicks = 0;
        player.brandpageclicks = 0;
        player.bundleCount = 0;

        // InitAchievements works on CurrentPlayer rather than the local variable, so it runs only
        // after this save; the final save stores what both init steps changed.
        ProfileMgr<Player>.GetProfileMgr().SaveProfile(player);

        InitAchievements();
        InitPremium();

        ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();

        // Always returns true; no failure is reported.
        return true;
    }

    static void InitPremium()
    {
        DIContainer.GetPremiumService().LoadPremiumCurrency();
        // After loading premium currency, the new player is granted 2000 free premium currency.
        DIContainer.GetPremiumService().AddFreePremiumCurrency(2000);
    }

    static void InitAchievements()
    {
        // Each achievement definition from the global balancing data is initialised into the
        // current player's Achievements list.
        foreach (Achievement achievement in BalancingDataProvider.GetGlobalBalancingData().GetAchievementDefinitions())
        {
            DIContainer.GetAchievementService().InitializeAchievement(CurrentPlayer.Achievements, achievement);
        }
    }

    public static void AddToWallet(float stars)
    {
        // Wallet keeps fractional stars, which are only rounded when read through GetSoftCurrency.
        ProfileMgr<Player>.GetProfileMgr().CurrentProfile.Wallet += stars;
    }

    public static int GetSoftCurrency()
    {
        // Convert.ToInt32 rounds to the nearest integer, with ties to even, e.g. a wallet of 12.5
        // gives 12 and 13.5 gives 14.
        return Convert.ToInt32(ProfileMgr<Player>.GetProfileMgr().CurrentProfile.Wallet);
    }

    public static RecipePoints GetRecipePointsByNameID(string NameId)
    {
        List<RecipePoints> recipePoints = ProfileMgr<Player>.GetProfileMgr().CurrentProfile.RecipePoints;

        // Linear search that returns the first entry whose RecipeNameId equals NameId,
        // case-sensitive, or null if none does.
        foreach (RecipePoints r in recipePoints)
        {
            if (r.RecipeNameId.Equals(NameId))
                return r;
        }

        return null;
    }

    public static void SetNewHighscore(RecipePoints newHighscore)
    {
        List<RecipePoints> recipePoints = ProfileMgr<Player>.GetProfileMgr().CurrentProfile.RecipePoints;

        bool exits = false;
        int availableEntryIndex = -1;

        // The first entry with the same RecipeNameId is removed and the new one appended, so the
        // replaced recipe moves to the end of the list. With no match the new entry is just added.
        // Scores are not compared here.
        foreach (RecipePoints r in recipePoints)
        {
            if (r.RecipeNameId.Equals(newHighscore.RecipeNameId))
            {
                exits = true;
                availableEntryIndex = recipePoints.IndexOf(r);
                break;
            }
        }

        if (exits)
            ProfileMgr<Player>.GetProfileMgr().CurrentProfile.RecipePoints.RemoveAt(availableEntryIndex);

        ProfileMgr<Player>.GetProfileMgr().CurrentProfile.RecipePoints.Add(newHighscore);
    }

    public static void AddScore(RecipePoints points)
    {
        // Appends without checking for an existing entry, so a recipe can have several entries;
        // the per-recipe sums below count only the first.
        ProfileMgr<Player>.GetProfileMgr().CurrentProfile.RecipePoints.Add(points);
    }

    public static int GetCollectedStars()
    {
        // Sums RecipeStars over every entry, duplicates included.
        int stars = 0;
        List<RecipePoints> recipePoints = ProfileMgr<Player>.GetProfileMgr().CurrentProfile.RecipePoints;

        foreach (RecipePoints p in recipePoints)
        {
            stars += p.RecipeStars;
        }

        return stars;
    }

    public static int GetCollectedStarsInCookbook(CookbookData data)
    {
        int stars = 0;
        List<RecipePoints> recipePoints = ProfileMgr<Player>.GetProfileMgr().CurrentProfile.RecipePoints;

        // For each recipe in the cookbook only the first matching entry counts, e.g. recipes A and
        // B with entries A=3, B=2, A=1 give 5.
        foreach (string rId in data.GetRecipes().RecipeNames)
        {
            foreach (RecipePoints p in recipePoints)
            {
                if (p.RecipeNameId.Equals(rId))
                {
                    stars += p.RecipeStars;
                    break;
                }
            }
        }

        return stars;
    }

    public static int GetCollectedStarsInRecipe(string name)
    {
        // Gives the first matching entry's stars, or 0 when the recipe has no entry.
        int starts = 0;

        List<RecipePoints> recipePoints = ProfileMgr<Player>.GetProfileMgr().CurrentProfile.RecipePoints;

        foreach (RecipePoints p in recipePoints)
        {
            if (p.RecipeNameId.Equals(name))
            {
                starts += p.RecipeStars;
                break;
            }
        }

        return starts;
    }

    public static void UnlockRecipe(string name)
    {
        // Names are stored lower-cased, so "Pasta" and "pasta" unlock the same recipe. A repeat
        // call returns early and leaves the loaded recipe untouched.
        if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.UnlockedRecipies.Contains(name.ToLower()))
            return;

        ProfileMgr<Player>.GetProfileMgr().CurrentProfile.UnlockedRecipies.Add(name.ToLower());
        Recipe tmp = RecipeMgr.GetRecipeByName(name);
        if (tmp != null) tmp.m_BalancingData.RecipeType = RecipeType.unlocked;
    }

    public static RecipeType GetRecipeType(string name)
    {
        // Lookup order is the profile's unlocked list, then its locked list, then the recipe's
        // balancing data, with unlocked as the default when no recipe of that name is found.
        if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.UnlockedRecipies.Contains(name.ToLower()))
            return RecipeType.unlocked;
        if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.LockedRecipies.Contains(name.ToLower()))
            return RecipeType.locked;
        Recipe tmp = RecipeMgr.GetRecipeByName(name);
        if (tmp != null) return tmp.m_BalancingData.RecipeType;
        return RecipeType.unlocked;
    }

    public static RecipeType GetCookbookType(CookbookData cookbook)
    {
        // Cookbooks share the recipes' unlocked and locked lists, keyed by their lower-cased
        // ReferenceName.
        if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.UnlockedRecipies.Contains(cookbook.ReferenceName.ToLower()))
            return RecipeType.unlocked;
        if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.LockedRecipies.Contains(cookbook.ReferenceName.ToLower()))
            return RecipeType.locked;
        if (cookbook != null) return cookbook.CookbookType;
        return RecipeType.unlocked;
    }

    public static string GetRecipeIconName(string ident)
    {
        // Only "gen_lbl" is replaced, so "gen_lbl_soup" becomes "Recipe_soup"; any other string
        // comes back unchanged.
        if (ident.Contains("gen_lbl_"))
        {
            ident = ident.Replace("gen_lbl", "Recipe");
            return ident;
        }
        else
        {
            return ident;
        }
    }

    public static string GetRecipeIconAtlasName(string ident)
    {
        // Uses the last two underscore-separated parts, e.g. "Recipe_soup_tomato" gives
        // "Icons_soup_tomato". Input without an underscore is returned as is.
        string[] parts = ident.Split('_');

        if (parts.Length >= 2)
            return "Icons" + "_" + parts[parts.Length - 2] + "_" + parts[parts.Length - 1];
        else
            return ident;

    }

    public static List<string> GetUnlockedDecorationItems()
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GetUnlockedDecoItems();
    }

    public static void AddNewDecoItem(string decoItemName)
    {
        // The name is added only when it is not already in the list.
        if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GetUnlockedDecoItems().Contains(decoItemName))
            return;

        ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GetUnlockedDecoItems().Add(decoItemName);
    }

    public static bool IsDragnDropTutorialDone()
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.DragndropTutorialDone;
    }

    public static void DragnDropTutorialFinished()
    {
        ProfileMgr<Player>.GetProfileMgr().CurrentProfile.DragndropTutorialDone = true;
    }

    public static bool IsWaitingTutorialDone()
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.WaitingTutorialDone;
    }

    public static void WaitingTutorialFinished()
    {
        ProfileMgr<Player>.GetProfileMgr().CurrentProfile.WaitingTutorialDone = true;
    }

    public static bool IsSlicingTutorialDone()
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.SlicingTutorialDone;
    }

    public static void SlicingTutorialFinished()
    {
        ProfileMgr<Player>.GetProfileMgr().CurrentProfile.SlicingTutorialDone = true;
    }

    public static bool IsStirringTutorialDone()
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.StirringTutorialDone;
    }

    public static void StirringTutorialFinished()
    {
        ProfileMgr<Player>.GetProfileMgr().CurrentProfile.StirringTutorialDone = true;
    }

    public static int GetApplicationStarts()
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.CountAppStarts;
    }

    public static void IncreaseAppStart()
    {
        ++ProfileMgr<Player>.GetProfileMgr().CurrentProfile.CountAppStarts;
    }

    public static int GetRecipePlayCount(int recipeNumber)
    {
        // On profiles made by CreateNewPlayerAndWorld, the array has 12 slots, so valid recipe
        // numbers are 0 to 11; any other number throws IndexOutOfRangeException.
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.Recipesplayed[recipeNumber];
    }

    public static void IncreaseRecipePlayCount(int recipeNumber)
    {
        ++ProfileMgr<Player>.GetProfileMgr().CurrentProfile.Recipesplayed[recipeNumber];
    }

    public static int CountUnlockedRecipes()
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.UnlockedRecipies.Count;
    }

    public static int GetShopVisits()
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.CountShopVisits;
    }

    public static void IncreaseShopVisit()
    {
        ++ProfileMgr<Player>.GetProfileMgr().CurrentProfile.CountShopVisits;
    }

    public static int GetGalleryVisits()
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.CountGalleryVisits;
    }

    public static void IncreaseGalleryVisit()
    {
        ++ProfileMgr<Player>.GetProfileMgr().CurrentProfile.CountGalleryVisits;
    }

    public static int GetDeletedPictures()
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.CountDeletedPictures;
    }

    public static void IncreaseDeletedPictures()
    {
        ++ProfileMgr<Player>.GetProfileMgr().CurrentProfile.CountDeletedPictures;
    }

    public static int GetRecipeDetailVisits(int recipeNumber)
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.RecipeDetailsVisits[recipeNumber];
    }

    public static void IncreaseRecipeDetailsVisits(int recipeNumber)
    {
        ++ProfileMgr<Player>.GetProfileMgr().CurrentProfile.RecipeDetailsVisits[recipeNumber];
    }

    public static int GetRecipeOverviewVisits(int recipeNumber)
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.RecipeOverviewVisits[recipeNumber];
    }

    public static void IncreaseRecipeOverviewVisits(int recipeNumber)
    {
        ++ProfileMgr<Player>.GetProfileMgr().CurrentProfile.RecipeOverviewVisits[recipeNumber];
    }

    public static float GetPlayTime()
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.PlayTime;
    }

    public static void IncreasePlayTime(float playTime)
    {
        // Play time is kept as a running float total in whatever unit the callers pass.
        ProfileMgr<Player>.GetProfileMgr().CurrentProfile.PlayTime += playTime;
    }

    public static bool HasMadePurchase()
    {
        // This class never sets hasBought apart from the false default.
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.hasBought;
    }

    public static void IncreaseScc1Clicks()
    {
        ++ProfileMgr<Player>.GetProfileMgr().CurrentProfile.scc1clicks;
    }

    public static int GetScc1Clicks()
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.scc1clicks;
    }

    public static void IncreaseBrandPageClicks()
    {
        ++ProfileMgr<Player>.GetProfileMgr().CurrentProfile.brandpageclicks;
    }

    public static int GetBrandPageClicks()
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.brandpageclicks;
    }

    public static void IncreaseBundleCount()
    {
        ++ProfileMgr<Player>.GetProfileMgr().CurrentProfile.bundleCount;
    }

    public static int GetBundleCount()
    {
        return ProfileMgr<Player>.GetProfileMgr().CurrentProfile.bundleCount;
    }
}
