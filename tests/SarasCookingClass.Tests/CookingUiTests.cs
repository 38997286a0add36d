/*
 * Adds to CookingScene's scenes the pause menu and its button targets, the tutorials, the
 * confirmation and guide-marker popups, guide markers, a kettle and the Kitchen scene with its
 * doors, then checks UI flows against them. Start chains CookingScene.Build before Build and
 * CookingScene.Prefabs before Guides, so Build("Cooking") patches the manager already built and
 * Guides extends the lists Prefabs filled. Buttons are wired through ButtonClicked by type and
 * method name and pressed by sending OnClick. s_Prefabs is set by Guides and later read by Kitchen
 * for the door marker templates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace SarasCookingClass.Tests
{
	/// <summary>
	/// What the cooking UI adds to CookingScene's scenes, as the scene files hold it: the pause menu and the buttons'
	/// targets, the tutorials with their continue button, the confirmation and guide-marker popups, the guides' markers
	/// (hidden when the setting is off) with their FX, a kettle on the worktop, and the Kitchen scene with its doors.
	/// </summary>
	static class CookingUi
	{
		/// <summary>
		/// Kept as delegates so Start can chain them with this class's own builders.
		/// </summary>
		static readonly Action<string> Scenes = CookingScene.Build;
		static readonly Action<GameObject> Prefabs = CookingScene.Prefabs;
		static readonly Action<string> Menus = CookbookTests.BuildScene;
		static GameObject s_Prefabs;

		/// <summary>
		/// Passes every level except "Cooking" to the cookbook builder, so the cooking scene never
		/// goes through it.
		/// </summary>
		public static void MenuScenes(string level)
		{
			if (level != "Cooking") Menus(level);
		}

		static GameObject Child(GameObject parent, string path) { return CookingScene.Child(parent, path); }

		static Animation Anim(GameObject go, params string[] clips) { return CookingScene.Anim(go, clips); }

		/// <summary>
		/// Counts active objects tagged "GuideMarker"; markers the game hides do not count.
		/// </summary>
		public static int Markers { get { return GameObject.FindGameObjectsWithTag("GuideMarker").Length; } }

		/// <summary>Boots, starts the recipe through the loading screen and goes on to the part; the intro waits for continue.</summary>
		public static CookingStateManager Start(string recipe, int part = 0, bool tutorialsSeen = true)
		{
			// The language is fixed so the intro text matches LocaHelper's English string.
			Application.systemLanguage = SystemLanguage.English;
			// CookingScene's builders run first in both chains: Build("Cooking") here needs the
			// manager already made, and Guides indexes guide entries 0 and 1 made by Prefabs.
			return CookingScene.Start(recipe, part, tutorialsSeen, level => { Scenes(level); Build(level); }, root => { Prefabs(root); Guides(root); });
		}

		/// <summary>
		/// Two frames let the handler and anything it starts on the next frame run.
		/// </summary>
		public static void Click(Component button)
		{
			button.gameObject.SendMessage("OnClick");
			Engine.Frames(2);
		}

		/// <summary>
		/// The continue button's handler is TabOnScreen, wired in Cooking; the extra second lets
		/// the intro leave and the action begin.
		/// </summary>
		public static void Continue(CookingStateManager cooking)
		{
			Click(cooking.m_ContinueButtonAnim);
			Engine.Step(1f);
		}

		public static void Drag(GameObject item, GameObject onto)
		{
			FingerGestures.DragBegin(CookingScene.OnScreen(item));
			FingerGestures.DragMove(CookingScene.OnScreen(onto));
			FingerGestures.DragEnd();
		}

		/// <summary>
		/// The script name is the target's type name, "CookingStateManager" for the manager, so
		/// ButtonClicked finds it by name.
		/// </summary>
		static void Button(MonoBehaviour target, GameObject button, string method)
		{
			var click = button.AddComponent<ButtonClicked>();
			click.m_GameObjectToCall = target.gameObject;
			click.m_ScriptToCall = target.GetType().Name;
			click.m_MethodToCall = method;
		}

		// The hand or arrow of a guide, with its FX; the game hides it when the setting is off.
		static void Marker(GameObject guide)
		{
			GameObject marker = Child(guide, "InteractionGuide");
			marker.tag = "GuideMarker";
			Child(marker, "FX").AddComponent<ParticleSystem>();
		}

		/// <summary>
		/// Only guides made with a marker child count towards Markers; the "_Off" variants have
		/// none.
		/// </summary>
		static T Guide<T>(string name, bool marker) where T : IInteractionGuide
		{
			GameObject go = Child(s_Prefabs, name);
			if (marker) Marker(go);
			return go.AddComponent<T>();
		}

		static void Guides(GameObject gameRoot)
		{
			s_Prefabs = Child(gameRoot, "Prefabs");
			// The guide templates from CookingScene get their markers here, after Prefabs built
			// them.
			Marker(Child(s_Prefabs, "TabGuide"));
			Marker(Child(s_Prefabs, "DropGuide"));
			var tabOff = Guide<TabGuide>("TabGuide_Off", false);
			tabOff.SizeType = SlotSize.Medium;
			var swipe = Guide<SwipeGuide>("SwipeGuide", true);
			swipe.DirectionType = DirectionTypes.Left;
			List<InteractionGuideData> guides = gameRoot.GetComponent<GameObjectMgr>().InteractionGuides;
			guides[0].ReplacementInteractionGuides.Add(tabOff);
			guides[1].ReplacementInteractionGuides.AddRange(new IInteractionGuide[] { tabOff, Guide<DragAndDropGuide>("DropGuide_Off", false) });
			// The swipe guide points left, the direction the swipe part expects.
			guides.Add(new InteractionGuideData { ModulType = InteractionModulTypes.Swipe, InteractionGuides = new List<IInteractionGuide> { swipe }, ReplacementInteractionGuides = new List<IInteractionGuide>() });
		}

		static void Build(string level)
		{
			if (level == "Cooking")
				Cooking(CoreStateMgr.Instance.Cooking);
			else if (level == "Worktop")
			{
				// A looping kettle gives the worktop a running animation; the pause test expects
				// its speed at 0 and its time frozen while paused.
				Animation kettle = Anim(Child(SceneMgr.Instance.m_Worktop.gameObject, "Kettle"), "Boil");
				kettle["Boil"].wrapMode = WrapMode.Loop;
				kettle.Play("Boil");
			}
			else if (level == "ConfirmationPopup" || level == "GuideMarkerPopup")
			{
				// Both popups share one layout with Enter and Leave clips and a label, and the
				// root stays inactive until the Yes and No buttons are wired.
				var root = new GameObject(level);
				root.SetActive(false);
				Animation anim = Anim(root, "Enter", "Leave");
				var label = CookingScene.Add<UILabel>(root, "Label");
				MonoBehaviour popup;
				if (level == "GuideMarkerPopup")
				{
					var guideMarker = root.AddComponent<GuideMarkerPopupcontrol>();
					guideMarker.m_MainAnim = anim;
					guideMarker.m_Label = label;
					popup = guideMarker;
				}
				else
				{
					var confirmation = root.AddComponent<ConfimationPopupControl>();
					confirmation.m_MainAnim = anim;
					confirmation.m_Label = label;
					popup = confirmation;
				}
				Button(popup, Child(root, "Yes"), "YesButtonClicked");
				Button(popup, Child(root, "No"), "NoButtonClicked");
				root.SetActive(true);
			}
			else if (level == "Kitchen")
				Kitchen();
		}

		static void Cooking(CookingStateManager cooking)
		{
			GameObject root = cooking.gameObject;
			// A 0.1 s button wait keeps button presses from being held back long during the tests.
			cooking.ButtonWaitTime = 0.1f;
			Button(cooking, cooking.m_MenuPauseAnim.gameObject, "PauseButtonClicked");
			Button(cooking, cooking.m_ContinueButtonAnim.gameObject, "TabOnScreen");
			// Parallel arrays: a null method leaves that button without a handler, as for Header
			// and Facebook; the resulting animations are assigned in this order below.
			string[] buttons = { "Header", "Back", "Restart", "Recipes", "Menu", "Options", "Facebook", "GuideMarker" };
			string[] methods = { null, "BackButtonClicked", "RestartButtonClicked", "RecipeButtonClicked", "MenuButtonClicked", "OptionButtonClicked", null, "GuidemarkerButtonClicked" };
			Animation[] pause = buttons.Select((button, i) =>
			{
				Animation anim = Anim(Child(cooking.m_Pause, button), "Enter", "Leave");
				if (methods[i] != null) Button(cooking, anim.gameObject, methods[i]);
				return anim;
			}).ToArray();
			cooking.m_PauseHeader = pause[0];
			cooking.m_PauseBack = pause[1];
			cooking.m_PauseRestart = pause[2];
			cooking.m_PauseRecipes = pause[3];
			cooking.m_PauseMenu = pause[4];
			cooking.m_PauseOptions = pause[5];
			cooking.m_FacebookButtonAnim = pause[6];
			cooking.m_GuideMarkerButtonAnim = pause[7];

			cooking.m_TutorialStepsFather = Child(root, "Tutorials").transform;
			// Every tutorial starts hidden; the game shows the one the part needs.
			foreach (string kind in new[] { "Drag", "Wait", "Stir", "Slice" })
				Child(root, "Tutorials/InteractionGuide_Tutorial_" + kind).SetActive(false);
			CookingScene.Add<ParticleSystem>(root, "Tutorials/InteractionGuide_Tutorial_Wait/Icons/3_WaitTimer/Animation/Timer/Animation/FX/FX_Warning");
			cooking.m_TutorialContinueButton = Anim(Child(root, "TutorialContinue"), "Enter", "Leave");
			Child(root, "TutorialContinue/Button_Small").AddComponent<ButtonClicked>();
		}

		// Cupboards, freezer, fridge and oven in the door controller's order, each a closed-door collider (layer 14) in
		// front of its shelf, with the open door's collider beside it; the dish slot "Target" and the fridge shelf "Fridge_1".
		static void Kitchen()
		{
			var root = new GameObject("Kitchen");
			root.SetActive(false);
			root.AddComponent<KitchenStateMgr>();
			var kitchen = root.AddComponent<KitchendDoorController>();
			kitchen.m_Doors = new List<DoorController>();
			var container = CookingScene.Add<SlotContainer>(root, "Slots");
			foreach (var (name, position) in new[] { ("Target", new Vector3(-300f, -280f, 0f)), ("Fridge_1", new Vector3(200f, 0f, 0f)) })
			{
				var slot = CookingScene.Add<WorktopSlotController>(container.gameObject, name);
				slot.transform.localPosition = position;
				container.Slots.Add(slot);
			}
			// Index 0 to 3 are cupboards, 4 the freezer, 5 the fridge and 6 the oven, the indices
			// the door tests use.
			var doors = new[] { ("Cabinet1", -400f, 250f), ("Cabinet2", -200f, 250f), ("Cabinet3", 0f, 250f), ("Cabinet4", 400f, 250f), ("Freezer", 200f, 250f), ("Fridge", 200f, 0f), ("Oven", -250f, 0f) };
			foreach (var (name, x, y) in doors)
			{
				GameObject go = Child(root, name);
				// Doors sit at z -100, in front of the slots behind them.
				go.transform.localPosition = new Vector3(x, y, -100f);
				go.layer = 14;
				var door = go.AddComponent<DoorController>();
				door.m_KitchenCtrl = kitchen;
				door.m_DoorAnim = Anim(go, "Open", "Close");
				door.m_CloseCollider = go.AddComponent<BoxCollider>();
				door.m_CloseCollider.size = new Vector3(150f, 150f, 10f);
				door.m_OpenDoorCtrl = CookingScene.Add<OpenDoorController>(go, "OpenDoor");
				door.m_OpenDoorCtrl.m_DoorController = door;
				door.m_OpenDoorCtrl.m_OpenCollider = door.m_OpenDoorCtrl.gameObject.AddComponent<BoxCollider>();
				// The open door's collider starts disabled while the door is closed.
				door.m_OpenDoorCtrl.m_OpenCollider.enabled = false;
				door.m_Guide = Child(go, "Guide").transform;
				// The marker guide when the setting is on, the marker-less one when it is off.
				door.m_GuideMarkerPrefab = Child(s_Prefabs, "TabGuide");
				door.m_GuideMarkerAlternativePrefab = Child(s_Prefabs, "TabGuide_Off");
				kitchen.m_Doors.Add(door);
			}
			// The oven light starts fully transparent.
			CookingScene.Add<UISprite>(root, "Oven/Light").color = new Color(1f, 1f, 1f, 0f);
			root.SetActive(true);
		}
	}

	public class CookingUiTests
	{
		static GameObject Item(int id) { return GameObject.Find(GameObjectMgr.GetKitchenObjectName(id)); }

		/// <summary>
		/// The current player profile, where guide marker settings and tutorial flags are kept.
		/// </summary>
		static Player Profile { get { return ProfileMgr<Player>.GetProfileMgr().CurrentProfile; } }

		[Fact]
		public void ScoresCrossingTheMarksPlayEachRibbonOnceAndStarsFlyIntoTheBar()
		{
			CookingStateManager cooking = CookingScene.Cook("recipe_travel1_pizzatricolore");
			Transform bar = cooking.m_Scorebar.transform;
			Animation[] ribbons = new[] { "1_Ribbon1", "2_Ribbon2", "3_Ribbon3" }.Select(r => bar.Find(r).animation).ToArray();

			// 60 points cross no mark; each further 100 (160, 260, 360) plays exactly one ribbon,
			// in order, and a fifth step to 460 plays none.
			RecipeMgr.m_ActualRecipe.addScore(60f);
			Assert.DoesNotContain(ribbons, r => r.isPlaying);
			foreach (Animation ribbon in ribbons)
			{
				RecipeMgr.m_ActualRecipe.addScore(100f);
				Assert.True(ribbon.IsPlaying("RibbonGained_ScoreBar"));
				Engine.Step(1f);
			}
			RecipeMgr.m_ActualRecipe.addScore(100f);
			Assert.DoesNotContain(ribbons, r => r.isPlaying);
			// Each ribbon plays its sound once, bronze, silver and gold in that order.
			Assert.Equal(new[] { "bronze", "silver", "gold" }.Select(r => "sfx_feedback_resultribbonearned_" + r), AudioSource.played.Where(s => s.Contains("ribbon")));

			// 30 points spawn three stars that fly into the bar within 4.5 s.
			cooking.StartCoroutine(cooking.Spawnstars(30f, Item(1).transform));
			Engine.Step(0.5f);
			Assert.Equal(3, GameObject.FindGameObjectsWithTag("Score").Length);
			Engine.Step(4f);
			Assert.Empty(GameObject.FindGameObjectsWithTag("Score"));
			// With 30 points the fill is 30 / (1.0722222 × 300), about 0.0933.
			Assert.Equal(30f / (1.0722222f * 300f), bar.Find("ProgressBar/ProgressBar_Fill").GetComponent<UISlider>().sliderValue, 4);
			Assert.Equal("+ 30", bar.Find("ScoreGained/Label").GetComponent<UILabel>().text);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void TheFirstPartOpensWithSarasIntroContinueBeginsTheActionLaterPartsGoStraightOn()
		{
			CookingStateManager cooking = CookingUi.Start("recipe_travel1_pizzatricolore");

			Assert.True(cooking.m_PartInfo.activeSelf);
			Assert.True(cooking.m_CharAnim.IsPlaying("Enter"));
			Assert.True(cooking.m_ContinueButtonAnim.IsPlaying("Enter"));
			Assert.Equal(LocaHelper.Tr("mcp_txt_pizzatricolore_part01"), cooking.m_SpeechBubbleLabel.text);
			// During the intro the food sits under the None modul; continue swaps in the part's
			// tap modul.
			Assert.IsType<NoneModul>(Item(1).transform.parent.GetComponent<IInteractionModul>());
			CookingUi.Continue(cooking);
			Assert.False(cooking.m_PartInfo.activeSelf);
			Assert.IsType<SingleTabModul>(Item(1).transform.parent.GetComponent<IInteractionModul>());

			FingerGestures.Tap(CookingScene.OnScreen(Item(1)));
			Engine.Step(4f);
			// Later parts start with the intro panel closed and the action modul already in place.
			RecipeMgr.m_ActualRecipe.TryToLoadNextPart();
			cooking.Invoke("EnableIntro", 1f);
			Engine.Step(2f);
			Assert.False(cooking.m_PartInfo.activeSelf);
			Assert.IsType<SwipeModul>(Item(1).transform.parent.GetComponent<IInteractionModul>());
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void TheFirstDragShowsItsTutorialContinueStartsTheDragAndTheProfileKeepsItSeen()
		{
			CookingStateManager cooking = CookingUi.Start("recipe_travel1_pizzatricolore", 2, false);
			CookingUi.Continue(cooking);
			GameObject tutorial = cooking.m_TutorialStepsFather.Find("InteractionGuide_Tutorial_Drag").gameObject;
			Vector3 start = Item(1).transform.position;

			Assert.True(tutorial.activeSelf);
			Assert.True(CoreStateMgr.Instance.Overlay.activeSelf);
			// While the tutorial is open the drag is ignored and the food stays put.
			CookingUi.Drag(Item(1), Item(0));
			Assert.Equal(start, Item(1).transform.position);
			CookingUi.Click(cooking.m_TutorialContinueButton.transform.Find("Button_Small"));
			Assert.False(tutorial.activeSelf);
			Assert.False(CoreStateMgr.Instance.Overlay.activeSelf);
			CookingUi.Drag(Item(1), Item(0));
			Engine.Step(3f);
			Assert.Equal(1, CookingScene.Results);
			Assert.Empty(Engine.errors);

			// After a restart the profile still holds the drag tutorial as seen but not the
			// waiting one.
			TestSetup.Restart();
			TestSetup.Boot();
			Assert.True(PlayerOperations.IsDragnDropTutorialDone());
			Assert.False(PlayerOperations.IsWaitingTutorialDone());
		}

		[Fact]
		public void ThePopupsYesTurnsGuideMarkersOffAndThePauseMenuToggleRefreshesTheRunningStep()
		{
			CookingStateManager cooking = CookingUi.Start("recipe_travel1_pizzatricolore", 1);
			CookingUi.Continue(cooking);
			Assert.Equal(1, CookingUi.Markers);

			Application.LoadLevelAdditive("GuideMarkerPopup");
			Engine.Step(1f);
			var popup = UnityEngine.Object.FindObjectOfType<GuideMarkerPopupcontrol>();
			// The popup turns buttons off until it is answered.
			Assert.False(cooking.m_EnableButtons);
			CookingUi.Click(popup.transform.Find("Yes"));
			Engine.Step(1f);
			Assert.True(popup == null);
			Assert.True(cooking.m_EnableButtons);
			// Yes stores the setting as "Off" and records that the popup was shown.
			Assert.Equal(("Off", true), (Profile.GuidMarkerSettings, Profile.GuidMarkerPopup));

			CookingUi.Click(cooking.m_MenuPauseAnim);
			Engine.Step(2f);
			// Each press of the pause menu's toggle flips the setting and refreshes the running
			// swipe step's marker.
			CookingUi.Click(cooking.m_GuideMarkerButtonAnim);
			Assert.Equal(("On", 1), (Profile.GuidMarkerSettings, CookingUi.Markers));
			CookingUi.Click(cooking.m_GuideMarkerButtonAnim);
			Assert.Equal(("Off", 0), (Profile.GuidMarkerSettings, CookingUi.Markers));
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void PauseFreezesTheSceneAndShowsTheMenuResumeRestoresIt()
		{
			CookingStateManager cooking = CookingUi.Start("recipe_travel1_pizzatricolore", 2);
			CookingUi.Continue(cooking);
			AnimationState boil = SceneMgr.Instance.m_Worktop.transform.Find("Kettle").animation["Boil"];
			ParticleSystem[] fx = SceneMgr.Instance.m_Worktop.GetComponentsInChildren<ParticleSystem>();
			Vector3 start = Item(1).transform.position;

			CookingUi.Click(cooking.m_MenuPauseAnim);
			Engine.Step(2f);
			// The kettle's time is taken after the pause has settled, so it must not move during
			// the paused second.
			float time = boil.time;
			CookingUi.Drag(Item(1), Item(0));
			Engine.Step(1f);
			Assert.True(cooking.m_Pause.activeSelf && cooking.m_MenuActive && CoreStateMgr.Instance.Overlay.activeSelf);
			Assert.Equal((0f, time), (boil.speed, boil.time));
			Assert.NotEmpty(fx);
			Assert.All(fx, p => Assert.True(p.isPaused));
			// A drag while paused moves nothing.
			Assert.Equal(start, Item(1).transform.position);

			CookingUi.Click(cooking.m_PauseBack);
			Engine.Step(1.5f);
			Assert.False(cooking.m_Pause.activeSelf || cooking.m_MenuActive || CoreStateMgr.Instance.Overlay.activeSelf);
			Assert.Equal(1f, boil.speed);
			Assert.All(fx, p => Assert.True(p.isPlaying));
			CookingUi.Drag(Item(1), Item(0));
			Engine.Step(3f);
			Assert.Equal(1, CookingScene.Results);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void TappingADoorOpensItShowsTheGuideOnTheIngredientInsideAndADragWaitsForTheDoor()
		{
			CookingStateManager cooking = CookingUi.Start("recipe_travel4_chickenlasagne");
			CookingUi.Continue(cooking);
			KitchendDoorController kitchen = CoreStateMgr.Instance.m_KitchenController;
			// Index 0 is a cupboard and 5 the fridge, in Kitchen's door order.
			DoorController cupboard = kitchen.m_Doors[0], fridge = kitchen.m_Doors[5];
			Vector3 start = Item(1).transform.position;

			Assert.Equal("Kitchen", Application.loadedLevelName);
			// Before any door opens the only marker sits on the fridge guide, and a drag of the
			// ingredient inside is ignored.
			Assert.Same(fridge.m_Guide, fridge.m_GuideMarker.transform.parent);
			Assert.Equal(1, CookingUi.Markers);
			CookingUi.Drag(Item(1), Item(0));
			Assert.Equal(start, Item(1).transform.position);

			CookingUi.Click(cupboard);
			CookingUi.Click(fridge);
			Assert.True(fridge.m_DoorAnim.IsPlaying("Open"));
			// Opening the fridge closes the cupboard opened before it, so only index 5 stays open.
			Assert.Equal(new[] { 5 }, Enumerable.Range(0, 7).Where(i => kitchen.m_DoorOpen[i]));
			Assert.True(fridge.m_GuideMarker == null);
			// With the fridge open its door marker is gone and two markers show.
			Assert.Equal(2, CookingUi.Markers);
			Engine.Step(0.5f);
			Assert.True(cupboard.m_DoorAnim.IsPlaying("Close"));

			// Tapping the open door closes it and the door marker returns.
			CookingUi.Click(fridge.m_OpenDoorCtrl);
			Assert.False(kitchen.m_DoorOpen[5]);
			Assert.Same(fridge.m_Guide, fridge.m_GuideMarker.transform.parent);
			Assert.Equal(1, CookingUi.Markers);

			CookingUi.Click(fridge);
			CookingUi.Drag(Item(1), Item(0));
			Assert.Equal(10f, RecipeMgr.m_ActualRecipe.getScore());
			Engine.Step(4f);
			Assert.Equal("Worktop", Application.loadedLevelName);
			// An Escape key release opens the pause menu.
			Input.keysUp.Add(KeyCode.Escape);
			Engine.Frames(1);
			Assert.True(cooking.m_Pause.activeSelf);
			Assert.Empty(Engine.errors);
		}

		// ---- rules the jobs rest on ----

		[Theory]
		[InlineData("recipe_travel1_pizzatricolore", 3, "Wait", false)]
		[InlineData("recipe_travel2_risotto", 0, "Stir", false)]
		[InlineData("recipe_travel2_risotto", 1, "Slice", false)]
		[InlineData("recipe_travel1_pizzatricolore", 2, "Drag", true)]
		[InlineData("recipe_travel1_pizzatricolore", 3, "Wait", true)]
		[InlineData("recipe_travel2_risotto", 0, "Stir", true)]
		public void EachTutorialShowsOnlyUntilItsContinueWasPressed(string recipe, int part, string kind, bool seen)
		{
			CookingStateManager cooking = CookingUi.Start(recipe, part, seen);
			CookingUi.Continue(cooking);
			GameObject tutorial = cooking.m_TutorialStepsFather.Find("InteractionGuide_Tutorial_" + kind).gameObject;
			Func<bool> done = kind == "Drag" ? PlayerOperations.IsDragnDropTutorialDone : kind == "Wait" ? PlayerOperations.IsWaitingTutorialDone
				: kind == "Stir" ? PlayerOperations.IsStirringTutorialDone : (Func<bool>)PlayerOperations.IsSlicingTutorialDone;

			// A tutorial shows only when not seen; continue hides it and stores it as seen.
			Assert.Equal(!seen, tutorial.activeSelf);
			Assert.Equal(seen, done());
			if (!seen) CookingUi.Click(cooking.m_TutorialContinueButton.transform.Find("Button_Small"));
			Assert.False(tutorial.activeSelf);
			Assert.True(done());
			Assert.Empty(Engine.errors);
		}

		[Theory]
		[InlineData(0, "On", 1)]
		[InlineData(0, "Off", 0)]
		[InlineData(1, "On", 1)]
		[InlineData(1, "Off", 0)]
		[InlineData(2, "On", 2)]
		[InlineData(2, "Off", 0)]
		public void TapSwipeAndDragGuidesShowTheirMarkersOnlyWhileTheSettingIsOn(int part, string setting, int markers)
		{
			CookingStateManager cooking = CookingUi.Start("recipe_travel1_pizzatricolore", part);
			Profile.GuidMarkerSettings = setting;
			CookingUi.Continue(cooking);

			Assert.NotEmpty(Item(1).transform.parent.GetComponentsInChildren<IInteractionGuide>());
			Assert.Equal(markers, CookingUi.Markers);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void PausingStopsTheWaitClockItRunsOutAfterResumeByThePausedTime()
		{
			CookingStateManager cooking = CookingUi.Start("recipe_travel1_pizzatricolore", 3);
			CookingUi.Continue(cooking);
			while (cooking.m_Source == null) Engine.Frames(1);
			// The clock ends 6.5 s after it starts unless paused.
			float end = Time.realtimeSinceStartup + 6.5f;
			var zones = (cooking.m_GreatSlider.sliderValue, cooking.m_PerfectSlider.sliderValue);

			// Pausing at 3 s for 4 s hides the wait panel; after resume the clock's end moves back
			// by the paused time, so one second past the first end nothing is scored yet.
			Engine.Step(3f);
			CookingUi.Click(cooking.m_MenuPauseAnim);
			Engine.Step(4f);
			Assert.False(cooking.m_WaitTime.gameObject.activeSelf);
			CookingUi.Click(cooking.m_PauseBack);
			Engine.Step(end + 1f - Time.realtimeSinceStartup);
			Assert.True(cooking.m_WaitTime.gameObject.activeSelf);
			Assert.Equal(zones, (cooking.m_GreatSlider.sliderValue, cooking.m_PerfectSlider.sliderValue));
			Assert.Equal(0f, RecipeMgr.m_ActualRecipe.getScore());
			Assert.False(cooking.inResultMenu);

			// The clock then runs out and gives the basic 20 points.
			Engine.Step(4f);
			Assert.Equal(20f, RecipeMgr.m_ActualRecipe.getScore());
			Engine.Step(2.5f);
			Assert.True(cooking.inResultMenu);
			Assert.Empty(Engine.errors);
		}

		[Theory]
		[InlineData("Restart", "Yes", "Worktop")]
		[InlineData("Restart", "No", "")]
		[InlineData("Recipes", "Yes", "Kitchen,Main,Cookbook")]
		[InlineData("Menu", "Yes", "Citybackground,Main,Cookbook")]
		[InlineData("Options", null, "Options")]
		public void PauseMenuButtonsLeaveOrRestartTheRecipeOnlyWhenConfirmed(string button, string answer, string levels)
		{
			CookingStateManager cooking = CookingUi.Start("recipe_travel1_pizzatricolore");
			CookingUi.Continue(cooking);
			FingerGestures.Tap(CookingScene.OnScreen(Item(1)));
			CookingUi.Click(cooking.m_MenuPauseAnim);
			Engine.Step(2f);
			// Levels requested before the button press are skipped in the check.
			int before = Application.requestedLevels.Count;

			Application.levelLoading += CookingUi.MenuScenes;
			CookingUi.Click(cooking.m_Pause.transform.Find(button));
			Engine.Step(1f);
			if (answer != null)
			{
				// Confirmable buttons request the popup first; before++ leaves it out of the
				// checked list.
				Assert.Equal("ConfirmationPopup", Application.requestedLevels[before++]);
				CookingUi.Click(UnityEngine.Object.FindObjectOfType<ConfimationPopupControl>().transform.Find(answer));
			}
			Engine.Step(3f);

			// "No" on Restart requests no level; Options opens without a popup.
			Assert.Equal(levels.Split(',', StringSplitOptions.RemoveEmptyEntries), Application.requestedLevels.Skip(before));
			bool left = button == "Recipes" || button == "Menu";
			// Only Recipes and Menu destroy the cooking manager and return to the menus.
			Assert.Equal((left, left), (cooking == null, SceneMgr.Instance.isInMenu));
			if (left) Assert.True(SceneMgr.Instance.LoadedMenuSceneRoots["Cookbook"].GetComponent<CookbookUIMgr>().m_RecipeSelection.activeSelf);
			// A confirmed restart loads the worktop again and starts at the intro.
			if (levels == "Worktop")
			{
				Assert.True(cooking.m_PartInfo.activeSelf);
				CookingUi.Continue(cooking);
				Assert.IsType<SingleTabModul>(Item(1).transform.parent.GetComponent<IInteractionModul>());
			}
			Assert.Empty(Engine.errors);
		}

		[Theory]
		[InlineData(1, true)]
		[InlineData(4, false)]
		[InlineData(5, true)]
		[InlineData(6, false)]
		public void EveryDoorOpensOnATapCupboardsAndTheFridgeCloseTheOthers(int door, bool closesOthers)
		{
			CookingUi.Continue(CookingUi.Start("recipe_travel4_chickenlasagne"));
			KitchendDoorController kitchen = CoreStateMgr.Instance.m_KitchenController;

			CookingUi.Click(kitchen.m_Doors[0]);
			CookingUi.Click(kitchen.m_Doors[door]);

			Assert.True(kitchen.m_DoorOpen[door]);
			Assert.True(kitchen.m_Doors[door].m_DoorAnim.IsPlaying("Open"));
			Assert.Equal(!closesOthers, kitchen.m_DoorOpen[0]);
			Assert.Empty(Engine.errors);
		}
	}
}
