/*
 * Builds in code the scene objects and prefabs the cooking game looks up, then drives recipes with
 * simulated taps, swipes, drags and time steps, and checks scores, object states and requested
 * levels. CookingScene.Start registers a scene builder on level loading and boots with a prefab
 * builder, then loads the "Cooking" UI scene additively, runs the loading screen and advances to
 * the requested part; Cook then taps continue and lets time run. Prefabs fills the GameObjectMgr
 * lists in an order that later casts and indices rely on. It also sets s_Prefabs, which Cooking
 * reads, and Boot runs before "Cooking" is requested.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace SarasCookingClass.Tests
{
	/// <summary>
	/// What the cooking scenes hold, as their files would: the prefabs in the boot scene's GameObjectMgr (moduls with
	/// their relay graphs, guides, kitchen objects, draw and button patterns, FX), the "Cooking" UI scene and the
	/// "Worktop"/"Cooktop" step scenes (a slot container with its slots; the cooktop's switches).
	/// </summary>
	static class CookingScene
	{
		/// <summary>
		/// Inactive holder of every template, set by Prefabs and read by Prefab and Cooking;
		/// Prefabs has to have run before either of them.
		/// </summary>
		static GameObject s_Prefabs;

		/// <summary>
		/// Walks a slash-separated path one name at a time, reusing a direct child of that name or
		/// creating it, so the same path always returns the same object; "Timer/Clock" under the
		/// wait panel creates "Timer" once and then "Clock" beneath it.
		/// </summary>
		public static GameObject Child(GameObject parent, string path)
		{
			foreach (string name in path.Split('/'))
			{
				Transform found = parent.transform.Find(name);
				if (found == null)
				{
					// A missing level of the path is created and hung under the current object, so
					// deeper names can be attached below it.
					found = new GameObject(name).transform;
					found.parent = parent.transform;
				}
				parent = found.gameObject;
			}
			return parent;
		}

		/// <summary>
		/// Resolves or creates the path first, so callers can add a component at a nested path in
		/// one call.
		/// </summary>
		public static T Add<T>(GameObject parent, string path) where T : Component { return Child(parent, path).AddComponent<T>(); }

		/// <summary>
		/// Each clip is a blank 0.5 s clip registered under its own name; with playAutomatically
		/// off nothing plays until game code calls Play, which is what the tests detect with
		/// IsPlaying.
		/// </summary>
		public static Animation Anim(GameObject go, params string[] clips)
		{
			var anim = go.AddComponent<Animation>();
			anim.playAutomatically = false;
			foreach (string clip in clips) anim.AddClip(new AnimationClip { name = clip, length = 0.5f }, clip);
			return anim;
		}

		/// <summary>
		/// Projects the object's world position through the main camera and drops depth; the result
		/// is the screen point the fake gestures use.
		/// </summary>
		public static Vector2 OnScreen(GameObject go)
		{
			Vector3 p = Camera.main.WorldToScreenPoint(go.transform.position);
			return new Vector2(p.x, p.y);
		}

		/// <summary>
		/// Counts every request of the "Result" level so far, so each finished part raises it by
		/// one; a test expecting 1 means exactly one part finished.
		/// </summary>
		public static int Results { get { return Application.requestedLevels.Count(l => l == "Result"); } }

		/// <summary>
		/// Boots (tutorials seen), starts the recipe, taps the intro's continue and runs on (the part's action begins).
		/// </summary>
		public static CookingStateManager Cook(string recipe, int part = 0, float seconds = 1f)
		{
			// Tutorials are marked seen so no tutorial overlay holds back the first gesture;
			// TabOnScreen then plays the intro's continue.
			CookingStateManager cooking = Start(recipe, part, true, Build, Prefabs);
			cooking.TabOnScreen();
			Engine.Step(seconds);
			return cooking;
		}

		/// <summary>
		/// Boots with the given scenes and prefabs, starts the recipe through the loading screen as the overview's start
		/// button does and goes on to the part as the result screen does; the part's intro waits for its continue.
		/// </summary>
		public static CookingStateManager Start(string recipe, int part, bool tutorialsSeen, Action<string> scenes, Action<GameObject> prefabs)
		{
			// The loader is subscribed before Boot, so every level requested from then on,
			// including "Cooking" below, is built by the given callback.
			TestSetup.FirstStart();
			Application.levelLoading += scenes;
			CoreStateMgr core = TestSetup.Boot(prefabs);
			if (tutorialsSeen)
			{
				PlayerOperations.DragnDropTutorialFinished();
				PlayerOperations.WaitingTutorialFinished();
				PlayerOperations.StirringTutorialFinished();
				PlayerOperations.SlicingTutorialFinished();
			}
			// The first cookbook is selected before loading; the recipe itself only travels
			// through m_LevelToLoad.
			RecipeMgr.m_ActualCookBook = RecipeMgr.m_AllCookbooks[0];
			// Marks the game as outside the menus; the pause-menu tests expect this to be true
			// again once the recipe is left.
			SceneMgr.Instance.isInMenu = false;
			Application.LoadLevelAdditive("Cooking");
			core.m_LevelToLoad = recipe;
			// The loading screen lasts 2 s, so stepping 2.1 s lets it finish and the recipe's
			// first part start.
			core.DoLoadingScreen(2f);
			Engine.Step(2.1f);
			// Each pass loads the next part as the result screen's continue would; part 3 calls it
			// three times, one frame apart so each load runs before the next.
			for (int i = 0; i < part; i++)
			{
				RecipeMgr.m_ActualRecipe.TryToLoadNextPart();
				Engine.Frames(1);
			}
			return core.Cooking;
		}

		/// <summary>
		/// Children of the inactive holder are never active in the scene, so their scripts stay
		/// idle and GameObject.Find never returns a template instead of a spawned copy.
		/// </summary>
		static GameObject Prefab(string name, params Type[] components)
		{
			GameObject go = Child(s_Prefabs, name);
			foreach (Type type in components) go.AddComponent(type);
			return go;
		}

		internal static void Prefabs(GameObject gameRoot)
		{
			s_Prefabs = Child(gameRoot, "Prefabs");
			// Deactivated before any template is added, so no template ever counts as a live
			// object for Find or FindGameObjectsWithTag.
			s_Prefabs.SetActive(false);
			var objects = gameRoot.GetComponent<GameObjectMgr>();
			GameObject feedback = Prefab("Feedback", typeof(UISprite), typeof(UILabel));
			Anim(feedback, "ScoreRating");
			// The star template is tagged "Score"; the star test counts active "Score" objects,
			// which only spawned copies can be.
			Transform star = Prefab("Scorestar", typeof(Scorestar)).transform, fx = Prefab("FX").transform;
			star.tag = "Score";
			Add<UILabel>(star.gameObject, "Label");

			// Ten modul types, each with its modul component and, where needed, the event
			// component it listens to.
			var moduls = new Dictionary<InteractionModulTypes, Type[]>
			{
				{ InteractionModulTypes.None, new[] { typeof(NoneModul) } },
				{ InteractionModulTypes.SingleTab, new[] { typeof(SingleTabModul), typeof(Event_SingleTab_Component) } },
				{ InteractionModulTypes.Swipe, new[] { typeof(SwipeModul), typeof(Event_Swipe_Component) } },
				{ InteractionModulTypes.DragAndDrop, new[] { typeof(DragAndDropModul) } },
				{ InteractionModulTypes.Draw, new[] { typeof(DrawModul) } },
				{ InteractionModulTypes.Wait, new[] { typeof(WaitModul), typeof(Event_Wait_Component) } },
				{ InteractionModulTypes.Instant, new[] { typeof(InstantModul) } },
				{ InteractionModulTypes.InstantAfterTime, new[] { typeof(InstantAfterTimeModul) } },
				{ InteractionModulTypes.Button, new[] { typeof(ButtonTabModul) } },
				{ InteractionModulTypes.ButtonInstant, new[] { typeof(ButtonInstantModul) } },
			};
			foreach (var modul in moduls)
				objects.InteractionModuls.Add(new InteractionModulData { ModulType = modul.Key, InteractionModul = Prefab("Modul_" + modul.Key, modul.Value).GetComponent<IInteractionModul>() });
			// The swipe clips sit on the modul object, which the swipe test checks through the
			// food's parent.
			Anim(objects.InteractionModuls[2].InteractionModul.gameObject, "Swipe_Left", "Swipe_Right");
			var drag = (DragAndDropModul)objects.InteractionModuls[3].InteractionModul;
			drag.m_Scorestar = star;
			drag.m_SaraFeedback = feedback.transform;
			// All feedback FX slots share the one FX template.
			drag.m_FXGood = drag.m_FXPerfect = fx;
			var draw = (DrawModul)objects.InteractionModuls[4].InteractionModul;
			draw.m_Scorestar = star;
			draw.m_SaraFeedback = feedback.transform;
			draw.m_PerformanceGreat = draw.m_PerformancePerfect = draw.m_ActionGreat = draw.m_ActionPerfect = fx;

			// The tab guide belongs to both the SingleTab and DragAndDrop entries; those entries
			// become indices 0 and 1, which CookingUi.Guides relies on.
			var tab = Prefab("TabGuide", typeof(TabGuide)).GetComponent<TabGuide>();
			tab.SizeType = SlotSize.Medium;
			var drop = Prefab("DropGuide", typeof(DragAndDropGuide)).GetComponent<DragAndDropGuide>();
			objects.InteractionGuides.Add(new InteractionGuideData { ModulType = InteractionModulTypes.SingleTab, InteractionGuides = new List<IInteractionGuide> { tab }, ReplacementInteractionGuides = new List<IInteractionGuide>() });
			objects.InteractionGuides.Add(new InteractionGuideData { ModulType = InteractionModulTypes.DragAndDrop, InteractionGuides = new List<IInteractionGuide> { tab, drop }, ReplacementInteractionGuides = new List<IInteractionGuide>() });

			// Every kitchen object asset gets a 100 by 100 box collider so taps, drags and drops
			// on it register, and empty lists in place of sprites, renderers and slice
			// adjustments.
			foreach (string name in new[] { "dish_plate", "dish_pot", "button_main", "tool_medium_sliced", "ingredient_solid_medium_base", "ingredient_solid_medium_stired", "ingredient_solid_medium_sliced" })
			{
				GameObject item = Prefab(name, typeof(BoxCollider), typeof(ItemAssetController));
				item.GetComponent<BoxCollider>().size = new Vector3(100f, 100f, 1f);
				var asset = item.GetComponent<ItemAssetController>();
				asset.SizeType = SlotSize.Medium;
				asset.AssetSprites = new List<UISprite>();
				asset.MeshRenderers = new List<Renderer>();
				asset.SliceInteractionAdjustments = new List<SliceAdjustmentDefinition>();
				objects.KitchenObjectAssetProvider.m_Assets.Add(item);
			}
			// Only the base ingredient has a "Tab" clip; the tap test checks that it plays.
			Anim(Child(s_Prefabs, "ingredient_solid_medium_base"), "Tab");

			var trail = Prefab("Trail", typeof(TrailRenderer)).GetComponent<TrailRenderer>();
			objects.Prefabs.Add(Pattern("pattern_medium_stired", trail, new Vector2(-150f, 0f), new Vector2(150f, 0f)));
			objects.Prefabs.Add(Pattern("pattern_medium_sliced", trail, new Vector2(-150f, 100f), new Vector2(150f, 100f), new Vector2(-150f, -100f), new Vector2(150f, -100f)));
			GameObject button = Prefab("button_patternmain", typeof(ButtonInteractionControl));
			// The button pattern calls the game method by this name when pressed.
			button.GetComponent<ButtonInteractionControl>().MethodToCall = "ButtonMainTabed";
			objects.Prefabs.Add(button);
			Add<ParticleSystem>(Prefab("FX_Disappear_Swipe_Medium"), "Particles");
			objects.CookingFX.Add(Child(s_Prefabs, "FX_Disappear_Swipe_Medium"));
		}

		// A pattern with one line per two points to hit, set off from the object it is put on.
		static GameObject Pattern(string name, TrailRenderer trail, params Vector2[] points)
		{
			GameObject go = Prefab(name, typeof(DrawInteractionControl));
			var control = go.GetComponent<DrawInteractionControl>();
			control.LineParticlePrefab = trail;
			control.LinesToDraw = Enumerable.Range(0, points.Length / 2).Select(line => new LineDefinition
			{
				LineTransform = Child(go, "Line" + line).transform,
				PointsToHit = Enumerable.Range(0, 2).Select(i =>
				{
					GameObject point = Child(go, "Line" + line + "/Point" + i);
					point.transform.localPosition = points[line * 2 + i];
					// A 10-unit sphere collider is what a drag has to pass through to hit the
					// point.
					point.AddComponent<SphereCollider>().radius = 10f;
					return point.transform;
				}).ToArray(),
			}).ToArray();
			return go;
		}

		internal static void Build(string level)
		{
			var root = new GameObject(level);
			root.SetActive(false);
			if (level == "Cooking")
				Cooking(root.AddComponent<CookingStateManager>());
			else if (level == "Worktop" || level == "Cooktop")
			{
				var container = Add<SlotContainer>(root, "Slots");
				// The worktop has two item slots and a tool slot below them; the cooktop has one
				// item slot and a button slot.
				var slots = level == "Worktop"
					? new[] { ("Slot_1", new Vector3(-200f, 0f, 0f)), ("Slot_2", new Vector3(200f, 0f, 0f)), ("Slot_Tool", new Vector3(0f, -250f, 0f)) }
					: new[] { ("Slot_1", new Vector3(-200f, 0f, 0f)), ("Slot_Button", new Vector3(200f, -200f, 0f)) };
				foreach (var (name, position) in slots)
				{
					var slot = Add<WorktopSlotController>(container.gameObject, name);
					slot.transform.localPosition = position;
					// Only "Slot_Tool" is flagged as the tool slot.
					slot.m_IsToolSlot = name == "Slot_Tool";
					container.Slots.Add(slot);
				}
				if (level == "Worktop")
					root.AddComponent<WorktopController>();
				else
				{
					root.AddComponent<CooktopController>();
					var switches = root.AddComponent<ButtonStateController>();
					switches.m_IsCookTop = true;
					switches.m_MainButton = Add<UISprite>(root, "Buttons/Main").transform;
					switches.m_LowerButton = Add<UISprite>(root, "Buttons/Low").transform;
					switches.m_HigherButton = Add<UISprite>(root, "Buttons/High").transform;
					switches.m_HotplateOn = Add<UISprite>(root, "Hotplate");
					// The hotplate starts invisible; the cooktop test expects alpha above zero
					// once the buttons have switched it on.
					switches.m_HotplateOn.alpha = 0f;
				}
			}
			else return;
			root.SetActive(true);
		}

		/// <summary>
		/// Fills the manager's references with objects at fixed child paths; tests look several of
		/// them up again by path, such as "ProgressBar/ProgressBar_Fill", so names must stay in
		/// step.
		/// </summary>
		static void Cooking(CookingStateManager cooking)
		{
			GameObject root = cooking.gameObject;
			cooking.m_Menu = Child(root, "Menu");
			cooking.m_Pause = Child(root, "Pause");
			cooking.m_PartInfo = Child(root, "PartInfo");
			cooking.m_CharAnim = Anim(Child(root, "Sara"), "Enter", "Leave");
			foreach (string sprite in new[] { "Sara_Point/Body/Sprite", "Sara_Point/Body/Torso/Sprite", "Sara_Point/Body/Torso/Head_Side/Headgear_Italy", "Sara_Point/Body/Torso/Head_Side/Headgear_Mexico" })
				Add<UISprite>(cooking.m_CharAnim.gameObject, sprite);
			cooking.m_SpeechBubbleAnim = Anim(Child(root, "SpeechBubble"), "Enter");
			cooking.m_SpeechBubbleLabel = Add<UILabel>(root, "SpeechBubble/Label");
			cooking.m_TalkControl = Add<SaraTalkControl>(root, "SpeechBubble/Sara");
			cooking.m_ContinueButtonAnim = Anim(Child(root, "Continue"), "Enter", "Leave");
			cooking.m_MenuPauseAnim = Anim(Child(root, "PauseButton"), "Enter", "Leave");
			// Points at the inactive template, so stars are copies of it.
			cooking.m_Scorestar = Child(s_Prefabs, "Scorestar").transform;

			// Assigns the scorebar animation and keeps its object, so the ribbons and sliders go
			// under the same bar.
			GameObject bar = (cooking.m_Scorebar = Anim(Child(root, "Scorebar"), "Enter", "Leave")).gameObject;
			foreach (string ribbon in new[] { "1_Ribbon1", "2_Ribbon2", "3_Ribbon3" })
			{
				Anim(Child(bar, ribbon), "RibbonReset_ScoreBar", "RibbonGained_ScoreBar");
				Add<UISprite>(bar, ribbon + "/Image/Empty");
			}
			Anim(Child(bar, "ScoreGained/Animation"), "GainScore_In", "GainScore_Loop", "GainScore_Out");
			Add<UILabel>(bar, "ScoreGained/Label");
			Anim(Child(bar, "Image"), "ScoreBar_ScoreGained");
			// Both progress sliders start at zero; the star test reads the fill value after 30
			// points have arrived.
			Add<UISlider>(bar, "ProgressBar/ProgressBar_Fill").sliderValue = 0f;
			Add<UISlider>(bar, "ProgressBar/ProgressBar_Change").sliderValue = 0f;

			GameObject wait = (cooking.m_WaitTime = Anim(Child(root, "WaitTime"), "Enter", "Leave")).gameObject;
			cooking.m_DisplayValue = Add<UILabel>(Anim(Child(wait, "Timer/Display"), "Warning").gameObject, "Value");
			Anim(Child(wait, "Timer/Animation"), "Warning");
			Anim(Child(wait, "Timer/Animation/Bells"), "Warning_Bells", "Warning_Bells_Stop");
			Add<ParticleSystem>(wait, "Timer/Animation/FX/FX_Warning");
			cooking.m_WaitClock = Add<UISlider>(wait, "Timer/Clock");
			cooking.m_GreatSlider = Add<UISlider>(wait, "Timer/Great");
			cooking.m_PerfectSlider = Add<UISlider>(wait, "Timer/Perfect");
			cooking.m_WaitPoint = Child(wait, "Timer/Point").transform;
			// The stop button reaches CookingStateManager.stopTimer through ButtonClicked by type
			// and method name; the wait tests press it by sending OnClick.
			GameObject stop = Child(wait, "Button_Stop");
			stop.AddComponent<UIButtonPlayAnimation>();
			var click = stop.AddComponent<ButtonClicked>();
			click.m_GameObjectToCall = root;
			click.m_ScriptToCall = "CookingStateManager";
			click.m_MethodToCall = "stopTimer";
			cooking.m_WaitTimerStopButtonAnim = Anim(stop, "Pressed");
			// Good, great and perfect feedback all spawn the same FX template.
			cooking.m_FXGood = cooking.m_FXGreat = cooking.m_FXPerfect = Child(s_Prefabs, "FX").transform;
			cooking.m_SaraFeedbackWaiting = Anim(Child(root, "SaraFeedback"), "ScoreRating");
			Add<UISprite>(root, "SaraFeedback/Face");
			Add<UILabel>(root, "SaraFeedback/Text");

			GameObject meter = (cooking.m_PerformanceMeter = Anim(Child(root, "PerformanceMeter"), "Enter", "Leave")).gameObject;
			// The meter's fill starts empty; the stirring test reads it after ten rounds.
			Add<UISlider>(meter, "PerformanceMeter/PerformanceMeter_Fill").sliderValue = 0f;
			Add<UISlider>(meter, "PerformanceMeter/PerformanceMeter_Time").sliderValue = 0f;
			Add<UISprite>(meter, "Image/Icon");
			Child(meter, "Image/Icon/FX");
		}
	}

	public class CookingTests
	{
		/// <summary>
		/// Finds the active object of a kitchen-object id; in these recipes id 0 is the dish in
		/// Slot_1 and id 1 the food in Slot_2, and null means that object is gone.
		/// </summary>
		static GameObject Item(int id) { return GameObject.Find(GameObjectMgr.GetKitchenObjectName(id)); }

		[Fact]
		public void ARecipeRunsItsPartsStepByStepAndEndsWithTheMealOnTheResultScreen()
		{
			CookingStateManager cooking = CookingScene.Cook("recipe_travel3_tiramisu");
			string[] ingredients = { "mascarpone", "coffee", "cocoa", "eggs" };

			// Each of the four tiramisu parts puts a new ingredient in Slot_2 under a tap modul;
			// one tap removes it within 1 s.
			for (int part = 0; part < 4; part++)
			{
				GameObject dish = Item(0), food = Item(1);
				Assert.Equal("Slot_1", dish.transform.parent.parent.name);
				Assert.Equal("Slot_2", food.transform.parent.parent.name);
				Assert.Equal(ingredients[part], food.GetComponent<ItemAssetController>().KitchenObjectData.AssetId);
				Assert.IsType<SingleTabModul>(food.transform.parent.GetComponent<IInteractionModul>());

				FingerGestures.Tap(CookingScene.OnScreen(food));
				Engine.Step(1f);
				Assert.Null(Item(1));
				Engine.Step(3f);
				// Results counts cumulatively, so after part index 2 it must be 3.
				Assert.Equal(part + 1, CookingScene.Results);
				// Mirrors the result screen's continue: load the next part and re-enable the intro
				// a second later.
				if (part < 3) // the result screen's continue goes on to the next part
				{
					RecipeMgr.m_ActualRecipe.TryToLoadNextPart();
					cooking.Invoke("EnableIntro", 1f);
				}
				Engine.Step(2f);
			}

			// One worktop load per part, four in all.
			Assert.Equal(4, Application.requestedLevels.Count(l => l == "Worktop"));
			Assert.Equal("Result", Application.loadedLevelName);
			GameObject meal = RecipeMgr.m_ActualRecipe.m_FinishedMeal;
			// The finished meal is kept under SceneMgr instead of being destroyed with the step
			// scene.
			Assert.Equal("kitchenobject_00", meal.name);
			Assert.Same(SceneMgr.Instance.transform, meal.transform.parent);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void TappingTheObjectPlaysItsTabAnimationAndCompletesTheAction()
		{
			CookingScene.Cook("recipe_travel1_pizzatricolore");
			GameObject food = Item(1);

			// Tapping the dish must not animate the food.
			FingerGestures.Tap(CookingScene.OnScreen(Item(0)));
			Engine.Step(1f);
			Assert.False(food.animation.isPlaying);
			FingerGestures.Tap(CookingScene.OnScreen(food));
			Engine.Frames(2);
			Assert.True(food.animation.IsPlaying("Tab"));
			Engine.Step(3.5f);

			Assert.Null(Item(1));
			Assert.Equal(1, CookingScene.Results);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void SwipingTheObjectInTheModulsDirectionCompletesTheAction()
		{
			CookingScene.Cook("recipe_travel1_pizzatricolore", 1);
			GameObject food = Item(1);
			Vector2 at = CookingScene.OnScreen(food);

			// A leftward swipe of 200 pixels matches the modul's Swipe_Left clip.
			FingerGestures.Swipe(at, at - new Vector2(200f, 0f));
			Engine.Frames(2);
			Assert.True(food.transform.parent.animation.IsPlaying("Swipe_Left"));
			Engine.Step(3.5f);

			Assert.Null(Item(1));
			Assert.Equal(1, CookingScene.Results);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void DroppingTheObjectOnTheTargetSlotScoresAndCompletesElsewhereItGoesBack()
		{
			CookingScene.Cook("recipe_travel1_pizzatricolore", 2);
			GameObject food = Item(1), plate = Item(0);
			Vector3 start = food.transform.position;
			Vector2 from = CookingScene.OnScreen(food);

			FingerGestures.DragBegin(from);
			// A drop at screen height 700 hits no target, so the food returns to its start with no
			// score.
			FingerGestures.DragMove(new Vector2(from.x, 700f));
			FingerGestures.DragEnd();
			Engine.Step(3f);
			Assert.Equal(start, food.transform.position);
			Assert.Equal(0, CookingScene.Results);

			// A collider on the target layer that is no slot of this drop still sends the food
			// back.
			var board = new GameObject("Board"); // on the target layer, but no slot of this drop
			board.layer = LayerMask.NameToLayer("TargetContainer");
			board.AddComponent<BoxCollider>().size = new Vector3(100f, 100f, 1f);
			board.transform.position = start + new Vector3(0f, -300f, 0f);
			FingerGestures.DragBegin(from);
			FingerGestures.DragMove(CookingScene.OnScreen(board));
			FingerGestures.DragEnd();
			Assert.Equal(start, food.transform.position);

			FingerGestures.DragBegin(from);
			FingerGestures.DragMove(CookingScene.OnScreen(plate));
			FingerGestures.DragEnd();
			Assert.Equal("Slot_1", food.transform.parent.parent.name);
			// The drop onto the plate moves the food into Slot_1 and scores 20 at once.
			Assert.Equal(20f, RecipeMgr.m_ActualRecipe.getScore());
			Engine.Step(3f);

			Assert.Equal(1, CookingScene.Results);
			Assert.Empty(Engine.errors);
		}

		/// <summary>
		/// Drags from the first to the second hit point of a line of the food's draw pattern.
		/// </summary>
		static void DrawLine(int line)
		{
			Transform[] points = Item(1).transform.parent.GetComponent<DrawModul>().m_InteractionControl.LinesToDraw[line].PointsToHit;
			FingerGestures.DragBegin(CookingScene.OnScreen(points[0].gameObject));
			FingerGestures.DragMove(CookingScene.OnScreen(points[1].gameObject));
			FingerGestures.DragEnd();
		}

		[Fact]
		public void DrawingThroughEachLineOfThePatternSlicesTheObjectScoresAndCompletes()
		{
			CookingScene.Cook("recipe_travel2_risotto", 1);

			DrawLine(0);
			Engine.Step(1f);
			// Slicing scores 10 after the first line and 40 after both lines plus the completion
			// time.
			Assert.Equal(10f, RecipeMgr.m_ActualRecipe.getScore());
			DrawLine(1);
			Engine.Step(3f);

			Assert.Equal(40f, RecipeMgr.m_ActualRecipe.getScore());
			Assert.Equal("Sliced", Item(1).GetComponent<ItemAssetController>().KitchenObjectData.State);
			Engine.Step(2.5f);
			Assert.Equal(1, CookingScene.Results);
			Assert.Empty(Engine.errors);
		}

		// Waits until the wait modul has started its clock; the clock ends its wait time plus the clock's "Enter" later.
		static float StartClock(CookingStateManager cooking)
		{
			while (cooking.m_Source == null) Engine.Frames(1);
			// For example, a start at 10 s gives an end at 16.5 s.
			return Time.realtimeSinceStartup + 6.5f;
		}

		[Fact]
		public void StoppingTheWaitClockInThePerfectWindowGivesMaximumPlusBasicScoreAndCompletes()
		{
			CookingStateManager cooking = CookingScene.Cook("recipe_travel1_pizzatricolore", 3, 0.3f);
			float end = StartClock(cooking);

			// Steps to 1.5 s before the end, where the clock slider sits between 0.6 and 0.8,
			// inside the perfect window.
			Engine.Step(end - 1.5f - Time.realtimeSinceStartup);
			Assert.InRange(cooking.m_WaitClock.sliderValue, 0.6f, 0.8f);
			cooking.m_WaitTime.transform.Find("Button_Stop").gameObject.SendMessage("OnClick");
			Engine.Frames(1);

			Assert.Equal(60f, RecipeMgr.m_ActualRecipe.getScore());
			Assert.Equal("Sara_Perfect", cooking.m_SaraFeedbackWaiting.GetComponentInChildren<UISprite>().spriteName);
			Engine.Step(2.5f);
			// Once the action is done the food falls back to the None modul.
			Assert.IsType<NoneModul>(Item(1).transform.parent.GetComponent<IInteractionModul>());
			Engine.Step(3f);
			Assert.Equal(1, CookingScene.Results);
			Assert.Empty(Engine.errors);
		}

		[Theory]
		[InlineData("recipe_travel2_risotto", 2, 0f, false)]
		[InlineData("recipe_travel2_risotto", 3, 2f, false)]
		[InlineData("recipe_travel5_spaghetti", 0, 0f, true)]
		[InlineData("recipe_travel5_spaghetti", 1, 0f, false)]
		public void InstantAndButtonModulsCompleteTheirActionAfterTheirTimeAndTheButtonsSwitchOnTheCooktop(string recipe, int part, float seconds, bool tap)
		{
			CookingStateManager cooking = CookingScene.Cook(recipe, part);
			if (tap) FingerGestures.Tap(CookingScene.OnScreen(Item(1)));

			// With seconds at 2 this steps 1.1 s, still before completion; with 0 the action is
			// already done.
			Engine.Step(seconds / 2f + 0.1f);
			Assert.Equal(seconds == 0f, cooking.inResultMenu);
			// The second step brings the total past the action's time, 3.6 s for the 2 s case.
			Engine.Step(seconds + 0.5f);
			Assert.True(cooking.inResultMenu);
			var cooktop = UnityEngine.Object.FindObjectOfType<ButtonStateController>();
			// Only cooktop parts have the switch controller; worktop parts skip these checks.
			if (cooktop != null)
			{
				Assert.Equal("Button_Main_On", cooktop.m_MainButton.GetComponent<UISprite>().spriteName);
				Assert.True(cooktop.m_HotplateOn.alpha > 0f);
			}
			Engine.Step(3f);
			Assert.Equal(1, CookingScene.Results);
			Assert.Empty(Engine.errors);
		}

		// ---- rules the jobs rest on ----

		[Theory]
		[InlineData(200f, 0f)]
		[InlineData(0f, 200f)]
		[InlineData(0f, -200f)]
		public void ASwipeAgainstTheModulsDirectionCompletesNothing(float x, float y)
		{
			CookingStateManager cooking = CookingScene.Cook("recipe_travel1_pizzatricolore", 1);
			Vector2 at = CookingScene.OnScreen(Item(1));

			FingerGestures.Swipe(at, at + new Vector2(x, y));
			Engine.Step(3f);

			Assert.IsType<SwipeModul>(Item(1).transform.parent.GetComponent<IInteractionModul>());
			Assert.False(cooking.inResultMenu);
		}

		[Theory]
		[InlineData(2.25f, 40f, "Sara_Great")]
		[InlineData(0.75f, 40f, "Sara_Great")]
		[InlineData(3.5f, 20f, "Sara_Good")]
		[InlineData(-0.1f, 20f, "Sara_Good")]
		public void TheWaitClockGivesMaximumInTheGreatWindowAndBasicOtherwiseAlsoWhenItRunsOut(float beforeEnd, float score, string face)
		{
			CookingStateManager cooking = CookingScene.Cook("recipe_travel1_pizzatricolore", 3, 0.3f);
			float end = StartClock(cooking);

			Engine.Step(end - beforeEnd - Time.realtimeSinceStartup);
			if (beforeEnd > 0f) cooking.m_WaitTime.transform.Find("Button_Stop").gameObject.SendMessage("OnClick");
			Engine.Frames(1);

			Assert.Equal(score, RecipeMgr.m_ActualRecipe.getScore());
			Assert.Equal(face, cooking.m_SaraFeedbackWaiting.GetComponentInChildren<UISprite>().spriteName);
			Engine.Step(2.5f);
			Assert.True(cooking.inResultMenu);
		}

		[Fact]
		public void StirringRoundsFillTheMeterAFullMeterScoresPerfectAndCompletes()
		{
			CookingStateManager cooking = CookingScene.Cook("recipe_travel2_risotto");
			Transform[] points = Item(1).transform.parent.GetComponent<DrawModul>().m_InteractionControl.LinesToDraw[0].PointsToHit;
			UISlider meter = cooking.m_PerformanceMeter.transform.Find("PerformanceMeter/PerformanceMeter_Fill").GetComponent<UISlider>();

			// One held drag going back and forth between the line's two points ten times counts as
			// stirring rounds.
			FingerGestures.DragBegin(CookingScene.OnScreen(points[0].gameObject));
			for (int round = 0; round < 10; round++)
			{
				FingerGestures.DragMove(CookingScene.OnScreen(points[1].gameObject));
				FingerGestures.DragMove(CookingScene.OnScreen(points[0].gameObject));
			}
			FingerGestures.DragEnd();
			Engine.Step(1f);
			Assert.InRange(meter.sliderValue, 0.5f, 0.95f);
			// After 1 s the meter is partly full and 25 points are in; 6 s later the full meter
			// brings the total to 150.
			Assert.Equal(25f, RecipeMgr.m_ActualRecipe.getScore());
			Engine.Step(6f);

			Assert.Equal(150f, RecipeMgr.m_ActualRecipe.getScore());
			Assert.Equal("Stired", Item(1).GetComponent<ItemAssetController>().KitchenObjectData.State);
			Assert.True(cooking.inResultMenu);
			Assert.Empty(Engine.errors);
		}
	}
}
