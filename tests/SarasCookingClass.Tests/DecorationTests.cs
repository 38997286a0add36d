/*
 * Tests the decoration mode end to end against a simulated Unity engine. BuildScene is hooked to
 * Application.levelLoading, so each requested level gets a hand-built hierarchy holding the
 * components and fields its manager reads. EnterFromMenu boots the game, presses a decoration
 * button on the Main scene and starts deco mode. Place, Touch, ShownIcons and PlacedItems then
 * drive input and read state back. Tests move time only through Engine.Step and Engine.Frames, and
 * each ends by asserting that Engine.errors stayed empty.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static SarasCookingClass.Tests.CookingScene;

namespace SarasCookingClass.Tests
{
	/// <summary>
	/// Each test boots the game again through EnterFromMenu. Tests also share statics such as the
	/// Input fields, Application.requestedLevels and the screenshot files under persistentDataPath.
	/// </summary>
	public class DecorationTests
	{
		// ---- the objects the Main / Decoration / OverwritePopup / ConfirmationPopup / Shop scenes hold ----

		static Animation Anim(GameObject parent, string path, params string[] clips)
		{
			// Every clip gets length 0.5, so an Engine.Step(0.6f) is enough to finish any one of
			// them.
			var anim = Add<Animation>(parent, path);
			// With playAutomatically off, IsPlaying checks only become true when the code under
			// test starts a clip itself.
			anim.playAutomatically = false;
			// With no clip names given, the animation gets the two clips "Enter" and "Leave".
			foreach (string clip in clips.Length > 0 ? clips : new[] { "Enter", "Leave" })
				anim.AddClip(new AnimationClip { name = clip, length = 0.5f }, clip);
			return anim;
		}

		static void BuildScene(string level)
		{
			// The root stays inactive while it is being filled, so Unity holds back Awake and
			// OnEnable until every field below is set. It is activated at the end.
			var root = new GameObject(level);
			root.SetActive(false);
			switch (level)
			{
				case "Main":
					var main = root.AddComponent<MainStateMgr>();
					main.m_MainAnim = Anim(root, "Animation", "Leave_Right");
					var menu = main.m_MainAnimControl = Child(root, "Menu").AddComponent<MainMenuAnimationControl>();
					// Reflection gives every public Animation field of the menu control its own
					// animation at "Menu/<field name>". The lines below rely on this to reach the
					// objects of m_CharacterAnim, m_SpeechBubbleAnim and the decoration button
					// animations.
					foreach (var field in typeof(MainMenuAnimationControl).GetFields().Where(f => f.FieldType == typeof(Animation)))
						field.SetValue(menu, Anim(root, "Menu/" + field.Name));
					menu.m_TalkControl = menu.m_CharacterAnim.gameObject.AddComponent<SaraTalkControl>();
					menu.m_TalkControl.m_Mouth = Add<UISprite>(menu.m_CharacterAnim.gameObject, "Mouth");
					menu.m_SpeechBubble = menu.m_SpeechBubbleAnim.gameObject;
					Add<UILabel>(menu.m_SpeechBubble, "Label");
					// The path embeds the field name m_MoreGamesAnim, so these sprites sit under
					// the object the reflection loop created.
					menu.m_MoreGamesAddress = Add<UISprite>(root, "Menu/m_MoreGamesAnim/Address");
					menu.m_MoreGamesEnding = Add<UISprite>(root, "Menu/m_MoreGamesAnim/Ending");
					menu.m_DecorationButton10 = menu.m_DecorationButtonAnim10.gameObject.AddComponent<UIButtonPlayAnimation>();
					menu.m_DecorationButton50 = menu.m_DecorationButtonAnim50.gameObject.AddComponent<UIButtonPlayAnimation>();
					break;
				case "Decoration":
					BuildDecoration(root);
					break;
				case "OverwritePopup":
					var overwrite = root.AddComponent<OverwritePopup>();
					overwrite.m_OverwritePopupAnim = Anim(root, "Popup");
					overwrite.m_Thumb = Child(root, "Thumb");
					Add<UITexture>(overwrite.m_Thumb, "Texture");
					overwrite.m_Thumb.SetActive(false);
					overwrite.m_Material = new Material((Shader)null);
					break;
				case "ConfirmationPopup":
					var confirm = root.AddComponent<ConfimationPopupControl>();
					confirm.m_MainAnim = Anim(root, "Popup");
					confirm.m_Label = Add<UILabel>(root, "Label");
					break;
				case "Shop":
					var shop = root.AddComponent<ShopMgr>();
					shop.m_MainAnimation = Anim(root, "Animation");
					shop.m_WalletLabel = Add<UILabel>(root, "Wallet/Value");
					shop.m_PanelContent = Add<DragShopPanelContent>(root, "Panel");
					shop.m_BundleList = Child(root, "Panel/List");
					// A 310-wide cell is what the shop test expects a one-step swipe to move the
					// list by.
					shop.m_BundleList.AddComponent<UIGrid>().cellWidth = 310;
					shop.m_ArrowLeft = Child(root, "ArrowLeft");
					shop.m_ArrowRight = Child(root, "ArrowRight");
					var bundle = shop.m_ListElementBundlePrefab = Child(root, "Bundle");
					foreach (string part in new[] { "Name", "Price" }) Add<UILabel>(bundle, "Animation/" + part);
					for (int i = 1; i <= 4; i++) Add<UISprite>(bundle, "Animation/Item" + i);
					Child(bundle, "Animation/New");
					Child(bundle, "Animation/BuyButton");
					// The bundle is kept inactive as a template that ShopMgr copies into
					// m_BundleList.
					bundle.SetActive(false);
					break;
				default:
					// Levels with no case here, such as Worktop or CityBackground, get only an
					// empty root, which is destroyed and never activated.
					UnityEngine.Object.Destroy(root);
					return;
			}
			root.SetActive(true);
		}

		static void BuildDecoration(GameObject root)
		{
			root.tag = "GameScene";
			var d = root.AddComponent<DecorationStateMgr>();
			var a = d.m_DecorationAnimControl = root.AddComponent<DecorationAnimationControl>();
			d.m_screenShot = root.AddComponent<MakeScreenshot>();
			// One Animation serves as both the screenshot's frame and the state manager's photo
			// frame, so either side can start "Frame" on it.
			d.m_screenShot.m_PhotoFrameAnim = d.m_PhotoFrame = Anim(root, "PhotoFrame", "Frame", "Frame_Leave");
			d.m_Flash = Anim(root, "Flash", "Flash");
			d.ContinueButton = Anim(root, "ContinueButton");
			d.ContinueText = Anim(root, "ContinueText");
			d.m_LimitCounterMax = Anim(root, "LimitCounter");
			d.m_ShopButtonAnim = Anim(root, "ShopButton");
			d.m_DecorationAnim = Anim(root, "Bar");
			d.m_DecorationLeftButtonAnim = Anim(root, "Bar/ArrowLeft");
			d.m_DecorationRightButtonAnim = Anim(root, "Bar/ArrowRight");
			d.m_ArrowLeft = Child(root, "Bar/ArrowLeft/Button");
			d.m_ArrowRight = Child(root, "Bar/ArrowRight/Button");
			d.m_DeleteHover = Child(root, "Bin/Hover");
			d.m_BigCan = Child(root, "Bin/Big");
			d.m_SmallCan = Child(root, "Bin/Small");
			d.m_Dish1 = Child(root, "3_DishSlots/Dish");

			d.m_DecorationCategory = Child(root, "Categories");
			d.m_CategoryAnim = Anim(root, "Categories/Animation");
			// Each tab is an animation with Tab_Active and Tab_Inactive clips plus a
			// DecorationTab. The tab tests send OnClick to these objects.
			foreach (string group in new[] { "Candy", "Fruit", "Items", "Savory", "Vegetable" })
				Anim(root, "Categories/Animation/Button_" + group, "Tab_Active", "Tab_Inactive").gameObject.AddComponent<DecorationTab>();

			Child(root, "Bar").transform.localPosition = new Vector3(0, -300, 0);
			d.m_DecoList = Child(root, "Bar/List");
			// The cell width matches the 165-wide icon collider. Paging in the tab test moves the
			// list from -350 to -845, which is 495, or three cells.
			d.m_DecoList.AddComponent<UIGrid>().cellWidth = 165;
			var icon = Child(d.m_DecoList, "Icon");
			icon.AddComponent<BoxCollider>().size = new Vector3(165, 150, 1);
			var image = Add<UISprite>(icon, "Animation/1_Image");
			icon.AddComponent<DecorationDragControl>().m_Image = image;
			icon.AddComponent<UIDragObject>();
			Child(icon, "Animation").AddComponent<ResizeDecorationIcons>().m_Icon = image.transform;
			// The shadow starts hidden. The limit test expects it to be shown once ten items are
			// on the board.
			Child(icon, "Animation/2_Shadow").SetActive(false);
			d.m_DecoListButton = icon.transform;

			// "Items/Item" is the template for placed copies and is deactivated at the end of this
			// block. Its drag object moves the item itself, and DecorationClicked reports back to
			// the state manager.
			var item = d.m_DraggableListElement = Child(root, "Items/Item");
			d.m_DraggedFatherprefab = Child(root, "Items");
			item.AddComponent<BoxCollider>();
			item.AddComponent<UIDragObject>().target = item.transform;
			item.AddComponent<DecorationClicked>().m_DecorationStateMgr = d;
			item.AddComponent<DecorationLimiter>().stageLimitFactor = 2;
			var itemChild = Child(item, "Child");
			itemChild.AddComponent<BoxCollider>().size = new Vector3(100, 100, 1);
			// Pinch and rotate act on the child. Its 100 by 100 collider is the area the
			// two-finger tests aim at.
			var rotation = itemChild.AddComponent<DecorationRotation>();
			rotation.m_RotatingDeco = item;
			rotation.m_Image = Child(itemChild, "Animation").transform;
			rotation.m_MinSize = 0.5f;
			// Pinch scaling is bounded to 0.5 to 3. The two-finger test's scale of 2 falls inside
			// this range.
			rotation.m_MaxSize = 3f;
			Anim(itemChild, "Animation/List_DecoInstances/1_Image", "Fokus").gameObject.AddComponent<UISprite>();
			// The Move, Guides and Rotate helpers start hidden. Tests check that Guides appears
			// while editing and Rotate appears during a two-finger turn.
			foreach (string guide in new[] { "Move", "Guides", "Rotate" }) Child(itemChild, guide).SetActive(false);
			item.SetActive(false);

			// Done and Confirm each need a third clip, "Warning". The limit test expects Done to
			// play it.
			a.m_DoneButtonAnim = Anim(root, "Done", "Enter", "Leave", "Warning");
			a.m_ConfirmButtonAnim = Anim(root, "Confirm", "Enter", "Leave", "Warning");
			a.m_ConfirmButton = a.m_ConfirmButtonAnim.gameObject.AddComponent<UIButtonPlayAnimation>();
			a.m_CancelButtonAnim = Anim(root, "Cancel");
			Anim(root, "Cancel/Button_Small/Animation", "Pressed");
			a.m_ResetButtonAnim = Anim(root, "Reset");
			a.m_TutorialButton = Anim(root, "TutorialButton/Animation");
			a.m_InitSaraAnim = Anim(root, "Sara");
			a.m_InitSara = a.m_InitSaraAnim.gameObject;
			a.m_InitSaraTransform = a.m_InitSara.transform;
			Add<UISprite>(a.m_InitSara, "Body/Sprite");
			Add<UISprite>(a.m_InitSara, "Body/Torso/Sprite");
			Child(a.m_InitSara, "Body/Torso/Head_Side/Headgear_Italy");
			Child(a.m_InitSara, "Body/Torso/Head_Side/Headgear_Mexico");
			a.m_InitSara.SetActive(false);
			a.m_InitSaraSpeechBubble = Anim(root, "SaraBubble");
			a.m_InitSaraContinueButton = Anim(root, "SaraContinue");

			d.m_Tutorial = Child(root, "Tutorial");
			// Three tutorial pages are built, each with an Animation holding both enter and both
			// leave directions for paging.
			d.m_TutorialSteps = new GameObject[3];
			for (int i = 0; i < 3; i++)
			{
				d.m_TutorialSteps[i] = Child(d.m_Tutorial, "Step" + i);
				Anim(d.m_TutorialSteps[i], "Animation", "Enter_Right", "Leave_Left", "Enter_Left", "Leave_Right");
			}
			Anim(d.m_Tutorial, "Feedback", "Enter");
			// ListFeedback is a sprite under Feedback/Bubbles. The tutorial test looks up siblings
			// named Bubble0 to Bubble2 through its parent.
			d.ListFeedback = Add<UISprite>(d.m_Tutorial, "Feedback/Bubbles/Bubble").transform;
			d.m_Tutorial.SetActive(false);
		}

		// ---- how the player gets there and what the fingers do ----

		static DecorationStateMgr EnterFromMenu(int button = 10, Action before = null)
		{
			// FirstStart runs before the language is set and before BuildScene is subscribed. Boot
			// then requests levels, which the handler builds as they load.
			TestSetup.FirstStart();
			Application.systemLanguage = SystemLanguage.English;
			Application.levelLoading += BuildScene;
			TestSetup.Boot();
			// The optional hook runs after boot but before any time passes, so unlocks or an
			// existing screenshot are in place before the menu and decoration scenes run.
			before?.Invoke();

			// After 5 s the menu is up. After 2.5 s more the decoration level has loaded. The 0.6
			// s step at the end lets the 0.5 s entry clips of StartDecoMode finish.
			Engine.Step(5f);
			var main = SceneMgr.Instance.LoadedMenuSceneRoots["Main"].GetComponent<MainStateMgr>();
			if (button == 10) main.DecorationButton10Clicked(); else main.DecorationButton50Clicked();
			Engine.Step(2.5f);
			DecorationStateMgr.Instance.m_DecorationAnimControl.StartDecoMode();
			Engine.Step(0.6f);
			return DecorationStateMgr.Instance;
		}

		/// <summary>Holds the first icon, drags the picked copy by (dx, dy) and lets go.</summary>
		static GameObject Place(DecorationStateMgr d, float dx = 0, float dy = 200)
		{
			// Place always uses the first icon in the bar.
			var icon = d.m_DecoList.transform.GetChild(0).gameObject;
			icon.SendMessage("DecorationSelected");
			// A hold of a quarter second creates the copy. Only after that step does the icon's
			// UIDragObject target point at the new item, so the target is read here and not
			// before.
			Engine.Step(0.25f);
			var item = icon.GetComponent<UIDragObject>().target.gameObject;
			icon.SendMessage("OnDrag", new Vector2(dx, dy));
			// The button-up flag releases the finger for the one frame that follows.
			Input.mouseButtonsUp[0] = true;
			Engine.Frames(1);
			return item;
		}

		static string[] ShownIcons(DecorationStateMgr d)
		{
			// Only active icons are counted. Each is reported by the name of its first UISprite,
			// the 1_Image sprite.
			return Enumerable.Range(0, d.m_DecoList.transform.childCount).Select(i => d.m_DecoList.transform.GetChild(i))
				.Where(t => t.gameObject.activeSelf).Select(t => t.GetComponentInChildren<UISprite>().spriteName).ToArray();
		}

		/// <summary>
		/// Only active objects tagged "Decoration" are found, so the inactive template never
		/// counts.
		/// </summary>
		static int PlacedItems() { return GameObject.FindGameObjectsWithTag("Decoration").Length; }

		static void Touch(params Vector2[] positions)
		{
			// Each position gets a fingerId equal to its index. Calling Touch() with no positions
			// lifts every finger.
			Input.touches = positions.Select((p, i) => new Touch { fingerId = i, position = p }).ToArray();
			Engine.Frames(1);
		}

		/// <summary>
		/// "full" names the saved picture and "tmp" names the freshly taken one, giving
		/// ScreenshotDecoDishfull.png and ScreenshotDecoDishtmp.png.
		/// </summary>
		static string Screenshot(string kind) { return Path.Combine(Application.persistentDataPath, "ScreenshotDecoDish" + kind + ".png"); }

		// ---- the jobs ----

		[Theory]
		[InlineData(10)]
		[InlineData(50)]
		public void TheMenuButtonsEnterDecorationWithTheDishTabsFirstTabItemsAndTheirLimit(int button)
		{
			var d = EnterFromMenu(button);

			// The first two requested levels come from boot. Entering decoration then requests
			// these three levels in this order.
			Assert.Equal(new[] { "Decoration", "Worktop", "OverwritePopup" }, Application.requestedLevels.Skip(2));
			Assert.True(d.m_Dish == d.m_Dish1 && d.m_Dish.activeSelf);
			var tabs = d.m_DecorationCategory.transform.Find("Animation");
			Assert.Equal(new Vector3(-420, 96.5f, 100), tabs.Find("Button_Fruit").localPosition);
			Assert.True(tabs.Find("Button_Candy").GetComponent<Animation>().IsPlaying("Tab_Active"));
			Assert.Equal(new[] { "wrappedcandy" }, ShownIcons(d));

			// For the 10 button, nine placements are confirmed first. The counter must stay idle
			// until the tenth placement, the one that reaches the limit, starts its Enter clip.
			for (int i = 1; i < button; i++) { Place(d); d.ConfirmButtonClicked(); }
			Assert.False(d.m_LimitCounterMax.IsPlaying("Enter"));
			Place(d);
			Assert.True(d.m_LimitCounterMax.IsPlaying("Enter"));
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void ATabShowsItsGroupsUnlockedItemsAndTheArrowsPageTheBar()
		{
			string[] items = { "italyflag", "gondola", "venetianmasc", "towerofpisa", "mexicanflag", "sombrero", "maracas", "cactus" };
			// The eight items are unlocked through the hook, so they already exist when the bar is
			// filled.
			var d = EnterFromMenu(10, () => Array.ForEach(items, PlayerOperations.AddNewDecoItem));
			var tabs = d.m_DecorationCategory.transform.Find("Animation");

			tabs.Find("Button_Items").SendMessage("OnClick");
			Engine.Frames(1);
			// The Items tab lists exactly the unlocked items, in the order they were added.
			Assert.Equal(items, ShownIcons(d));
			Assert.True(tabs.Find("Button_Items").GetComponent<Animation>().IsPlaying("Tab_Active"));
			Assert.True(tabs.Find("Button_Candy").GetComponent<Animation>().IsPlaying("Tab_Inactive"));
			Assert.False(d.m_ArrowLeft.activeSelf);
			Assert.True(d.m_ArrowRight.activeSelf);

			// There are eight icons, and one right page reaches the end, so only the left arrow
			// remains shown.
			d.ArrowRightClicked();
			Engine.Step(0.6f);
			Assert.Equal(-845f, d.m_DecoList.transform.localPosition.x, 2);
			Assert.True(d.m_ArrowLeft.activeSelf);
			Assert.False(d.m_ArrowRight.activeSelf);

			d.ArrowLeftClicked();
			Engine.Step(0.6f);
			Assert.Equal(-350f, d.m_DecoList.transform.localPosition.x, 2);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void HoldingAnIconPlacesACopyThatFollowsTheFingerUntilTheLimitPromptsThePhoto()
		{
			var d = EnterFromMenu();
			var icon = d.m_DecoList.transform.GetChild(0).gameObject;
			// Moving the pointer 20 px during the hold cancels it, so no copy is created even
			// after the full quarter second. The pointer is then reset so Place can hold normally.
			icon.SendMessage("DecorationSelected");
			Engine.Frames(1);
			Assert.Equal(0, PlacedItems());
			Input.mousePosition = new Vector3(20, 0, 0);
			Engine.Step(0.25f);
			Assert.Equal(0, PlacedItems());
			Input.mousePosition = Vector3.zero;

			var item = Place(d, 300, 250);
			Assert.Equal("wrappedcandy", item.GetComponentInChildren<UISprite>().spriteName);
			Assert.Equal(new Vector2(-50, -50), (Vector2)item.transform.position);
			// The unconfirmed item shows its guides. Confirming hides them and disables dragging,
			// which locks the item in place.
			Assert.True(item.transform.Find("Child/Guides").gameObject.activeSelf);
			d.ConfirmButtonClicked();
			Assert.False(item.GetComponent<UIDragObject>().enabled);
			Assert.False(item.transform.Find("Child/Guides").gameObject.activeSelf);

			// Nine more confirmed items plus one unconfirmed item bring the count to 10, the limit
			// for the 10 button.
			for (int i = 1; i < 10; i++) { Place(d); d.ConfirmButtonClicked(); }
			Place(d);
			Assert.Equal(10, PlacedItems());
			Assert.True(d.m_DecoList.transform.Find("Icon/Animation/2_Shadow").gameObject.activeSelf);
			Engine.Step(0.6f);
			Assert.True(d.m_DecorationAnimControl.m_DoneButtonAnim.IsPlaying("Warning"));
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void TwoFingersScaleAndTurnTheEditedItemWhichCannotLeaveTheBoard()
		{
			var d = EnterFromMenu();
			var item = Place(d, 350, 300);
			var child = item.transform.Find("Child");

			// The fingers start 40 apart on a horizontal line and move to 80 apart on a vertical
			// line around the same midpoint (512, 384). The doubled distance gives a scale of 2,
			// and the quarter turn gives 90 degrees.
			Touch(new Vector2(492, 384), new Vector2(532, 384));
			Touch(new Vector2(512, 344), new Vector2(512, 424));
			Assert.Equal(2f, child.Find("Animation").localScale.x, 3);
			Assert.Equal(90f, child.eulerAngles.z, 1);
			Assert.True(child.Find("Rotate").gameObject.activeSelf);
			// Dragging is expected to be enabled again once both fingers lift.
			Touch();
			Assert.True(item.GetComponent<UIDragObject>().enabled);

			// A drag far past the board is clamped, leaving the item at (507, -379).
			item.SendMessage("OnDrag", new Vector2(2000, -2000));
			Engine.Frames(1);
			Assert.Equal(new Vector2(507, -379), (Vector2)item.transform.position);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void TwoFingersBesideTheItemLeaveItDraggable()
		{
			var d = EnterFromMenu();
			var item = Place(d, 350, 300);

			// These fingers are away from the item's collider, so the pinch must not take the item
			// out of drag mode.
			Touch(new Vector2(100, 700), new Vector2(150, 700));
			Touch();
			Assert.True(item.GetComponent<UIDragObject>().enabled);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void APlacedItemCanBeEditedAgainAndBinnedAndResetRemovesAll()
		{
			var d = EnterFromMenu();
			var first = Place(d);
			d.ConfirmButtonClicked();
			Place(d, 300, 200);
			d.ConfirmButtonClicked();

			// Selecting a confirmed item makes it draggable again.
			first.SendMessage("DecorationSelected");
			Assert.True(first.GetComponent<UIDragObject>().enabled);
			Engine.Step(0.6f);
			first.SendMessage("OnDrag", new Vector2(700, -150));
			Input.mouseButtonsUp[0] = true;
			Engine.Step(0.6f);
			// The drag ends with the item destroyed. Unity's overloaded == reports a destroyed
			// object as null.
			Assert.True(first == null);
			Assert.Equal(1, PlacedItems());

			d.ResetButtonClicked();
			Engine.Step(0.6f);
			var popup = (ConfimationPopupControl)UnityEngine.Object.FindObjectOfType(typeof(ConfimationPopupControl));
			// The reset asks for confirmation with the localized reset warning before removing
			// anything.
			Assert.Equal(LocaHelper.Tr("gen_txt_decomode_resetwarning"), popup.m_Label.text);
			popup.YesButtonClicked();
			Engine.Frames(1);
			Assert.Equal(0, PlacedItems());
			Assert.True(d.m_EnableButtons);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void ResetAtTheLimitBringsTheBarAndTheShopButtonBack()
		{
			var d = EnterFromMenu();
			// All ten items are confirmed, so the bar and the shop button are expected to be
			// hidden when the reset starts.
			for (int i = 0; i < 10; i++) { Place(d); d.ConfirmButtonClicked(); }

			d.ResetButtonClicked();
			Engine.Step(0.6f);
			((ConfimationPopupControl)UnityEngine.Object.FindObjectOfType(typeof(ConfimationPopupControl))).YesButtonClicked();
			// Confirming the reset at the limit replays the Enter clips of both.
			Assert.True(d.m_DecorationAnim.IsPlaying("Enter"));
			Assert.True(d.m_ShopButtonAnim.IsPlaying("Enter"));
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void TheTutorialShowsItsThreePagesAndCloses()
		{
			var d = EnterFromMenu();

			for (int page = 0; page < 3; page++)
			{
				// Each call shows the next page. The 1.1 s step covers the previous page's leave
				// clip and the new page's enter clip, each 0.5 s.
				d.DecorationTutorial();
				Assert.True(d.m_TutorialSteps[page].transform.Find("Animation").GetComponent<Animation>().IsPlaying("Enter_Right"));
				Assert.Equal("List_Active", d.ListFeedback.parent.Find("Bubble" + page).GetComponent<UISprite>().spriteName);
				Assert.True(CoreStateMgr.Instance.Overlay.activeSelf);
				Engine.Step(1.1f);
			}
			d.CloseTutorial();
			Engine.Step(0.6f);

			Assert.False(d.m_Tutorial.activeSelf);
			Assert.False(CoreStateMgr.Instance.Overlay.activeSelf);
			Assert.True(d.m_ShopButtonAnim.IsPlaying("Enter"));
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void DoneTakesThePictureAndContinueKeepsItAndReturnsToTheMenu()
		{
			var d = EnterFromMenu();
			Place(d);
			d.ConfirmButtonClicked();

			d.DoneButtonClicked();
			Engine.Step(2.1f);
			byte[] png = File.ReadAllBytes(Screenshot("full"));
			// The first four bytes of the saved file are the PNG signature.
			Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png.Take(4));
			Assert.True(d.m_PhotoFrame.IsPlaying("Frame"));
			Engine.Step(0.5f);
			Assert.True(d.ContinueButton.IsPlaying("Enter"));
			Assert.Empty(Engine.errors);

			// Console output is captured to read the tracking line. The finally block restores
			// stdout even if ContinueClicked throws.
			var log = new StringWriter();
			TextWriter stdout = Console.Out;
			Console.SetOut(log);
			try
			{
				d.ContinueClicked();
				Engine.Step(1f);
			}
			finally { Console.SetOut(stdout); }
			// The tracking event lists the one placed item.
			Assert.Contains("Tracking: game.button.photo Decoitems.used 1=wrappedcandy", log.ToString());
			// After the five earlier requests, continuing loads CityBackground and then Main.
			Assert.Equal(new[] { "CityBackground", "Main" }, Application.requestedLevels.Skip(5));
			// Returning to the menu destroys the state manager, which Unity's == then reports as
			// null.
			Assert.True(d == null);
			Assert.True(File.Exists(Screenshot("full")));
			Assert.Empty(Engine.errors);
		}

		[Theory]
		[InlineData("Yes")]
		[InlineData("No")]
		[InlineData("Retake")]
		public void ANewPictureOfADishWithOneReplacesItOnlyWhenYesIsChosen(string answer)
		{
			// A 4 by 4 PNG is written as the existing picture before the dish scene starts, so the
			// dish already has a photo.
			byte[] old = new Texture2D(4, 4).EncodeToPNG();
			var d = EnterFromMenu(10, () => File.WriteAllBytes(Screenshot("full"), old));

			d.DoneButtonClicked();
			Engine.Step(2.6f);
			// When a picture already exists, the new shot goes to the "tmp" file and "full" keeps
			// the old bytes until the player decides.
			byte[] taken = File.ReadAllBytes(Screenshot("tmp"));
			Assert.Equal(old, File.ReadAllBytes(Screenshot("full")));

			if (answer == "Retake")
			{
				// Retake returns to decorating without showing the overwrite popup.
				d.BacktoDecomode();
				Assert.True(d.m_DecorationAnimControl.m_DoneButtonAnim.IsPlaying("Enter"));
			}
			else
			{
				d.ContinueClicked();
				Assert.True(d.m_OverwritePopup.m_OverwritePopupAnim.IsPlaying("Enter"));
				if (answer == "Yes") d.m_OverwritePopup.YesButtonClicked(); else d.m_OverwritePopup.NoButtonClicked();
				Engine.Step(1f);
				Assert.Equal("Main", Application.requestedLevels.Last());
			}
			// Only Yes replaces the old picture with the new shot. In all three cases the tmp file
			// is removed.
			Assert.Equal(answer == "Yes" ? taken : old, File.ReadAllBytes(Screenshot("full")));
			Assert.False(File.Exists(Screenshot("tmp")));
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void TheShopSellsBundlesForStarsAndBoughtItemsShowInTheBar()
		{
			var d = EnterFromMenu();
			// The wallet holds 40, enough for the 30-star Sweets bundle but not for a 50-star
			// bundle.
			PlayerOperations.AddToWallet(40);

			d.ShopButtonClicked();
			Engine.Step(0.6f);
			var shop = GameObject.Find("/Shop").GetComponent<ShopMgr>();
			Transform[] bundles = Enumerable.Range(0, 3).Select(i => shop.m_BundleList.transform.GetChild(i).Find("Animation")).ToArray();
			Assert.Equal(new[] { "Italian Decorations", "Mexican Decorations", "Sweets" }, bundles.Select(b => b.Find("Name").GetComponent<UILabel>().text));
			Assert.Equal(new[] { "50", "50", "30" }, bundles.Select(b => b.Find("Price").GetComponent<UILabel>().text));
			Assert.Equal(new[] { false, false, true }, bundles.Select(b => b.Find("New").gameObject.activeSelf));
			Assert.Equal("40", shop.m_WalletLabel.text);
			// Opening the shop counts one visit and hides the dish.
			Assert.Equal(1, PlayerOperations.GetShopVisits());
			Assert.False(d.m_Dish.activeSelf);
			Assert.False(shop.m_ArrowLeft.activeSelf);

			// A 60 px swipe snaps the list one 310-wide cell to the left.
			shop.m_PanelContent.SendMessage("OnDrag", new Vector2(-60, 0));
			Engine.Step(0.5f);
			Assert.Equal(-310f, shop.m_BundleList.transform.localPosition.x, 2);
			shop.ArrowRightClicked();
			Engine.Step(0.6f);
			Assert.True(shop.m_ArrowLeft.activeSelf);
			Assert.False(shop.m_ArrowRight.activeSelf);

			// The 50-star bundle costs more than the 40 in the wallet, so the balance stays at 40.
			// The 30-star Sweets bundle then leaves 10.
			shop.SendMessage("BuyButtonClicked", bundles[0].Find("BuyButton").gameObject);
			Assert.Equal(40, PlayerOperations.GetSoftCurrency());
			shop.SendMessage("BuyButtonClicked", bundles[2].Find("BuyButton").gameObject);
			Assert.Equal("10", shop.m_WalletLabel.text);

			shop.BackButtonClicked();
			Engine.Step(0.6f);
			Assert.True(GameObject.Find("/Shop") == null);
			Assert.True(d.m_Dish.activeSelf);
			// After the Sweets purchase, the candy tab lists the bought items after wrappedcandy.
			Assert.Equal(new[] { "wrappedcandy", "candycane", "coloredsprinkles", "cookies" }, ShownIcons(d));
			Assert.Empty(Engine.errors);

			// Reloading the prefs and the profile checks that the balance, the bundle count and
			// the unlocks were saved. The bundle that was not bought added none of its items, such
			// as gondola.
			PlayerPrefs.Reload();
			ProfileMgr<Player>.GetProfileMgr().LoadCurrentProfile();
			Assert.Equal(10, PlayerOperations.GetSoftCurrency());
			Assert.Equal(1, PlayerOperations.GetBundleCount());
			Assert.Contains("strawberry", PlayerOperations.GetUnlockedDecorationItems());
			Assert.DoesNotContain("gondola", PlayerOperations.GetUnlockedDecorationItems());
		}
	}
}
