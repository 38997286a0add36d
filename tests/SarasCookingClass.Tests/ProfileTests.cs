/*
 * Tests for the player profile: a new player's stored defaults, saving and reading back across a
 * restart, how progress is counted, purchase and restore events, gestures reaching the input
 * service, and how a recipe's type is resolved. Most tests start with TestSetup.FirstStart, which
 * resets the engine and points PlayerPrefs at a new temporary folder, and then create a player.
 * TestSetup.Restart resets the engine and reloads PlayerPrefs from that folder's file, so after it
 * only what was saved is left. Handlers added to static events are removed in finally blocks so
 * later tests never receive them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellanor.SarasCookingClass.Services;
using UnityEngine;
using Xunit;

namespace SarasCookingClass.Tests
{
	public class ProfileTests
	{
		/// <summary>
		/// Looked up again on every access rather than cached, so after a restart each use goes
		/// through GetProfileMgr anew.
		/// </summary>
		static IProfileMgr<Player> Profiles { get { return ProfileMgr<Player>.GetProfileMgr(); } }

		[Fact]
		public void NewPlayerIsStoredWithDefaultsAchievementsAndFreePremiumCurrency()
		{
			TestSetup.FirstStart();

			PlayerOperations.CreateNewPlayerAndWorld();
			// Restarting before the load makes every assertion below read values back from the
			// PlayerPrefs file, not from the player object still in memory.
			TestSetup.Restart();

			Assert.True(Profiles.LoadCurrentProfile());
			Player player = PlayerOperations.CurrentPlayer;
			Assert.Equal("On", player.GuidMarkerSettings);
			Assert.Equal(1, player.MusicSettings);
			Assert.Equal(1, player.SoundSettings);
			Assert.Equal(0, PlayerOperations.GetSoftCurrency());
			Assert.Equal(12, player.RecipeOverviewVisits.Length);
			Assert.NotEmpty(player.Achievements);
			// Assert.Equal on two sequences checks count and order, so the player's achievements
			// must follow the balancing definitions one for one.
			Assert.Equal(BalancingDataProvider.GetGlobalBalancingData().GetAchievementDefinitions().Select(a => a.Id), player.Achievements.Select(a => a.Id));
			Assert.True(DIContainer.GetPremiumService().LoadPremiumCurrency());
			// Premium currency is loaded by its own service rather than from the profile; a new
			// player's balance is expected to be 2000.
			Assert.Equal(2000, DIContainer.GetPremiumService().GetPremiumCurrency());
		}

		[Fact]
		public void SavedProfileIsReadBackAfterARestart()
		{
			TestSetup.FirstStart();
			PlayerOperations.CreateNewPlayerAndWorld();
			PlayerOperations.UnlockRecipe("Recipe_Travel5_Spaghetti");
			PlayerOperations.AddToWallet(7f);
			PlayerOperations.SlicingTutorialFinished();
			Profiles.SaveCurrentProfile();
			// This amount is added after the save, so the restart drops it and the wallet reads
			// back 7, not 107.
			PlayerOperations.AddToWallet(100f);

			TestSetup.Restart();

			Assert.True(Profiles.LoadCurrentProfile());
			// Unlocked with mixed case and queried in lower case, so the lookup is expected to
			// match regardless of case.
			Assert.Equal(RecipeType.unlocked, PlayerOperations.GetRecipeType("recipe_travel5_spaghetti"));
			Assert.Equal(7, PlayerOperations.GetSoftCurrency());
			Assert.True(PlayerOperations.IsSlicingTutorialDone());
			Assert.False(PlayerOperations.IsStirringTutorialDone());
		}

		[Fact]
		public void ProgressOfThePlayerIsCounted()
		{
			TestSetup.FirstStart();
			PlayerOperations.CreateNewPlayerAndWorld();
			CookbookData cookbook = BalancingDataProvider.GetCookbooks().CookbooksPerApp()[0];
			string first = cookbook.GetRecipes().RecipeNames[0], second = cookbook.GetRecipes().RecipeNames[1];

			PlayerOperations.SetNewHighscore(new RecipePoints { RecipeNameId = first, RecipeScore = 100, RecipeStars = 1 });
			PlayerOperations.SetNewHighscore(new RecipePoints { RecipeNameId = second, RecipeScore = 200, RecipeStars = 2 });
			// A higher score for the same recipe replaces its entry: first now holds 300 points
			// and 3 stars, and the cookbook total is 3 + 2 = 5.
			PlayerOperations.SetNewHighscore(new RecipePoints { RecipeNameId = first, RecipeScore = 300, RecipeStars = 3 });
			PlayerOperations.UnlockRecipe("Recipe_Travel4_ChickenLasagne");
			// The wallet reads this back as 3, so 2.6 is not truncated.
			PlayerOperations.AddToWallet(2.6f);
			PlayerOperations.AddNewDecoItem("italyflag");
			// The second add of the same item leaves one entry; the asserted list is the new
			// player's four items followed by italyflag.
			PlayerOperations.AddNewDecoItem("italyflag");
			PlayerOperations.DragnDropTutorialFinished();
			PlayerOperations.IncreaseRecipePlayCount(11);
			PlayerOperations.IncreaseRecipePlayCount(11);

			Assert.Equal(300f, PlayerOperations.GetRecipePointsByNameID(first).RecipeScore);
			Assert.Equal(3, PlayerOperations.GetCollectedStarsInRecipe(first));
			Assert.Equal(5, PlayerOperations.GetCollectedStarsInCookbook(cookbook));
			Assert.Equal(RecipeType.unlocked, PlayerOperations.GetRecipeType("recipe_travel4_chickenlasagne"));
			// Recipes that only received a highscore don't count; just the one unlocked recipe
			// does.
			Assert.Equal(1, PlayerOperations.CountUnlockedRecipes());
			Assert.Equal(3, PlayerOperations.GetSoftCurrency());
			Assert.Equal(new[] { "wrappedcandy", "cherries", "olive", "basilleaves", "italyflag" }, PlayerOperations.GetUnlockedDecorationItems());
			Assert.True(PlayerOperations.IsDragnDropTutorialDone());
			Assert.Equal(2, PlayerOperations.GetRecipePlayCount(11));
		}

		/// <summary>
		/// Unpaid: purchase and restore each fail, giving no items and two failures. Paid: the
		/// product is reported twice, once by the purchase and once by the restore.
		/// </summary>
		[Theory]
		[InlineData(false, "bundle_all_recipes", "")]
		[InlineData(true, "bundle_city2_recipes", "bundle_city2_recipes bundle_city2_recipes")]
		public void PurchaseAndRestoreAreAnsweredAsTheStoreIsPaid(bool paid, string product, string purchased)
		{
			var items = new List<string>();
			int failed = 0;
			Action<PurchaseArgs> onPurchased = args => items.Add(args.m_PurchasedItem);
			Action onFailed = () => failed++;
			PurchaseSystemManager.ItemPurchased += onPurchased;
			PurchaseSystemManager.PurchaseFailed += onFailed;
			if (paid) BillingStore.Paid.Add(product);
			try
			{
				PurchaseSystemManager.PurchaseItem(product);
				PurchaseSystemManager.RestorePurchases();
			}
			finally
			{
				PurchaseSystemManager.ItemPurchased -= onPurchased;
				PurchaseSystemManager.PurchaseFailed -= onFailed;
				BillingStore.Paid.Clear();
			}

			Assert.Equal(purchased, string.Join(" ", items));
			Assert.Equal(paid ? 0 : 2, failed);
		}

		[Fact]
		public void TapDragAndSwipeReachTheInputService()
		{
			// Needs no FirstStart; the test only listens on the input service's events and
			// detaches every handler in finally.
			IInputService input = DIContainer.GetInputService();
			var seen = new List<string>();
			Action<float, float> tap = (x, y) => seen.Add("tap " + x + "," + y);
			Action<float, float> begin = (x, y) => seen.Add("begin " + x + "," + y);
			Action<float, float> move = (x, y) => seen.Add("move " + x + "," + y);
			Action<float, float> end = (x, y) => seen.Add("end " + x + "," + y);
			Action<float, float, DirectionTypes, float> swipe = (x, y, direction, velocity) => seen.Add("swipe " + x + "," + y + " " + direction);
			input.OnTap += tap; input.OnDragBegin += begin; input.OnDragMove += move; input.OnDragEnd += end; input.OnSwipe += swipe;
			try
			{
				FingerGestures.Tap(new Vector2(10, 20));
				FingerGestures.DragBegin(new Vector2(1, 2));
				FingerGestures.DragMove(new Vector2(3, 4));
				// DragEnd takes no position; the end is expected at the last move, 3,4.
				FingerGestures.DragEnd();
				// A swipe is reported as a full drag from 300,50 to 100,60 followed by the swipe
				// itself; x falls by 200, so the direction is Left.
				FingerGestures.Swipe(new Vector2(300, 50), new Vector2(100, 60));
			}
			finally
			{
				input.OnTap -= tap; input.OnDragBegin -= begin; input.OnDragMove -= move; input.OnDragEnd -= end; input.OnSwipe -= swipe;
			}

			Assert.Equal(new[] { "tap 10,20", "begin 1,2", "move 3,4", "end 3,4", "begin 300,50", "move 100,60", "end 100,60", "swipe 300,50 Left" }, seen);
		}

		[Theory]
		[InlineData(null)]
		[InlineData("0.9")]
		public void NoUsableStoredProfileIsNotLoaded(string storedParserVersion)
		{
			TestSetup.FirstStart();
			// null: no profile was ever saved. "0.9": a profile is saved carrying that parser
			// version, which the load is expected to refuse.
			if (storedParserVersion != null)
			{
				PlayerOperations.CreateNewPlayerAndWorld();
				PlayerOperations.CurrentPlayer.ParserVersion = storedParserVersion;
				Profiles.SaveCurrentProfile();
			}
			TestSetup.Restart();

			Assert.False(Profiles.LoadCurrentProfile());
		}

		[Theory]
		[InlineData("cookbook_italy", "", RecipeType.unlocked)]
		[InlineData("", "cookbook_italy", RecipeType.locked)]
		[InlineData("cookbook_italy", "cookbook_italy", RecipeType.unlocked)]
		[InlineData("", "", RecipeType.unlocked)]
		public void RecipeAndCookbookTypeComeFromTheUnlockedThenTheLockedList(string unlocked, string locked, RecipeType expected)
		{
			TestSetup.FirstStart();
			PlayerOperations.CreateNewPlayerAndWorld();
			// An empty string added to either list matches nothing. The unlocked list is checked
			// first, so a name in both lists counts as unlocked, and a name in neither also counts
			// as unlocked.
			PlayerOperations.CurrentPlayer.UnlockedRecipies.Add(unlocked);
			PlayerOperations.CurrentPlayer.LockedRecipies.Add(locked);

			Assert.Equal(expected, PlayerOperations.GetRecipeType("Cookbook_Italy"));
			// The app's first cookbook is expected to resolve exactly like the name Cookbook_Italy
			// in every case.
			Assert.Equal(expected, PlayerOperations.GetCookbookType(BalancingDataProvider.GetCookbooks().CookbooksPerApp()[0]));
		}
	}
}
