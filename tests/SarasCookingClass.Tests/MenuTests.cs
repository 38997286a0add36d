/*
 * Covers the main menu and the screens reached from it: options, credits, parental info, the
 * no-connection popup, purchases, outbound links, ads and the blur camera. BuildScene builds each
 * menu level in code when Application.levelLoading fires, and Boot hooks it in before
 * TestSetup.Boot. MenuUp and OptionsUp step time until the intro or the options screen is ready.
 * Root fetches a level's component from SceneMgr.LoadedMenuSceneRoots. Tap and Logged imitate a
 * finger and capture console tracking output. Tests that check saving call TestSetup.Restart and
 * reload the profile to show that the state was stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bellanor.SarasCookingClass.Localization;
using Bellanor.SarasCookingClass.Services;
using UnityEngine;
using Xunit;
using static SarasCookingClass.Tests.CookingScene;

namespace SarasCookingClass.Tests
{
	public class MenuTests
	{
		// ---- the menu scenes as their scene files hold them ----

		static GameObject Child(GameObject parent, string name)
		{
			var go = new GameObject(name);
			go.transform.parent = parent.transform;
			return go;
		}

		static T Add<T>(GameObject parent, string name) where T : Component { return Child(parent, name).AddComponent<T>(); }

		static T Widget<T>(GameObject panel, string button) where T : Component { return Add<T>(Child(panel, button), typeof(T).Name); }

		/// <summary>
		/// The no-connection level's root is named "Popup_NoConnection", which the tests use in
		/// lookups by path. Each root stays inactive while it is wired so its components start with
		/// every field set. A level with any other name is destroyed at once, so no empty root is
		/// left behind.
		/// </summary>
		static void BuildScene(string level)
		{
			var root = new GameObject(level == "NoConnectionPopup" ? "Popup_NoConnection" : level);
			root.SetActive(false);
			if (level == "Main")
			{
				var main = root.AddComponent<MainStateMgr>();
				// The numbered children under "Animation" follow the order the intro plays, and
				// the tests tap the link buttons by these names.
				var c = main.m_MainAnimControl = Child(root, "Menu_Main").AddComponent<MainMenuAnimationControl>();
				var a = Child(c.gameObject, "Animation");
				main.m_MainAnim = Anim(a, "Enter_Right", "Leave_Right");
				main.m_LoadingSpinner = Anim(Child(root, "LoadingSpinner"));
				main.m_LoadingSpinner.gameObject.SetActive(false);
				c.m_LogoAnim = Anim(Child(a, "1_Logo"), "Enter");
				c.m_CharacterAnim = Anim(Child(a, "2_Sara"), "Enter");
				c.m_TalkControl = c.m_CharacterAnim.gameObject.AddComponent<SaraTalkControl>();
				c.m_TalkControl.m_Mouth = Add<UISprite>(c.m_CharacterAnim.gameObject, "Mouth");
				c.m_TalkControl.m_LookingSide = "Front";
				c.m_StartButtonAnim = Anim(Child(a, "3_StartButton"), "Enter");
				c.m_OptionButtonAnim = Anim(Child(a, "4_OptionButton"), "Enter");
				c.m_ForParentsButtonAnim = Anim(Child(a, "5_ParentsButton"), "Enter");
				c.m_FaceBookButton = Anim(Child(a, "6_FacebookButton"), "Enter");
				c.m_FaceBookButton.gameObject.AddComponent<GoToFacebook>().animCtrl = c;
				c.m_PremiumButton = Anim(Child(a, "7_UnlockAllButton"), "Enter", "Leave");
				c.m_MoreGamesAnim = Anim(Child(a, "8_MoreGames"), "Enter", "Leave");
				c.m_MoreGamesAnim.gameObject.AddComponent<MoreGamesButton>().animCtrl = c;
				c.m_MoreGamesAddress = Add<UISprite>(c.m_MoreGamesAnim.gameObject, "Address");
				c.m_MoreGamesEnding = Add<UISprite>(c.m_MoreGamesAnim.gameObject, "Ending");
				c.m_DecorationButtonAnim10 = Anim(Child(a, "9_Decoration10"), "Enter");
				c.m_DecorationButtonAnim50 = Anim(Child(a, "10_Decoration50"), "Enter");
				c.m_DummyIntro1Anim = Anim(Child(a, "11_Intro1"), "Enter");
				c.m_DummyIntro2Anim = Anim(Child(a, "12_Intro2"), "Enter");
				c.m_SpeechBubbleAnim = Anim(Child(a, "SpeechBubble"), "Enter");
				c.m_SpeechBubble = c.m_SpeechBubbleAnim.gameObject;
				Add<UILabel>(c.m_SpeechBubble, "Label");
				Add<GoToScc1>(a, "13_Scc1").animCtrl = c;
				Add<GoToBrandPage>(a, "14_BrandPage").animCtrl = c;
				// Both delays are half a second, which sets when Sara and then the options button
				// come in after the logo.
				c.m_CharacterDelay = 0.5f;
				c.m_OptionsDelay = 0.5f;
			}
			else if (level == "Options")
			{
				var o = root.AddComponent<OptionsStateManager>();
				var a = Child(root, "Animation");
				o.m_MainAnim = Anim(a, "Enter_Left", "Leave_Left");
				var basic = Child(a, "Basic");
				o.m_BasicAnim = Anim(basic, "Enter", "Leave");
				o.m_Language = Child(a, "Languages");
				o.m_LanguageAnim = Anim(o.m_Language, "Enter", "Leave");
				o.m_LanguageIcon = Widget<UISprite>(basic, "Language");
				o.m_LanguageLabel = Widget<UILabel>(basic, "Language");
				o.m_VersionText = Widget<UILabel>(basic, "Version");
				o.m_SoundButtonIcon = Widget<UISprite>(basic, "Sound");
				o.m_SoundButtonLabel = Widget<UILabel>(basic, "Sound");
				o.m_MusicButtonIcon = Widget<UISprite>(basic, "Music");
				o.m_MusicButtonLabel = Widget<UILabel>(basic, "Music");
				o.m_GuideMarkerSprite = Widget<UISprite>(basic, "GuideMarker");
				o.m_GuideMarkerLabel = Widget<UILabel>(basic, "GuideMarker");
				o.m_ResetPurchaseSprite = Widget<UISprite>(basic, "ResetPurchase");
				o.m_ResetPurchaseLabel = Widget<UILabel>(basic, "ResetPurchase");
			}
			else if (level == "Credits")
			{
				var c = root.AddComponent<CreditsStateManager>();
				c.m_CreditsDetailAnim = Anim(Child(root, "Details"), "Enter_Right", "Leave_Right");
				c.m_CharacterAnim = Anim(Child(root, "Sara"), "Enter", "Leave");
				c.m_BackButtonAnim = Anim(Child(root, "BackButton"), "Enter", "Leave");
			}
			else if (level == "ParentalInfo")
			{
				var p = root.AddComponent<ParentalInfoPopup>();
				p.m_FullAnim = Anim(Child(root, "Animation"), "Enter_Left", "Leave_Left");
				p.m_ButtonAnim = Anim(Child(root, "BackButton"), "Enter");
			}
			else if (level == "NoConnectionPopup")
			{
				// The close button is set up to call DestroyPopup on the NoConnectionPopup script
				// of the popup root, so tapping it removes the popup.
				root.AddComponent<NoConnectionPopup>().anim = Anim(Child(root, "Animation"), "Enter");
				var close = Add<ButtonClicked>(root, "CloseButton");
				close.m_GameObjectToCall = root;
				close.m_ScriptToCall = "NoConnectionPopup";
				close.m_MethodToCall = "DestroyPopup";
				// The blur quad is scaled to 1024x768, and the camera tagged "BlurCamera" gets
				// that quad as its target. The blur test expects a 512x384 texture on the quad.
				var blur = Add<MeshRenderer>(root, "Blur");
				blur.sharedMaterial = new Material(Shader.Find("Blur"));
				blur.transform.localScale = new Vector3(1024f, 768f, 1f);
				var blurCamera = Add<Camera>(root, "BlurCamera");
				blurCamera.tag = "BlurCamera";
				blurCamera.gameObject.AddComponent<BlurCameraScript>().m_BlurTarget = blur.transform;
			}
			else
			{
				// DestroyImmediate removes the unused root at once rather than at the end of the
				// frame.
				UnityEngine.Object.DestroyImmediate(root);
				return;
			}
			root.SetActive(true);
		}

		/// <summary>
		/// Looks up a loaded menu level by its key. A missing key throws, so call it only after the
		/// level has loaded.
		/// </summary>
		static T Root<T>(string key) where T : Component { return SceneMgr.Instance.LoadedMenuSceneRoots[key].GetComponent<T>(); }

		/// <summary>Starts the game with the menu scenes; the main menu intro has begun.</summary>
		static MainStateMgr Boot(SystemLanguage language = SystemLanguage.German)
		{
			TestSetup.FirstStart();
			Application.systemLanguage = language;
			Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
			Application.levelLoading += BuildScene;
			TestSetup.Boot();
			return Root<MainStateMgr>("Main");
		}

		static MainStateMgr MenuUp()
		{
			var main = Boot();
			// Five seconds let the whole intro play, so the buttons are enabled when the menu is
			// returned.
			Engine.Step(5f);
			return main;
		}

		static OptionsStateManager OptionsUp()
		{
			MenuUp().SendMessage("OptionButtonClicked");
			Engine.Step(1f);
			return Root<OptionsStateManager>("Options");
		}

		/// <summary>A finger on an NGUI button: press, release, click.</summary>
		static void Tap(GameObject button)
		{
			button.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
			button.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
			button.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
		}

		/// <summary>
		/// Console.Out is put back in finally even if run throws, and the text captured up to that
		/// point is returned.
		/// </summary>
		static string Logged(Action run)
		{
			var log = new StringWriter();
			var stdout = Console.Out;
			Console.SetOut(log);
			try { run(); }
			finally { Console.SetOut(stdout); }
			return log.ToString();
		}

		static string[] UnlockedRecipes() { return PlayerOperations.CurrentPlayer.UnlockedRecipies.ToArray(); }

		// ---- jobs ----

		[Fact]
		public void MenuIntroPlaysLogoSaraStartButtonAndOptionsInTurnAndEnablesTheButtonsAfterwards()
		{
			var c = Boot().m_MainAnimControl;
			var clips = new[] { c.m_LogoAnim, c.m_CharacterAnim, c.m_StartButtonAnim, c.m_OptionButtonAnim, c.m_PremiumButton };
			var order = new List<string>();
			// The test watches 150 frames and records each clip the first time its "Enter" plays.
			// While fewer than three clips have entered, the buttons must stay disabled.
			for (int frame = 0; frame < 150; frame++)
			{
				Engine.Frames(1);
				foreach (var clip in clips)
					if (clip.IsPlaying("Enter") && !order.Contains(clip.name)) order.Add(clip.name);
				if (order.Count < 3) Assert.False(c.m_EnableButtons);
			}

			// The expected order is logo, Sara, start, options and then the premium button. Sara's
			// bubble shows one of the two German greetings.
			Assert.Equal(new[] { "1_Logo", "2_Sara", "3_StartButton", "4_OptionButton", "7_UnlockAllButton" }, order);
			Assert.Contains(c.m_SpeechBubble.GetComponentInChildren<UILabel>().text, new[] { German.Texts["mm_txt_sarawelcome_01"], German.Texts["mm_txt_sarawelcome_02"] });
			Assert.True(c.m_EnableButtons);
			Assert.Empty(Engine.errors);
		}

		[Theory]
		[InlineData(SystemLanguage.German, "GirlsGoGames_de")]
		[InlineData(SystemLanguage.Portuguese, "GirlsGoGames_combr")]
		[InlineData(SystemLanguage.Spanish, "GirlsGoGames_JuegosDeChicas_2")]
		[InlineData(SystemLanguage.Japanese, "GirlsGoGames_com")]
		public void MoreGamesBannerEndingFollowsTheLanguage(SystemLanguage language, string ending)
		{
			// The more-games banner ending sprite is chosen from the system language. Japanese
			// gets the general ending.
			Assert.Equal(ending, Boot(language).m_MainAnimControl.m_MoreGamesEnding.spriteName);
		}

		[Fact]
		public void StartButtonPlaysOkAndAsksForTheCookbookOnceAndNothingWhileTheButtonsAreDisabled()
		{
			var main = Boot();
			Engine.Step(1f);
			// Of the three start clicks, only one leads to a Cookbook request and a single
			// "Game-OK" sound. The more-games banner is playing its "Leave" clip at the end.
			main.SendMessage("StartButtonClicked");
			Engine.Step(4f);

			main.SendMessage("StartButtonClicked");
			main.SendMessage("StartButtonClicked");
			Engine.Frames(1);

			Assert.Equal(1, Application.requestedLevels.Count(l => l == "Cookbook"));
			Assert.Equal(new[] { "Game-OK" }, AudioSource.played.Where(s => s == "Game-OK"));
			Assert.True(main.m_MainAnimControl.m_MoreGamesAnim.IsPlaying("Leave"));
			Assert.Empty(Engine.errors);
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void OptionsShowTheCurrentSettingsAndBackOrEscapeReturnsToTheMenu(bool escape)
		{
			var main = MenuUp();
			main.SendMessage("OptionButtonClicked");
			// Two frames are enough for Options to be requested and built. The main menu buttons
			// are disabled while it is open.
			Engine.Frames(2);
			var options = Root<OptionsStateManager>("Options");

			Assert.Equal("Options", Application.requestedLevels.Last());
			Assert.False(main.m_MainAnimControl.m_EnableButtons);
			// The options screen shows the current state: German language, sound and music on, and
			// the guide marker on with the "Okay" sprite.
			Assert.Equal(new[] { "Language_German", "Sound_On", "Music_On", "Okay" },
				new[] { options.m_LanguageIcon, options.m_SoundButtonIcon, options.m_MusicButtonIcon, options.m_GuideMarkerSprite }.Select(s => s.spriteName));
			Assert.Equal(new[] { "Deutsch", German.Texts["mgo_btn_soundon"], German.Texts["mgo_btn_musion"], German.Texts["mgo_btn_guideon"] },
				new[] { options.m_LanguageLabel, options.m_SoundButtonLabel, options.m_MusicButtonLabel, options.m_GuideMarkerLabel }.Select(l => l.text));

			Engine.Step(1f);
			// An Escape key release is handled the same way as the back button.
			if (escape) Input.keysUp.Add(KeyCode.Escape);
			else options.SendMessage("BackButtonClicked");
			Engine.Frames(1);

			// Going back slides the main menu in from the right and enables its buttons again. One
			// second later the options root is destroyed and no longer listed.
			Assert.True(main.m_MainAnim.IsPlaying("Enter_Right"));
			Assert.True(main.m_MainAnimControl.m_EnableButtons);
			Engine.Step(1f);
			Assert.True(options == null);
			Assert.False(SceneMgr.Instance.LoadedMenuSceneRoots.ContainsKey("Options"));
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void SoundAndMusicOffMuteTheSourcesAndANewStartComesUpMutedAndTheKitchenSoundButtonTogglesTheListener()
		{
			var options = OptionsUp();
			options.SendMessage("SoundButtonClicked");
			options.SendMessage("MusicButtonClicked");

			// Turning sound and music off switches the icons and mutes the sound, working and
			// music sources.
			Assert.Equal("Sound_Off", options.m_SoundButtonIcon.spriteName);
			Assert.Equal("Music_Off", options.m_MusicButtonIcon.spriteName);
			Assert.True(AudioMgr.Instance.m_SoundSource.mute && AudioMgr.Instance.m_WorkingSource.mute && AudioMgr.Instance.m_MusicSource.mute);

			// After a restart and a new boot, all three sources come up muted, so the settings
			// must have been saved.
			TestSetup.Restart();
			TestSetup.Boot();
			Assert.True(AudioMgr.Instance.m_SoundSource.mute && AudioMgr.Instance.m_WorkingSource.mute && AudioMgr.Instance.m_MusicSource.mute);
			Assert.False(AudioMgr.Instance.IsSoundOn() || AudioMgr.Instance.IsMusicOn());

			// The kitchen widget is inactive while its icons are set. Its sound button switches
			// AudioListener.volume between 0 and 1 and updates the icon to match.
			var widget = new GameObject("KitchenOptions");
			widget.SetActive(false);
			var controller = widget.AddComponent<OptionsController>();
			controller.m_CurrentLanguageIcon = Add<UISprite>(widget, "Language");
			controller.m_SoundIcon = Add<UISprite>(widget, "Sound");
			widget.SetActive(true);
			widget.SendMessage("m_SoundButton_Clicked");
			Assert.Equal(0f, AudioListener.volume);
			Assert.Equal("Sound_Off", controller.m_SoundIcon.spriteName);
			widget.SendMessage("m_SoundButton_Clicked");
			Assert.Equal(1f, AudioListener.volume);
			Assert.Equal("Sound_On", controller.m_SoundIcon.spriteName);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void GuideMarkerButtonFlipsTheSettingAndSavesIt()
		{
			var options = OptionsUp();
			options.SendMessage("GuidemarkerButtonClicked");

			// Switching the guide marker off shows "Cancel" with the "off" text. The reloaded
			// profile holds "Off" and GuidMarkerPopup set to true.
			Assert.Equal("Cancel", options.m_GuideMarkerSprite.spriteName);
			Assert.Equal(German.Texts["mgo_btn_guideoff"], options.m_GuideMarkerLabel.text);
			TestSetup.Restart();
			Assert.True(ProfileMgr<Player>.GetProfileMgr().LoadCurrentProfile());
			Assert.Equal("Off", PlayerOperations.CurrentPlayer.GuidMarkerSettings);
			Assert.True(PlayerOperations.CurrentPlayer.GuidMarkerPopup);
		}

		[Fact]
		public void LanguageButtonSwitchesTheTableShowsItRunsTheLoadingScreenAndReloadsTheMenuWithThatLanguagesFonts()
		{
			var options = OptionsUp();
			// A ReplacementFontManager is set up under GameRoot with four reference fonts and a
			// provider holding French_header, French_label, French_text and French_screen.
			var fontsObject = Child(GameObject.Find("GameRoot"), "Fonts");
			var fonts = fontsObject.AddComponent<ReplacementFontManager>();
			var provider = fonts.FontAssetProvider = fontsObject.AddComponent<GenericAssetProvider>();
			var reference = new[] { "header", "label", "text", "screen" }.Select(k => Add<UIFont>(fontsObject, "Reference_" + k)).ToArray();
			fonts.FontToReplaceHeader = reference[0];
			fonts.FontToReplaceLabel = reference[1];
			fonts.FontToReplaceText = reference[2];
			fonts.FontToReplaceScreen = reference[3];
			foreach (string kind in new[] { "header", "label", "text", "screen" }) provider.m_Assets.Add(Child(fontsObject, "French_" + kind).AddComponent<UIFont>().gameObject);
			int requested = Application.requestedLevels.Count;

			options.SendMessage("LanguageButtonClicked");
			// After 1.2 s the language panel is open, and the "France" message picks French.
			Engine.Step(1.2f);
			options.SendMessage("France");

			Assert.Equal("Language_French", options.m_LanguageIcon.spriteName);
			Assert.Equal(French.Texts["mgo_btn_france"], options.m_LanguageLabel.text);
			Assert.Equal(French.Texts["mgo_hdr_options"], LocaHelper.Tr("mgo_hdr_options"));
			Assert.True(CoreStateMgr.Instance.LoadingAnimation.activeSelf);
			Assert.Equal(French.Texts["gen_txt_loading"], CoreStateMgr.Instance.LoadingText.text);
			// Each reference font now points to the provider font of the same kind, matched by
			// name.
			Assert.Equal(new[] { "French_header", "French_label", "French_text", "French_screen" }, reference.Select(f => f.replacement.name));

			Engine.Step(3f);
			// After three more seconds, CityBackground, Main and Options are requested again in
			// that order. The old options root is destroyed and the new one shows the French
			// label.
			Assert.Equal(new[] { "CityBackground", "Main", "Options" }, Application.requestedLevels.Skip(requested));
			Assert.True(options == null);
			Assert.Equal(French.Texts["mgo_btn_france"], Root<OptionsStateManager>("Options").m_LanguageLabel.text);
			var menu = Root<MainStateMgr>("Main").m_MainAnimControl;
			// The reloaded menu has the French banner ending, its buttons are enabled, the loading
			// screen is hidden and "French" is stored in PlayerPrefs.
			Assert.Equal("GirlsGoGames_fr", menu.m_MoreGamesEnding.spriteName);
			Assert.True(menu.m_EnableButtons);
			Assert.False(CoreStateMgr.Instance.LoadingAnimation.activeSelf);
			Assert.Equal("French", PlayerPrefs.GetString("user_language"));
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void CreditsAndParentalInfoOpenTheirLevelAndBackReturnsToTheMenuTheyCameFrom()
		{
			var options = OptionsUp();
			options.SendMessage("CreditsButtonClicked");
			Engine.Frames(1);
			var credits = Root<CreditsStateManager>("Credits");
			Assert.Equal("Credits", Application.requestedLevels.Last());
			Engine.Step(1f);
			// Back in Credits slides Options back in from the left, and one second later the
			// Credits root is gone.
			credits.SendMessage("BackButtonClicked");
			Assert.True(options.m_MainAnim.IsPlaying("Enter_Left"));
			Engine.Step(1f);
			Assert.True(credits == null);
			Assert.False(SceneMgr.Instance.LoadedMenuSceneRoots.ContainsKey("Credits"));

			options.SendMessage("BackButtonClicked");
			Engine.Step(1f);
			var main = Root<MainStateMgr>("Main");
			// From the main menu, the "ParentalInfo" message loads that level. "Leave" slides the
			// main menu back in from the right and destroys the popup root.
			main.SendMessage("ParentalInfo");
			Engine.Step(0.6f);
			var info = Root<ParentalInfoPopup>("ParentalInfo");
			Assert.Equal("ParentalInfo", Application.requestedLevels.Last());
			Engine.Step(1f);
			info.SendMessage("Leave");
			Engine.Step(0.6f);
			Assert.True(main.m_MainAnim.IsPlaying("Enter_Right"));
			Assert.True(info == null);
			Assert.False(SceneMgr.Instance.LoadedMenuSceneRoots.ContainsKey("ParentalInfo"));
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void PaidUnlockAllUnlocksEveryRecipeTracksItSavesAndHidesThePremiumButton()
		{
			var main = MenuUp();
			// The bundle is marked as paid only for this click. It is cleared in finally so it
			// does not carry over into other tests.
			BillingStore.Paid.Add("bundle_all_recipes");
			string log;
			try { log = Logged(() => main.SendMessage("UnlockAllButtonClicked")); }
			finally { BillingStore.Paid.Clear(); }

			// Every recipe in RecipeMgr order is unlocked under its lower-cased name, and a
			// "game.get.all" tracking line is logged.
			Assert.Equal(RecipeMgr.m_Recipes.Select(r => r.GetRecipeName().ToLower()), UnlockedRecipes());
			Assert.Contains("Tracking: game.get.all levels.finished=0", log);
			Assert.False(main.m_LoadingSpinner.gameObject.activeSelf);
			Assert.True(main.m_MainAnimControl.m_EnableButtons);
			Engine.Step(1f);
			Assert.False(main.m_MainAnimControl.m_PremiumButton.gameObject.activeSelf);
			// After a restart the reloaded profile has a purchase recorded and 12 unlocked
			// recipes.
			TestSetup.Restart();
			Assert.True(ProfileMgr<Player>.GetProfileMgr().LoadCurrentProfile());
			Assert.True(PlayerOperations.HasMadePurchase());
			Assert.Equal(12, UnlockedRecipes().Length);
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void UnlockAllOfflineOrUnpaidUnlocksNothingAndBringsTheMenuBack(bool offline)
		{
			var main = MenuUp();
			// Offline, the click requests NoConnectionPopup, shows the overlay and disables the
			// buttons. Tapping the popup's close button removes it within two frames.
			if (offline) Application.internetReachability = NetworkReachability.NotReachable;
			try
			{
				main.SendMessage("UnlockAllButtonClicked");
				Engine.Frames(1);
				if (offline)
				{
					Assert.Equal("NoConnectionPopup", Application.requestedLevels.Last());
					Assert.True(CoreStateMgr.Instance.Overlay.activeSelf);
					Assert.False(main.m_MainAnimControl.m_EnableButtons);
					Tap(GameObject.Find("/Popup_NoConnection/CloseButton"));
					Engine.Frames(2);
					Assert.Null(GameObject.Find("/Popup_NoConnection"));
				}
			}
			finally { Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork; }

			// Whether offline or unpaid, the menu ends with its buttons enabled and with neither
			// the spinner nor the overlay showing.
			Assert.True(main.m_MainAnimControl.m_EnableButtons);
			Assert.False(main.m_LoadingSpinner.gameObject.activeSelf || CoreStateMgr.Instance.Overlay.activeSelf);
			// Even after TestSetup.PaidElsewhere for a city bundle, no recipe is unlocked and no
			// purchase is recorded.
			TestSetup.PaidElsewhere("bundle_city1_recipes");
			Assert.Empty(UnlockedRecipes());
			Assert.False(PlayerOperations.HasMadePurchase());
			Assert.Empty(Engine.errors);
		}

		[Theory]
		[InlineData(null)]
		[InlineData("bundle_city1_recipes")]
		public void RestoreInOptionsUnlocksTheRestoredBundlesRecipesAndBringsTheOptionsBack(string restored)
		{
			var options = OptionsUp();
			if (restored != null) BillingStore.Paid.Add(restored);
			try { options.SendMessage("ResetPurchaseButtonClicked"); }
			finally { BillingStore.Paid.Clear(); }
			Engine.Step(4.5f);
			TestSetup.PaidElsewhere("bundle_city2_recipes");

			// Restoring the city 1 bundle unlocks the three recipes listed here and hides the
			// premium button. With nothing restored, nothing is unlocked and the button stays. A
			// later PaidElsewhere for city 2 adds nothing.
			Assert.Equal(restored == null ? new string[0] : new[] { "recipe_travel4_chickenlasagne", "recipe_travel5_spaghetti", "recipe_travel6_gelato" }, UnlockedRecipes());
			var main = Root<MainStateMgr>("Main");
			Assert.Equal(restored == null, main.m_MainAnimControl.m_PremiumButton.gameObject.activeSelf);
			Assert.False(main.m_LoadingSpinner.gameObject.activeSelf);
			options.SendMessage("BackButtonClicked");
			Assert.True(main.m_MainAnimControl.m_EnableButtons);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void LinksOpenTheirAddressAndScc1AndBrandPageCountTheirClicksAndLogTheirOwnEvent()
		{
			var links = MenuUp().transform.Find("Menu_Main/Animation");
			string log = Logged(() =>
			{
				// The four link buttons are tapped 1.1 s apart. Their addresses are opened in tap
				// order. Only Scc1 and BrandPage log a tracking line, and their click counts
				// survive a restart.
				foreach (string button in new[] { "6_FacebookButton", "13_Scc1", "14_BrandPage", "8_MoreGames" })
				{
					Tap(links.Find(button).gameObject);
					Engine.Step(1.1f);
				}
			});

			Assert.Equal(new[] { "https://www.facebook.com/sarascookingclass", "http://promo.example/scchcrosspromotiongp", "http://promo.example/inappsaraworld", "http://publisher.example/moregames" }, Application.openedURLs);
			Assert.Contains("Tracking: button.clicked.gotoscc1 clicks=1", log);
			Assert.Contains("Tracking: button.clicked.gotobrandpage clicks=1", log);
			TestSetup.Restart();
			Assert.True(ProfileMgr<Player>.GetProfileMgr().LoadCurrentProfile());
			Assert.Equal(1, PlayerOperations.GetScc1Clicks());
			Assert.Equal(1, PlayerOperations.GetBrandPageClicks());
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void MenuAsksForAnAdAfterThreeSecondsUnlessAPurchaseWasMade(bool bought)
		{
			TestSetup.FirstStart();
			PlayerOperations.CreateNewPlayerAndWorld();
			PlayerOperations.CurrentPlayer.hasBought = bought;
			ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
			Application.levelLoading += BuildScene;
			TestSetup.Boot();

			// Up to 2.8 s after boot no ad is asked for. Between 2.8 s and 3.1 s the ad lines
			// appear only for a player who has not bought anything.
			Assert.DoesNotContain("Ads: no ad shown", Logged(() => Engine.Step(2.8f)));
			Assert.Equal(!bought, Logged(() => Engine.Step(0.3f)).Contains("Ads: show ads True" + Environment.NewLine + "Ads: no ad shown"));
			// Once a recipe is being cooked, the ads are switched off.
			if (!bought) Assert.Contains("Ads: show ads False", Logged(() => CookingScene.Cook("recipe_travel1_pizzatricolore")));
		}

		[Fact]
		public void BlurCameraRendersOnceUnderThePopupAndAgainWhenTheAppComesBack()
		{
			var main = MenuUp();
			Application.internetReachability = NetworkReachability.NotReachable;
			// The offline unlock click opens the no-connection popup, whose blur parts are
			// examined below.
			try { main.SendMessage("UnlockAllButtonClicked"); }
			finally { Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork; }
			Engine.Frames(2);
			var camera = GameObject.Find("/Popup_NoConnection/BlurCamera").GetComponent<Camera>();
			var blur = GameObject.Find("/Popup_NoConnection/Blur").renderer;
			var shown = (RenderTexture)blur.material.mainTexture;

			// The blur camera renders into a 512x384 RenderTexture that the blur quad displays.
			// The same texture stays on the quad over the next three frames.
			Assert.Same(camera.targetTexture, shown);
			Assert.Equal(new[] { 512, 384 }, new[] { shown.width, shown.height });
			Engine.Frames(3);
			Assert.Same(shown, blur.material.mainTexture);

			// When the app resumes, a new texture is rendered and shown, the old one is released
			// and StartBlurTexture is cleared. The "screen foggy" sound has then played twice.
			Engine.SendToAll("OnApplicationPause", false);
			Engine.Frames(1);
			Assert.NotSame(shown, blur.material.mainTexture);
			Assert.Same(camera.targetTexture, blur.material.mainTexture);
			Assert.False(shown.IsCreated());
			Assert.False(SceneMgr.Instance.StartBlurTexture);
			Assert.Equal(2, AudioSource.played.Count(s => s == "screen foggy"));
			Assert.Empty(Engine.errors);
		}
	}
}
