/*
 * Drives the end of a cooked recipe through its Result screen: the step between parts, the final
 * scoring with tracking, storage and the ribbon and gift animations, restart, and the rules for
 * ribbons, highscores and city and country completion. ResultScene builds that screen in code
 * whenever the engine loads the level "Result", wiring the same component references its scene
 * file holds. Tests finish a part by tapping kitchen object 1, wait frames until the screen
 * exists, then step the engine clock to fixed moments and check which animation is playing.
 * Tracking lines are checked by capturing Console.Out for the duration of the run.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace SarasCookingClass.Tests
{
	/// <summary>
	/// The "Result" scene as its file holds it: ScoringMgr and ResultAnimationControl on the root, score, ribbons, Sara,
	/// speech bubble, success label, gift, the meal's slot, the continue button with its graph and the restart button.
	/// </summary>
	static class ResultScene
	{
		/// <summary>
		/// Null until the levelLoading handler has built a Result screen.
		/// </summary>
		public static ResultAnimationControl Shown;

		public static void Listen()
		{
			Shown = null;
			// Shown is cleared first so a waiting caller only sees a screen built after this call.
			Application.levelLoading += level => { if (level == "Result") Shown = Build(); };
		}

		/// <summary>Ends the recipe's last part (cooked up to its action) with the given score and runs on to its result screen.</summary>
		public static ResultAnimationControl Finish(float score)
		{
			Listen();
			RecipeMgr.m_ActualRecipe.addScore(score);
			// Tapping kitchen object 1 at its screen position performs the part's action; the
			// recipe then ends and loads "Result", which the handler answers.
			FingerGestures.Tap(CookingScene.OnScreen(GameObject.Find(GameObjectMgr.GetKitchenObjectName(1))));
			while (Shown == null) Engine.Frames(1);
			// One more frame lets the freshly built screen run before it is handed back.
			Engine.Frames(1);
			return Shown;
		}

		static Animation Anim(GameObject root, string path, params string[] clips) { return CookingScene.Anim(CookingScene.Child(root, path), clips); }

		/// <summary>
		/// The root stays inactive while components are added and wired and is activated only at
		/// the end, so in Unity their Awake and OnEnable see every reference already set.
		/// </summary>
		static ResultAnimationControl Build()
		{
			var root = new GameObject("Result");
			root.SetActive(false);
			var scoring = root.AddComponent<ScoringMgr>();
			// ScoringMgr and ResultAnimationControl point at each other; either one missing would
			// leave the other without its partner.
			var result = scoring.m_AnimationControl = root.AddComponent<ResultAnimationControl>();
			result.m_ScoringControl = scoring;
			result.m_Score = Anim(root, "Score", "Enter", "Leave");
			CookingScene.Add<UILabel>(root, "Score/Label");
			result.m_Ribbons = Anim(root, "Ribbons", "Enter", "Leave");
			foreach (string ribbon in new[] { "1_Ribbon1", "2_Ribbon2", "3_Ribbon3" })
			{
				Anim(root, "Ribbons/" + ribbon, "RibbonGained");
				CookingScene.Add<UISprite>(root, "Ribbons/" + ribbon + "/Empty/Icon");
				CookingScene.Child(root, "Ribbons/" + ribbon + "/FX/FX_Result_Ribbon").SetActive(false);
			}
			result.m_SaraCheer = CookingScene.Child(root, "Sara").transform;
			foreach (string sprite in new[] { "Body/Sprite", "Body/Torso/Sprite", "Body/Torso/Head_Front/Headgear_Italy", "Body/Torso/Head_Front/Headgear_Mexico" })
				CookingScene.Add<UISprite>(root, "Sara/" + sprite);
			result.m_BubbleAnim = Anim(root, "SpeechBubble", "Enter");
			result.m_BubbleControl = result.m_BubbleAnim.gameObject.AddComponent<SpeechBubbleControl>();
			result.m_BubbleControl.BubbleContent = CookingScene.Add<UILabel>(root, "SpeechBubble/Label");
			result.m_SuccessLabel = Anim(root, "Success", "Success_Enter", "Success_Leave");
			CookingScene.Child(root, "Success/FX");
			result.m_Gift = Anim(root, "Gift", "GiftEnter", "GiftGained");
			CookingScene.Add<UISprite>(root, "Gift/Icon");
			CookingScene.Add<UILabel>(root, "Gift/Label");
			CookingScene.Child(root, "Gift/FX");
			// One transform serves all three effect fields.
			result.m_ResultSuccessFX = result.m_ResultSuccessAllRibbonsFX = result.m_GiftFX = CookingScene.Child(root, "FX_Result").transform;
			result.m_Audio_Mealfinished = new AudioClip { name = "meal finished", length = 1f };
			result.m_Audio_Perfect_It = new AudioClip { name = "perfect_it", length = 1f };
			var slots = CookingScene.Add<SlotContainer>(root, "2_Background/Slots");
			slots.Slots.Add(CookingScene.Add<WorktopSlotController>(root, "2_Background/Slots/Presentation_1"));
			// The presentation slot starts hidden.
			slots.Slots[0].gameObject.SetActive(false);

			result.m_ContinueButtonAnim = Anim(root, "Continue", "Enter");
			// The collider gives taps something to hit on the continue button.
			result.m_ContinueButtonAnim.gameObject.AddComponent<BoxCollider>().size = new Vector3(100f, 100f, 10f);
			result.m_ContinueButtonAnim.gameObject.AddComponent<Event_UIButtonResultConfirm_Component>();
			// ButtonClicked calls ScoringMgr.RestartRecipe on the root by name when it receives
			// OnClick.
			var restart = CookingScene.Add<ButtonClicked>(root, "Restart");
			restart.m_GameObjectToCall = root;
			restart.m_ScriptToCall = "ScoringMgr";
			restart.m_MethodToCall = "RestartRecipe";
			root.SetActive(true);
			return result;
		}
	}

	public class ResultTests
	{
		const string Tiramisu = "recipe_travel3_tiramisu";

		static GameObject Item(int id) { return GameObject.Find(GameObjectMgr.GetKitchenObjectName(id)); }

		/// <summary>
		/// Console.Out is restored in finally even if run throws; the screen comes back through the
		/// out parameter and the captured text as the return value.
		/// </summary>
		static string Logged(Func<ResultAnimationControl> run, out ResultAnimationControl result)
		{
			TextWriter console = Console.Out;
			var log = new StringWriter();
			Console.SetOut(log);
			try { result = run(); }
			finally { Console.SetOut(console); }
			return log.ToString();
		}

		[Fact]
		public void BetweenPartsTheResultHidesItselfRunsTheApertureAndStartsTheNextPartWithItsIntro()
		{
			CookingStateManager cooking = CookingUi.Start(Tiramisu);
			CookingUi.Continue(cooking);
			ResultScene.Listen();
			// Counting earlier Worktop requests lets the test prove that exactly one more is made
			// between parts.
			int worktops = Application.requestedLevels.Count(l => l == "Worktop");

			FingerGestures.Tap(CookingScene.OnScreen(Item(1)));
			while (ResultScene.Shown == null) Engine.Frames(1);
			// Between parts the screen is built but stays hidden while the loading animation
			// enters.
			Assert.False(ResultScene.Shown.gameObject.activeSelf);
			Assert.True(CoreStateMgr.Instance.LoadingAnim.IsPlaying("Enter"));
			Assert.Equal(0, RecipeMgr.m_ActualRecipe.m_CurrentPartIndex);
			// After 0.6 s the next part is active and the worktop is requested again, but item 1
			// still takes no input (NoneModul) until the intro is over.
			Engine.Step(0.6f);
			Assert.Equal(1, RecipeMgr.m_ActualRecipe.m_CurrentPartIndex);
			Assert.Equal(worktops + 1, Application.requestedLevels.Count(l => l == "Worktop"));
			Assert.IsType<NoneModul>(Item(1).transform.parent.GetComponent<IInteractionModul>());
			Engine.Step(1.5f);

			Assert.Contains("GuideMarkerPopup", Application.requestedLevels);
			Assert.Equal("coffee", Item(1).GetComponent<ItemAssetController>().KitchenObjectData.AssetId);
			Assert.IsType<SingleTabModul>(Item(1).transform.parent.GetComponent<IInteractionModul>());
			// The guide marker popup is dismissed with No; then Escape must open the pause screen.
			CookingUi.Click(UnityEngine.Object.FindObjectOfType<GuideMarkerPopupcontrol>().transform.Find("No"));
			Engine.Step(1f);
			Input.keysUp.Add(KeyCode.Escape);
			Engine.Frames(1);
			Assert.True(cooking.m_Pause.activeSelf);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void TheFinalResultScoresTheRecipeStoresItAndCountsTheScoreUpToRibbonsSuccessAndTheGift()
		{
			ResultAnimationControl result;
			CookingScene.Cook(Tiramisu, 3);
			string log = Logged(() => ResultScene.Finish(300f), out result);

			// A score of 300 is tracked as three ribbons out of three.
			Assert.Contains("Tracking: game.level.finish Level.name=recipe_travel3_tiramisu, score.stars=300, score.ribbons=3, ribbons.total=3", log);
			Assert.Equal(3, result.m_ScoringControl.m_RecipeStars);
			Assert.Equal(300f, PlayerOperations.GetRecipePointsByNameID(Tiramisu).RecipeScore);
			// The coins paid equal the score, and the same 300 is queued as the wallet update.
			Assert.Equal(300, PlayerOperations.GetSoftCurrency());
			Assert.Equal(300, CoreStateMgr.Instance.m_WalletUpdate);
			// The gift item is unlocked at once, before any animation runs.
			Assert.Contains("venetianmasc", PlayerOperations.GetUnlockedDecorationItems());
			Engine.Step(1.2f);
			Assert.True(result.m_Gift.IsPlaying("GiftEnter"));
			Assert.Equal("venetianmasc", result.m_Gift.GetComponentInChildren<UISprite>().spriteName);
			Engine.Step(0.6f);
			UILabel score = result.m_Score.GetComponentInChildren<UILabel>();
			// Mid-count the label reads "+ n"; Substring(2) skips "+ " and n must lie strictly
			// between 0 and 300.
			Assert.InRange(int.Parse(score.text.Substring(2)), 1, 299);
			Engine.Step(1f);
			Assert.Equal("+ 300", score.text);
			// Once the count reaches 300 the third ribbon's effect is switched on.
			Assert.True(result.m_Ribbons.transform.Find("3_Ribbon3/FX/FX_Result_Ribbon").gameObject.activeSelf);
			Engine.Step(1f);
			Assert.True(result.m_SuccessLabel.IsPlaying("Success_Enter"));
			Engine.Step(3.5f);
			Assert.True(result.m_Gift.IsPlaying("GiftGained"));
			Assert.Equal(LocaHelper.Tr("gen_lbl_decoitem_venetianmasc"), result.m_Gift.GetComponentInChildren<UILabel>().text);
			Assert.Equal(LocaHelper.Tr("mcr_txt_result_newdecoitem"), result.m_BubbleControl.BubbleContent.text);
			Assert.Empty(Engine.errors);

			// The restart shows that the score, stars and coins were saved, not just held in
			// memory.
			TestSetup.Restart();
			Assert.True(ProfileMgr<Player>.GetProfileMgr().LoadCurrentProfile());
			Assert.Equal(3, PlayerOperations.GetRecipePointsByNameID(Tiramisu).RecipeStars);
			Assert.Equal(300, PlayerOperations.GetSoftCurrency());
		}

		[Fact]
		public void RestartOnTheResultScreenStartsTheRecipeAgainFromItsFirstPart()
		{
			CookingScene.Cook(Tiramisu, 3);
			ResultAnimationControl result = ResultScene.Finish(150f);
			Engine.Step(2f);

			// SendMessage reaches ButtonClicked's OnClick as a real tap would.
			result.transform.Find("Restart").gameObject.SendMessage("OnClick");
			Engine.Step(1f);

			Assert.Equal(0, RecipeMgr.m_ActualRecipe.m_CurrentPartIndex);
			Assert.Equal(0f, RecipeMgr.m_ActualRecipe.getScore());
			// Unity's overloaded == is true once the object was destroyed, so the restart removed
			// the Result screen.
			Assert.True(result == null);
			Assert.Equal("Slot_1", Item(0).transform.parent.parent.name);
			Assert.Equal("mascarpone", Item(1).GetComponent<ItemAssetController>().KitchenObjectData.AssetId);
			Assert.IsType<SingleTabModul>(Item(1).transform.parent.GetComponent<IInteractionModul>());
			Assert.Empty(Engine.errors);
		}

		// ---- rules the jobs rest on ----

		[Theory]
		[InlineData(0f, 99f, 0, 99f, false, true)]
		[InlineData(0f, 100f, 1, 100f, false, true)]
		[InlineData(0f, 299f, 2, 299f, false, true)]
		[InlineData(0f, 300f, 3, 300f, true, true)]
		[InlineData(250f, 150f, 1, 250f, false, true)]
		[InlineData(300f, 300f, 3, 300f, true, false)]
		public void RibbonsComeFromTheRecipesMarksOnlyAHigherScoreIsStoredAndTheGiftShowsWhileTheItemIsNew(float before, float score, int ribbons, float stored, bool unlocked, bool gift)
		{
			// Ribbons follow the marks 100, 200 and 300 (99 gives 0, 299 gives 2). A lower score
			// never replaces a stored one: 150 after 250 keeps 250. The gift shows only when the
			// item is new: after an earlier 300 that already unlocked venetianmasc it stays
			// hidden.
			CookingScene.Cook(Tiramisu, 3);
			if (before > 0f) PlayerOperations.SetNewHighscore(new RecipePoints { RecipeNameId = Tiramisu, RecipeScore = before, RecipeStars = before >= 300f ? 3 : 2 });
			if (before >= 300f) PlayerOperations.AddNewDecoItem("venetianmasc");

			ResultAnimationControl result = ResultScene.Finish(score);
			Engine.Step(3f);

			Assert.Equal(ribbons, result.m_ScoringControl.m_RecipeStars);
			// Each ribbon's effect object starts inactive, and GetComponentsInChildren skips
			// inactive children by default, so this counts only the ribbons that were gained.
			Assert.Equal(ribbons, result.m_Ribbons.GetComponentsInChildren<Transform>().Count(t => t.name == "FX_Result_Ribbon"));
			Assert.Equal(stored, PlayerOperations.GetRecipePointsByNameID(Tiramisu).RecipeScore);
			Assert.Equal(unlocked, PlayerOperations.GetUnlockedDecorationItems().Contains("venetianmasc"));
			Assert.Equal(gift, result.m_Gift.gameObject.activeSelf);
		}

		[Theory]
		[InlineData("", false, false)]
		[InlineData("recipe_travel1_pizzatricolore recipe_travel2_risotto", true, false)]
		[InlineData("recipe_travel1_pizzatricolore recipe_travel2_risotto recipe_travel4_chickenlasagne recipe_travel5_spaghetti recipe_travel6_gelato", true, true)]
		public void TheCityAndCountryAreTrackedCompleteWhenEachOfTheirRecipesHasAScore(string scored, bool city, bool country)
		{
			CookingScene.Cook(Tiramisu, 3);
			// RemoveEmptyEntries makes the empty case seed nothing.
			foreach (string recipe in scored.Split(' ', StringSplitOptions.RemoveEmptyEntries))
				PlayerOperations.SetNewHighscore(new RecipePoints { RecipeNameId = recipe, RecipeScore = 100f, RecipeStars = 1 });

			ResultAnimationControl result;
			string log = Logged(() => ResultScene.Finish(200f), out result);

			// Together with the tiramisu just finished, the two scored recipes complete Venice;
			// the three further ones complete Italy. Not every recipe is scored, so the
			// all-recipes event never fires.
			Assert.Equal(city, log.Contains("Tracking: game.city.complete city.name=gen_lbl_cityname_venice"));
			Assert.Equal(country, log.Contains("Tracking: game.country.complete country.name=Italy"));
			Assert.DoesNotContain("game.allrecipes.complete", log);
		}
	}
}
