/*
 * Checks the balancing data that BalancingDataProvider reads from the shipped data files, and how
 * a replacement-settings JSON object overrides it. The first test reads cookbooks, recipes,
 * cities, deco groups, shop bundles and achievements as shipped. The other two tests pass
 * replacement JSON through Replace and read the values back through the same provider getters. The
 * provider is called statically, so replaced settings would outlive a test. For that reason each
 * test that replaces settings puts NoReplacements back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LitJson;
using UnityEngine;
using Xunit;

namespace SarasCookingClass.Tests
{
	public class BalancingTests
	{
		/// <summary>
		/// Key of the first recipe of the first cookbook. The tests use it as a recipe key and also
		/// as the section key for minigame and part-sprite replacements.
		/// </summary>
		const string Pizza = "recipe_travel1_pizzatricolore";
		/// <summary>
		/// A replacement object whose sections are present but empty. Passing it back through
		/// Replace lets later tests read shipped values again. It has no version, link or cookbooks
		/// keys, and the theory below shows that the provider accepts that.
		/// </summary>
		const string NoReplacements = "{'recipesminigames':{},'recipes':{},'partsprites':{},'ItemList':{},'CityList':{},'StartingCurrency':'0','ShopBundleList':{}}";

		[Fact]
		public void GameDataComesFromTheShippedFiles()
		{
			List<CookbookData> cookbooks = BalancingDataProvider.GetCookbooks().CookbooksPerApp();
			// Flattens the recipe names of every cookbook, in cookbook order, into one list of
			// balancing records, so recipes[0] is the first recipe of the first cookbook.
			var recipes = cookbooks.SelectMany(c => c.GetRecipes().RecipeNames).Select(BalancingDataProvider.GetRecipeBalancingData).ToList();
			var errors = new StringWriter();
			// Debug.LogError writes to Console.Error here, so the error stream is swapped for a
			// StringWriter while the unknown recipe is looked up. The finally block restores it
			// even if the lookup throws.
			TextWriter stderr = Console.Error;
			Console.SetError(errors);
			RecipeBalancingData missing;
			// An unknown key gives neither an exception nor null: the test expects a record with a
			// null NameId and an error line that names the key.
			try { missing = BalancingDataProvider.GetRecipeBalancingData("recipe_travel99_nofile"); }
			finally { Console.SetError(stderr); }

			Assert.Equal(new[] { "gen_lbl_cookbook_italy", "gen_lbl_cookbook_mexican" }, cookbooks.Select(c => c.NameId));
			Assert.Equal(MultiAppMgr.GetMultiAppData().AppId, cookbooks[0].AppId);
			// Twelve of the listed recipes have exactly four parts.
			Assert.Equal(12, recipes.Count(r => r.RecipeParts.Count == 4));
			// Assert.Same checks identity, so looking a recipe up by name again must return the
			// same record instance as the flattened list.
			Assert.Same(recipes[0], BalancingDataProvider.GetRecipeBalancingData(Pizza));
			Assert.Equal(("gen_lbl_pizzatricolore", "gen_lbl_cityname_venice", 1), (recipes[0].NameId, recipes[0].Cityname, recipes[0].Citynumber));
			Assert.Equal(new[] { "gen_lbl_cityname_venice", "gen_lbl_cityname_pisa", "gen_lbl_cityname_chichenitza", "gen_lbl_cityname_mexicocity" }, BalancingDataProvider.GetCityBalancingData().GetOrderedCityList().Select(c => c.GetCityName()));
			DecoItemListBalancingData[] groups = BalancingDataProvider.GetDecoitemBalancingData().GetOrderedGroups();
			Assert.Equal(new[] { "Candy", "Fruit", "Items", "Savory", "Vegetable" }, groups.Select(g => g.GetGroupName()));
			// Start items are gathered across the ordered groups, so they follow group order first
			// and item order within each group.
			Assert.Equal(new[] { "wrappedcandy", "cherries", "olive", "basilleaves" }, groups.SelectMany(g => g.GetDecoitems()).Where(i => i.IsStartItem()).Select(i => i.GetSpriteName()));
			Assert.Equal(new[] { "shop_bundleitaly_name", "shop_bundlemexico_name", "shop_bundlesweets_name" }, BalancingDataProvider.GetShopBundlesBalancingData().GetOrderedBundleList().Select(b => b.GetBundleName()));
			Assert.Equal(new[] { "achievement_firstrecipe", "achievement_allrecipes" }, BalancingDataProvider.GetGlobalBalancingData().GetAchievementDefinitions().Select(a => a.Id));
			Assert.Null(missing.NameId);
			Assert.Contains("recipe_travel99_nofile is NULL", errors.ToString());
		}

		[Fact]
		public void ReplacementSettingsOverrideTheShippedValues()
		{
			// Boots from a fresh profile. m_RecipeProgress is the transform whose part icons later
			// show the replaced loading sprites.
			TestSetup.FirstStart();
			Transform progress = TestSetup.Boot().m_RecipeProgress;
			// The JSON uses single-quoted strings and changes one entry per section. The
			// part-sprite keys are built as Pizza plus _part01 to _part04, and each maps to
			// LoadingSprite p1 to p4.
			Replace(@"{'majorversion':'2','minorversion':'7','moregameslink':'http://games',
				'recipesminigames':{'" + Pizza + @"':{'steplist':{'1':{'MinigameTime':'1.5','MinigameBasicScore':'25','MinigameMaxScore':'70','MinigameType':'wait'}}}},
				'recipes':{'gen_lbl_pizzatricolore':{'ScoreLow':'10','ScoreMed':'20','ScoreHigh':'30','Citynumber':'3','Cityname':'gen_lbl_cityname_pisa','UnlockableDecoItem':'cactus','DecorationMaxItems':'5'}},
				'partsprites':{'" + Pizza + "':{'partlist':{" + string.Join(",", Enumerable.Range(1, 4).Select(i => "'" + Pizza + "_part0" + i + "':{'LoadingSprite':'p" + i + "'}")) + @"}}},
				'ItemList':{'Fruit':{'GroupOrder':'0','Items':{'strawberry':{'Startitem':'true','Order':'0'}}}},
				'CityList':{'gen_lbl_cityname_mexicocity':{'Order':'0'}},
				'StartingCurrency':'150',
				'ShopBundleList':{'shop_bundlesweets_name':{'DecoItem1':'olive','DecoItem2':'a','DecoItem3':'b','DecoItem4':'c','New':'false','Visible':'false','Order':'3','Price':'99'}},
				'cookbooks':{'gen_lbl_cookbook_italy':{'RecipeList':{'0':'recipe_travel2_risotto','1':'" + Pizza + "'},'PreviewRecipeList':{'0':'recipe_travel3_tiramisu'}}}}");
			// Restoring NoReplacements in finally keeps a failed assertion from leaving these
			// overrides in place for other tests.
			try
			{
				ReplacementSettingsData settings = BalancingDataProvider.GetReplacementSettings();
				RecipeBalancingData pizza = BalancingDataProvider.GetRecipeBalancingData(Pizza);
				RecipeBalancingData risotto = BalancingDataProvider.GetRecipeBalancingData("recipe_travel2_risotto");
				Recipe recipe = new Recipe(Pizza);
				RecipeStep[] steps = recipe.m_RecipeParts.Select(p => p.m_RecipeSteps[0]).ToArray();
				List<CookbookData> cookbooks = BalancingDataProvider.GetCookbooks().CookbooksPerApp();
				DecoItemListBalancingData firstGroup = BalancingDataProvider.GetDecoitemBalancingData().GetOrderedGroups()[0];
				ShopBundleBalancingData sweets = BalancingDataProvider.GetShopBundlesBalancingData().GetOrderedBundleList()[2];

				Assert.Equal((2, 7, "http://games"), (settings.MajorVersion, settings.MinorVersion, settings.ReplacementMoreGamesLink));
				Assert.Equal((10, 20, 30, "gen_lbl_cityname_pisa", 3, "cactus", 5), (pizza.GetScoreLow(), pizza.GetScoreMed(), pizza.GetScoreHigh(), pizza.GetCityName(), pizza.GetCityNumber(), pizza.getUnlockableDecoItem(), pizza.getDecorationMaxItems()));
				// Risotto has no entry under 'recipes', so it keeps its shipped scores and city
				// even though it now sits in the replaced cookbook list.
				Assert.Equal((100, "gen_lbl_cityname_venice", 2), (risotto.GetScoreLow(), risotto.GetCityName(), risotto.GetCityNumber()));
				// Part N's icon under the progress transform shows sprite pN, which traces the
				// generated partlist keys through to the UI.
				Assert.Equal(new[] { "p1", "p2", "p3", "p4" }, Enumerable.Range(1, 4).Select(i => progress.Find("Animation/Part" + i + "/Animation/1_Image/Icon").GetComponent<UISprite>().spriteName));
				// Only step '1' of the pizza's steplist is replaced, so the first step of the
				// first part reads wait, 1.5, 25 and 70.
				Assert.Equal(("wait", 1.5, 25, 70), (steps[0].m_BalancingData.GetStepMinigameType(0)[0], steps[0].m_BalancingData.GetStepMinigameTime(0)[0], steps[0].m_BalancingData.GetStepMinigameBasicScore(0)[0], steps[0].m_BalancingData.GetStepMinigameMaxScore(0)[0]));
				// The first step of the third part is not in the steplist, so it keeps its shipped
				// type, drag.
				Assert.Equal("drag", steps[2].m_BalancingData.GetStepMinigameType(steps[2].m_StepNo)[0]);
				// The Italian cookbook now lists risotto and then pizza (keys 0 and 1), followed
				// by its single preview recipe.
				Assert.Equal(new[] { "recipe_travel2_risotto", Pizza, "recipe_travel3_tiramisu" }, cookbooks[0].GetRecipes().RecipeNames.Concat(cookbooks[0].PreviewRecipeList.RecipeNames));
				// The Mexican cookbook had no replacement entry, so it keeps its six recipes and
				// has no preview list at all, rather than an empty one.
				Assert.Equal(6, cookbooks[1].GetRecipes().RecipeNames.Count);
				Assert.Null(cookbooks[1].PreviewRecipeList);
				// Giving Mexico City Order 0 moves it ahead of Venice, which is first in the
				// shipped data.
				Assert.Equal("gen_lbl_cityname_mexicocity", BalancingDataProvider.GetCityBalancingData().GetOrderedCityList()[0].GetCityName());
				// Fruit, with GroupOrder 0, becomes the first group, and strawberry, with Order 0
				// and Startitem true, becomes its first item.
				Assert.Equal(("Fruit", "strawberry", true), (firstGroup.GetGroupName(), firstGroup.GetOrderedDecoitems()[0].GetSpriteName(), firstGroup.GetOrderedDecoitems()[0].IsStartItem()));
				Assert.Equal(150f, BalancingDataProvider.GetStartingCurrency());
				// The sweets bundle is third in the ordered list. Its price, first item and both
				// flags come from the replacement, with the flags parsed from the strings 'false'.
				Assert.Equal((99, "olive", false, false), (sweets.GetPrice(), sweets.GetDecoItem1(), sweets.IsNew(), sweets.IsVisible()));
			}
			finally
			{
				Replace(NoReplacements);
			}
		}

		[Theory]
		[InlineData("majorversion")]
		[InlineData("moregameslink")]
		[InlineData("cookbooks")]
		[InlineData("recipesminigames")]
		[InlineData("ShopBundleList")]
		public void SettingsMayLackAnyOfTheirSections(string missingKey)
		{
			// Every section the provider reads, with StartingCurrency fixed at 5 as the value
			// checked after parsing.
			string[] entries = { "'majorversion':'1'", "'moregameslink':'url'", "'cookbooks':{}", "'recipesminigames':{}", "'recipes':{}", "'partsprites':{}", "'ItemList':{}", "'CityList':{}", "'StartingCurrency':'5'", "'ShopBundleList':{}" };
			// Each entry is matched by its quoted key including the closing quote, so dropping
			// recipesminigames leaves 'recipes' in place. For cookbooks, for example, the result
			// holds the other nine entries.
			string json = "{" + string.Join(",", entries.Where(e => !e.StartsWith("'" + missingKey + "'"))) + "}";
			try
			{
				Replace(json);
				// The currency still reads 5, which shows that a missing section neither stops
				// parsing nor discards the other sections.
				Assert.Equal(5f, BalancingDataProvider.GetStartingCurrency());
			}
			finally
			{
				Replace(NoReplacements);
			}
		}

		/// <summary>
		/// Every replacement and every reset in these tests goes through this helper, so all of
		/// them reach the same versioned setter.
		/// </summary>
		static void Replace(string json)
		{
			BalancingDataProvider.SetReplacementSettingsWithVersionCheck(JsonMapper.ToObject(json));
		}
	}
}
