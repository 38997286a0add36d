/*
 * Drives the cookbook menu end to end. BuildScene, hooked to Application.levelLoading, builds the
 * object tree and inspector fields that each requested level's scene file would supply. The tests
 * then load levels, send UI messages by name and advance time with Engine.Step or Engine.Frames.
 * Assertions read widget state, playing clips, requested levels and lines captured from standard
 * output. Every test begins with TestSetup.FirstStart, and tests that change static state, such as
 * reachability or paid bundles, restore it in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Bellanor.SarasCookingClass.Services;
using UnityEngine;
using Xunit;
using static SarasCookingClass.Tests.CookingScene;

namespace SarasCookingClass.Tests
{
	public class CookbookTests
	{
		// ---- the scenes' objects these jobs use, as the scene files hold them ----

		static GameObject Root(string name)
		{
			// Roots are built inactive, and BuildScene activates a level's root only once every
			// child and field is in place, so no component is activated on a half-built tree.
			var root = new GameObject(name);
			root.SetActive(false);
			return root;
		}

		static Animation Anim(GameObject go, params string[] clips)
		{
			var anim = go.AddComponent<Animation>();
			// Turned off so that no clip starts on activation; the tests check which clips the
			// game itself plays.
			anim.playAutomatically = false;
			// Every animation gets the six enter and leave clips plus any extras, each 0.5 s long,
			// which is why most tests step about a second after a transition.
			foreach (string clip in new[] { "Enter", "Leave", "Enter_Left", "Leave_Left", "Enter_Right", "Leave_Right" }.Concat(clips))
				anim.AddClip(new AnimationClip { name = clip, length = 0.5f }, clip);
			return anim;
		}

		// The scene gives each inspector field (animations, widgets, Sara, sub-controls) an object of its own.
		static T Wire<T>(T owner) where T : Component
		{
			// GetFields with no flags returns public fields only, so only public inspector fields
			// are filled.
			foreach (FieldInfo field in owner.GetType().GetFields())
			{
				Type type = field.FieldType;
				// own marks types from the game's assembly. Of those, only SaraTalkControl and
				// MainMenuAnimationControl are created here.
				bool own = type.Assembly == typeof(CookbookUIMgr).Assembly;
				// A field is skipped when it already holds a value, is not a Component, is a
				// Transform, or is a game type other than the two above. Because && binds tighter
				// than ||, that last test applies only to own types. Fields set before Wire is
				// called, such as MainStateMgr's m_MainAnim, therefore keep their hand-built
				// objects.
				if (field.GetValue(owner) != null || !typeof(Component).IsAssignableFrom(type) || type == typeof(Transform)
					|| own && type != typeof(SaraTalkControl) && type != typeof(MainMenuAnimationControl)) continue;
				// Each created component sits on a child object named after its field.
				GameObject go = Child(owner.gameObject, field.Name);
				// Animation fields get the standard clips; any other type gets a bare component.
				Component part = type == typeof(Animation) ? Anim(go) : go.AddComponent(type);
				// The two game controls are wired in turn, so their own widget fields are filled
				// as well.
				if (own) Wire(part);
				field.SetValue(owner, part);
			}
			return owner;
		}

		/// <summary>
		/// Builds the sprite and headgear children that the character code looks up under a body
		/// object.
		/// </summary>
		static void Sara(GameObject body)
		{
			Add<UISprite>(body, "Body/Sprite");
			Add<UISprite>(body, "Body/Torso/Sprite");
			Child(body, "Body/Torso/Head_Side/Headgear_Italy");
			Child(body, "Body/Torso/Head_Side/Headgear_Mexico");
		}

		internal static void BuildScene(string level)
		{
			// Other levels, such as Gallery, Worktop or popups, get no tree, but they still appear
			// in Application.requestedLevels.
			if (!new[] { "Citybackground", "Main", "Cookbook", "Cooking" }.Contains(level)) return;
			// The city background level gets a root named BackGrounds; every other level's root
			// takes the level's name.
			GameObject root = Root(level == "Citybackground" ? "BackGrounds" : level);
			if (level == "Citybackground")
			{
				root.AddComponent<CityBackGround>();
				// Four cities by three sides gives twelve background sprites.
				for (int city = 1; city <= 4; city++)
					foreach (string side in new[] { "Center", "Left", "Right" })
						Add<UISprite>(root, "CityBackground_" + city + "/" + side + "/Background");
			}
			else if (level == "Main")
			{
				var main = root.AddComponent<MainStateMgr>();
				// Set before Wire so these named objects are kept. The spinner starts hidden, and
				// the unlock tests expect it to stay that way.
				main.m_MainAnim = Anim(Child(root, "Menu_Main"));
				main.m_LoadingSpinner = Anim(Child(root, "LoadingSpinner"));
				main.m_LoadingSpinner.gameObject.SetActive(false);
				Wire(main);
			}
			else if (level == "Cookbook")
				Cookbook(root);
			else if (level == "Cooking")
			{
				var cooking = root.AddComponent<CookingStateManager>();
				// These screens are plain GameObjects, which Wire would skip, so they are set by
				// hand.
				cooking.m_Menu = Child(root, "Menu");
				cooking.m_Pause = Child(root, "Pause");
				cooking.m_PartInfo = Child(root, "PartInfo");
				Wire(cooking);
				// Wire has created m_CharAnim, so the character body is hung under its object.
				Sara(Child(cooking.m_CharAnim.gameObject, "Sara_Point"));
				GameObject scorebar = cooking.m_Scorebar.gameObject;
				// Each score ribbon needs a reset clip and an Empty sprite, and the score-gained
				// animation needs its out clip.
				foreach (string ribbon in new[] { "1_Ribbon1", "2_Ribbon2", "3_Ribbon3" })
				{
					Anim(Child(scorebar, ribbon), "RibbonReset_ScoreBar");
					Add<UISprite>(scorebar, ribbon + "/Image/Empty");
				}
				Anim(Child(scorebar, "ScoreGained/Animation"), "GainScore_Out");
			}
			root.SetActive(true);
		}

		/// <summary>
		/// Builds the four cookbook panels with their controls, plus two list-element templates
		/// under a Prefabs root that is never activated, so the templates serve only as originals
		/// for the prefab fields.
		/// </summary>
		static void Cookbook(GameObject root)
		{
			var ui = root.AddComponent<CookbookUIMgr>();
			GameObject prefabs = Root("Prefabs");

			var books = Add<CookbookSelectionAnimationControl>(root, "1_Menu_CookbookSelection");
			var book = Wire(Add<ListElementCookbook>(prefabs, "ListElement_Cookbook"));
			book.gameObject.AddComponent<UIDragObject>();
			books.m_ListElementCookbookPrefab = book.gameObject;

			var recipes = Add<RecipeSelectionAnimControl>(root, "2_Menu_RecipeSelection");
			GameObject list = recipes.m_RecipeList = Child(recipes.gameObject, "RecipeList");
			// Cells are 310 wide and the list starts at x = -310. The tests expect each city step
			// to move the list by 930, three cells: Venice -310, Pisa -1240, Chichen Itza -2170.
			list.AddComponent<UIGrid>().cellWidth = 310f;
			list.AddComponent<DragRecipes>();
			list.transform.localPosition = new Vector3(-310f, 0f, 0f);
			// The arrow fields hold the Sprite child, not the collider object above it.
			recipes.m_ArrowLeft = Add<MeshRenderer>(Add<BoxCollider>(recipes.gameObject, "ArrowLeft").gameObject, "Sprite").gameObject;
			recipes.m_ArrowRight = Add<MeshRenderer>(Add<BoxCollider>(recipes.gameObject, "ArrowRight").gameObject, "Sprite").gameObject;
			// ListFeedback is the Bubble sprite's transform. The reopen test looks up numbered
			// bubbles, such as Bubble2, beside it under Bubbles.
			recipes.ListFeedback = Add<UISprite>(Anim(Child(recipes.gameObject, "ListFeedback")).gameObject, "Bubbles/Bubble").transform;
			recipes.m_CityNameLabel = Add<UILabel>(Anim(Child(recipes.gameObject, "CityName")).gameObject, "Label");
			// The star display has a wallet label under 1_Wallet and a gain animation with its own
			// label under 2_Update.
			GameObject stars = Anim(Child(recipes.gameObject, "m_StarDisplay")).gameObject;
			Add<UILabel>(stars, "1_Wallet/Value");
			Anim(Child(stars, "2_Update/Animation"), "GainScore_In", "GainScore_Out");
			Add<UILabel>(stars, "2_Update/Animation/Value");
			recipes.m_StarDisplay = stars.GetComponent<Animation>();

			// The recipe template has a play-animation button, an icon and an unlock button that
			// starts hidden.
			var recipe = Add<ListElementRecipe>(prefabs, "ListElement_Recipe");
			recipe.gameObject.AddComponent<UIButtonPlayAnimation>();
			recipe.m_Icon = Add<UISprite>(recipe.gameObject, "Animation/1_Image/Icon");
			Anim(Child(recipe.gameObject, "Animation/6_UnlockButton/Animation"));
			Child(recipe.gameObject, "Animation/6_UnlockButton").SetActive(false);
			recipes.m_ListElementRecipePrefab = Wire(recipe).gameObject;

			// Wire runs on the panels after their hand-set fields, so only their remaining widget
			// fields are created.
			ui.m_CookbookSelectionAnimCtrl = Wire(books);
			ui.m_RecipeSelectionAnimCtrl = Wire(recipes);
			ui.m_RecipeOverviewAnimCtrl = Wire(Add<RecipeOverviewAnimControl>(root, "3_Menu_RecipeOverview"));
			ui.m_RecipeDetailAnimCtrl = Wire(Add<RecipeDetailAnimControl>(root, "4_Menu_RecipeDetails"));
			ui.m_CookbookSelection = books.gameObject;
			ui.m_RecipeSelection = recipes.gameObject;
			ui.m_RecipeOverview = ui.m_RecipeOverviewAnimCtrl.gameObject;
			ui.m_RecipeDetails = ui.m_RecipeDetailAnimCtrl.gameObject;
			// The character and speech-bubble objects hang off the root rather than off a panel,
			// and several panel tests read them.
			ui.m_CharacterIdle = Child(root, "Character");
			ui.m_CharacterAnim = Anim(Child(ui.m_CharacterIdle, "Animation"));
			Sara(Child(ui.m_CharacterIdle, "Animation/Sara_Idle"));
			ui.m_SpeechBubble = Child(root, "SpeechBubble");
			ui.m_SpeechBubbleAnim = Anim(ui.m_SpeechBubble);
		}

		// ---- starting where the host starts ----

		static void StartGame()
		{
			TestSetup.FirstStart();
			Application.systemLanguage = SystemLanguage.English;
			// Subscribing before Boot means the levels Boot requests, Citybackground and Main, are
			// built.
			Application.levelLoading += BuildScene;
			TestSetup.Boot();
		}

		static CookbookUIMgr OpenCookbook()
		{
			StartGame();
			SceneMgr.Instance.LoadMenuLevel("Cookbook");
			// One second covers the 0.5 s enter clips, so the recipe selection accepts input when
			// this returns.
			Engine.Step(1f);
			return SceneMgr.Instance.LoadedMenuSceneRoots["Cookbook"].GetComponent<CookbookUIMgr>();
		}

		static ListElementRecipe Element(CookbookUIMgr cookbook, int index)
		{
			// Children follow list order; the tests use 0 for pizza, 3 for lasagne and 4 for
			// spaghetti.
			return cookbook.m_RecipeSelectionAnimCtrl.m_RecipeList.transform.GetChild(index).GetComponent<ListElementRecipe>();
		}

		/// <summary>
		/// Debug.Log writes to standard output here, so swapping Console.Out captures the game's
		/// billing and tracking lines. The finally block restores it even if run throws.
		/// </summary>
		static string Logged(Action run)
		{
			TextWriter console = Console.Out;
			var log = new StringWriter();
			Console.SetOut(log);
			try { run(); }
			finally { Console.SetOut(console); }
			return log.ToString();
		}

		// ---- the jobs ----

		[Fact]
		public void LoadingTheCookbookShowsTheRecipeSelectionAndBackReturnsToTheMainMenu()
		{
			StartGame();
			GameObject main = SceneMgr.Instance.LoadedMenuSceneRoots["Main"];

			// Two frames let the level load and the transitions begin before any clip has
			// finished.
			SceneMgr.Instance.LoadMenuLevel("Cookbook");
			Engine.Frames(2);

			var cookbook = SceneMgr.Instance.LoadedMenuSceneRoots["Cookbook"].GetComponent<CookbookUIMgr>();
			// The cookbook root is re-parented under the core scene root, opens on the first
			// cookbook's recipe selection, and the main menu leaves to the left.
			Assert.Same(CoreStateMgr.Instance.SceneRoot, cookbook.transform.parent);
			Assert.Equal("gen_lbl_cookbook_italy", RecipeMgr.m_ActualCookBook.NameId);
			Assert.True(cookbook.m_RecipeSelection.activeSelf);
			Assert.False(cookbook.m_CookbookSelection.activeSelf);
			Assert.True(main.GetComponent<MainStateMgr>().m_MainAnim.IsPlaying("Leave_Left"));

			Engine.Step(1f);
			Assert.True(cookbook.m_RecipeSelectionAnimCtrl.m_EnableButtons);
			// SendMessage calls the handler by name, as the UI would.
			cookbook.m_RecipeSelectionAnimCtrl.SendMessage("BackButtonClicked");

			Assert.True(main.GetComponent<MainStateMgr>().m_MainAnim.IsPlaying("Enter_Left"));
			Assert.True(main.GetComponentInChildren<MainMenuAnimationControl>().m_EnableButtons);
			Engine.Step(1f);
			// After the leave transition the level is unloaded. cookbook == null uses the engine
			// Object's ==, which counts a destroyed object as null even though the C# reference
			// still exists.
			Assert.False(SceneMgr.Instance.LoadedMenuSceneRoots.ContainsKey("Cookbook"));
			Assert.True(cookbook == null);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void TheListShowsEachCitysRecipesAndTheArrowsADragAndTheGalleryButtonLeadOn()
		{
			StartGame();
			// Pizza gets two stars, and the wallet gains 30 that are marked as still to be counted
			// up, so the label first shows wallet - 30.
			PlayerOperations.SetNewHighscore(new RecipePoints { RecipeNameId = "recipe_travel1_pizzatricolore", RecipeStars = 2 });
			PlayerOperations.AddToWallet(30f);
			CoreStateMgr.Instance.m_WalletUpdate = 30;
			int wallet = PlayerOperations.GetSoftCurrency();

			SceneMgr.Instance.LoadMenuLevel("Cookbook");
			Engine.Frames(2);

			var cookbook = SceneMgr.Instance.LoadedMenuSceneRoots["Cookbook"].GetComponent<CookbookUIMgr>();
			RecipeSelectionAnimControl selection = cookbook.m_RecipeSelectionAnimCtrl;
			UILabel walletLabel = selection.m_StarDisplay.transform.Find("1_Wallet/Value").GetComponent<UILabel>();
			ListElementRecipe pizza = Element(cookbook, 0), lasagne = Element(cookbook, 3), spaghetti = Element(cookbook, 4);
			Assert.Equal((wallet - 30).ToString(), walletLabel.text);
			Assert.Equal("Venice", selection.m_CityNameLabel.text);
			Assert.Equal(12, selection.m_RecipeList.transform.childCount);
			Assert.Equal("Pizza Tricolore", pizza.m_NameLabel.text);
			Assert.Equal("Icons_Cookbook_ItalianAndMexican", pizza.m_Icon.atlas.name);
			// Two earned ribbons show fully, and the third is faded to 0.4.
			Assert.Equal(new[] { 1f, 1f, 0.4f }, new[] { pizza.m_Ribbon1.alpha, pizza.m_Ribbon2.alpha, pizza.m_Ribbon3.alpha });
			// Lasagne is locked: its icon is half transparent, its button is disabled and its
			// unlock button is hidden, while spaghetti shows an unlock button.
			Assert.Equal(0.5f, lasagne.m_Icon.color.a);
			Assert.False(lasagne.GetComponent<UIButtonPlayAnimation>().enabled);
			Assert.False(lasagne.transform.Find("Animation/6_UnlockButton").gameObject.activeSelf);
			Assert.True(spaghetti.transform.Find("Animation/6_UnlockButton").gameObject.activeSelf);

			// After three seconds the pending 30 has been counted into the label.
			Engine.Step(3f);
			Assert.Equal(wallet.ToString(), walletLabel.text);

			Transform background = SceneMgr.Instance.LoadedMenuSceneRoots["CityBackground"].transform;
			// One step right gives Pisa, city index 1, with the list at -310 - 930 = -1240 and the
			// background at -1138.
			selection.SendMessage("ArrowRightClicked");
			Engine.Step(2f);
			Assert.Equal("Pisa", selection.m_CityNameLabel.text);
			Assert.Equal(1, CoreStateMgr.Instance.m_ActiveCityIndex);
			Assert.Equal(-1240f, selection.m_RecipeList.transform.localPosition.x, 1);
			Assert.Equal(-1138f, background.position.x, 1);

			// A rightward drag of 60 moves back one city, undoing the arrow step.
			selection.m_RecipeList.SendMessage("OnDrag", new Vector2(60f, 0f));
			Engine.Step(2f);
			Assert.Equal("Venice", selection.m_CityNameLabel.text);
			Assert.Equal(-310f, selection.m_RecipeList.transform.localPosition.x, 1);
			Assert.Equal(0f, background.position.x, 1);

			cookbook.SendMessage("GalleryButtonClicked");
			Engine.Step(1f);
			// Skip(3) passes over Citybackground, Main and Cookbook; the gallery button then asks
			// for Gallery and Worktop.
			Assert.Equal(new[] { "Gallery", "Worktop" }, Application.requestedLevels.Skip(3));
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void UnlockingACityAsksTheStoreAndOnlyAPaidAnswerUnlocksItsRecipes()
		{
			CookbookUIMgr cookbook = OpenCookbook();
			RecipeSelectionAnimControl selection = cookbook.m_RecipeSelectionAnimCtrl;
			selection.SendMessage("ArrowRightClicked");
			Engine.Step(1f);
			ListElementRecipe lasagne = Element(cookbook, 3), spaghetti = Element(cookbook, 4);
			GameObject spinner = SceneMgr.Instance.LoadedMenuSceneRoots["Main"].GetComponent<MainStateMgr>().m_LoadingSpinner.gameObject;

			// Without a paid answer the store only logs that the bundle is not paid, the spinner
			// stays hidden and the buttons stay enabled.
			Assert.Contains("Billing: bundle_city1_recipes not paid", Logged(() => spaghetti.SendMessage("OnClickPreview")));
			Assert.False(spinner.activeSelf);
			Assert.True(selection.m_EnableButtons);
			// Paying bundle_city2_recipes through PaidElsewhere leaves lasagne a buy recipe with a
			// faded icon.
			TestSetup.PaidElsewhere("bundle_city2_recipes");
			Assert.Equal(RecipeType.buy, PlayerOperations.GetRecipeType(lasagne.m_Name));
			Assert.Equal(0.5f, lasagne.m_Icon.color.a);

			string log;
			// Paid makes the store answer paid for this bundle. It is static, so it is cleared in
			// finally.
			BillingStore.Paid.Add("bundle_city1_recipes");
			try { log = Logged(() => { spaghetti.SendMessage("OnClickPreview"); Engine.Step(1f); }); }
			finally { BillingStore.Paid.Clear(); }

			// A paid answer logs the city tracking event, brightens lasagne's icon and shows its
			// name.
			Assert.Contains("Tracking: game.get.city", log);
			Assert.False(spinner.activeSelf);
			Assert.Equal(1f, lasagne.m_Icon.color.a);
			Assert.Equal("Lasagna Roll-Ups", lasagne.m_NameLabel.text);
			Assert.Empty(Engine.errors);

			// A restart and boot read the profile back, so the recipes unlocked by the paid
			// bundle, including gelato, have persisted.
			TestSetup.Restart();
			TestSetup.Boot();
			Assert.Contains("recipe_travel6_gelato", PlayerOperations.CurrentPlayer.UnlockedRecipies);
		}

		[Fact]
		public void AnUnlockedRecipeOpensItsOverviewThenItsDetailsAndEachBackReturnsOnePage()
		{
			CookbookUIMgr cookbook = OpenCookbook();
			RecipeOverviewAnimControl overview = cookbook.m_RecipeOverviewAnimCtrl;
			RecipeDetailAnimControl details = cookbook.m_RecipeDetailAnimCtrl;

			// Opening the overview logs the first entry for that recipe.
			string log = Logged(() => { Element(cookbook, 0).SendMessage("OnClick"); Engine.Step(0.8f); });
			Assert.Contains("Tracking: game.scene.recipestart times.entered=1", log);
			Assert.True(cookbook.m_RecipeOverview.activeSelf);
			Assert.Equal("Pizza Tricolore", overview.m_Header.text);
			Assert.Equal("My favorite three colors for my favorite pizza!", overview.m_SpeechBubbleLabel.text);
			// The unlocked pizza plays the start button's enter clip, and the buy button does not
			// animate.
			Assert.True(overview.m_Start.IsPlaying("Enter"));
			Assert.False(overview.m_Buy.isPlaying);
			// By 1.2 s after the click the speech bubble is entering and the list is hidden behind
			// the overview.
			Engine.Step(0.4f);
			Assert.True(cookbook.m_SpeechBubbleAnim.IsPlaying("Enter"));
			Assert.False(cookbook.m_RecipeSelectionAnimCtrl.m_RecipeList.activeSelf);

			overview.SendMessage("RecipeButtonClicked");
			Engine.Step(1f);
			Assert.True(cookbook.m_RecipeDetails.activeSelf);
			Assert.StartsWith("INGREDIENTS:", details.m_Content.text);
			// Opening the details counts one visit for recipe index 0.
			Assert.Equal(1, PlayerOperations.GetRecipeDetailVisits(0));

			// Back from the details plays the overview's enter-from-left clip at once, and 0.7 s
			// later the speech bubble enters again.
			details.SendMessage("BackButtonClicked");
			Assert.True(overview.m_MainAnimation.IsPlaying("Enter_Left"));
			Engine.Step(0.7f);
			Assert.True(cookbook.m_SpeechBubbleAnim.IsPlaying("Enter"));

			// Back from the overview returns to the selection without any stepping: the list is
			// shown and the buttons are enabled.
			overview.SendMessage("BackButtonClicked");
			Assert.True(cookbook.m_RecipeSelectionAnimCtrl.m_MainAnimation.IsPlaying("Enter_Left"));
			Assert.True(cookbook.m_RecipeSelectionAnimCtrl.m_RecipeList.activeSelf);
			Assert.True(cookbook.m_RecipeSelectionAnimCtrl.m_EnableButtons);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void StartingARecipeLoadsCookingAndAfterTheLoadingScreenItsFirstPartIntroShows()
		{
			CookbookUIMgr cookbook = OpenCookbook();
			Element(cookbook, 0).SendMessage("OnClick");
			// 1.5 s lets the overview finish entering so that its start button responds.
			Engine.Step(1.5f);

			// Starting the recipe counts a play, requests Cooking and shows the loading animation,
			// and within 0.5 s the cookbook is destroyed.
			string log = Logged(() => { cookbook.m_RecipeOverviewAnimCtrl.SendMessage("StartButtonClicked"); Engine.Step(0.5f); });
			Assert.Contains("Tracking: game.level.firststart", log);
			Assert.Equal(1, PlayerOperations.GetRecipePlayCount(0));
			Assert.Equal("Cooking", Application.requestedLevels.Last());
			Assert.True(CoreStateMgr.Instance.LoadingAnimation.activeSelf);
			Assert.True(cookbook == null);

			// After 2.5 s more the pizza is at part 0, step 0, Worktop has been requested, and the
			// part intro shows its first line with the loading screen gone.
			Engine.Step(2.5f);
			Recipe recipe = RecipeMgr.m_ActualRecipe;
			CookingStateManager cooking = CoreStateMgr.Instance.Cooking;
			Assert.Equal("recipe_travel1_pizzatricolore", recipe.GetRecipeName());
			Assert.Equal(0, recipe.m_CurrentPartIndex);
			Assert.Equal(0, recipe.m_RecipeParts[0].m_CurrentStepIndex);
			Assert.Equal("Worktop", Application.requestedLevels.Last());
			Assert.True(cooking.m_PartInfo.activeSelf);
			Assert.Equal("OK, first we have to chop the ingredients.", cooking.m_SpeechBubbleLabel.text);
			Assert.False(CoreStateMgr.Instance.LoadingAnimation.activeSelf);
			Assert.Empty(Engine.errors);
		}

		// ---- the rules these jobs rest on ----

		[Theory]
		[InlineData(-1, "Venice", -310f, 0f, "Bubble0")]
		[InlineData(2, "Chichen Itza", -2170f, -2276f, "Bubble2")]
		public void TheCookbookReopensOnTheCityLastChosen(int city, string cityName, float listX, float backgroundX, string activeBubble)
		{
			// -1 and 0 both open on Venice. Index 2 gives a list at -310 - 2 × 930 = -2170 and a
			// background at 2 × -1138 = -2276, with Bubble2 marked active.
			StartGame();
			CoreStateMgr.Instance.m_ActiveCityIndex = city;

			SceneMgr.Instance.LoadMenuLevel("Cookbook");
			Engine.Step(1f);

			RecipeSelectionAnimControl selection = SceneMgr.Instance.LoadedMenuSceneRoots["Cookbook"].GetComponent<CookbookUIMgr>().m_RecipeSelectionAnimCtrl;
			Assert.Equal(cityName, selection.m_CityNameLabel.text);
			Assert.Equal(listX, selection.m_RecipeList.transform.localPosition.x, 1);
			Assert.Equal(backgroundX, SceneMgr.Instance.LoadedMenuSceneRoots["CityBackground"].transform.position.x, 1);
			Assert.Equal("List_Active", selection.ListFeedback.parent.Find(activeBubble).GetComponent<UISprite>().spriteName);
		}

		[Fact]
		public void OfflineTheUnlockButtonShowsTheNoConnectionPopupWithoutAskingTheStore()
		{
			CookbookUIMgr cookbook = OpenCookbook();
			// Reachability is static, so it is restored in finally for tests that expect a
			// connection.
			Application.internetReachability = NetworkReachability.NotReachable;
			string log;
			try { log = Logged(() => Element(cookbook, 4).SendMessage("OnClickPreview")); }
			finally { Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork; }

			// No billing line is logged; instead the popup level is requested and the overlay is
			// shown at z = -905.
			Assert.DoesNotContain("Billing", log);
			Assert.Equal("NoConnectionPopup", Application.requestedLevels.Last());
			Assert.True(CoreStateMgr.Instance.Overlay.activeSelf);
			Assert.Equal(-905f, CoreStateMgr.Instance.Overlay.transform.localPosition.z);
		}

		[Fact]
		public void EachRecipeCountsItsOwnOverviewVisits()
		{
			RecipeOverviewAnimControl overview = OpenCookbook().m_RecipeOverviewAnimCtrl;

			// Two different recipes are each entered once, so a counter shared between recipes
			// would log times.entered=2 on the second Init.
			string log = Logged(() =>
			{
				overview.Init("recipe_travel2_risotto");
				overview.Init("recipe_travel4_chickenlasagne");
			});

			Assert.DoesNotContain("times.entered=2", log);
		}
	}
}
