/*
 * Drives the gallery screen from start to finish: Open writes full and thumb PNGs per dish into
 * the persistent data folder, hooks BuildScene onto level loading, boots, loads the Gallery level
 * and returns the live GalleryStateMgr. Each test then sends the UI messages a player would
 * trigger, steps the engine so transitions finish, and checks the shown texture, the "n/m"
 * counter, the page dots, the arrows, the files on disk and the last requested level. Saved is the
 * expected page order and must be read after Open has written the files. Shown and Dots read what
 * the screen displays.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace SarasCookingClass.Tests
{
	public class GalleryTests
	{
		[Fact]
		public void OpeningTheGalleryShowsTheFirstPictureWithCounterAndOneDotEachAndCountsTheVisit()
		{
			// Console output is captured only while the gallery opens, because that is when the
			// tracking line is written; stdout is put back at once so later output is not
			// swallowed.
			var log = new StringWriter();
			var stdout = Console.Out;
			Console.SetOut(log);
			var gallery = Open("pizza", "risotto");
			Console.SetOut(stdout);

			// The first page is the first entry of Saved, which reverses the directory listing of
			// the full pictures.
			Assert.Equal(Saved()[0], Shown(gallery));
			Assert.Equal("1/2", gallery.m_ScreenshotCounter.text);
			// There is one dot per saved picture, and only the dot of the current page uses
			// "List_Active".
			Assert.Equal(new[] { "List_Active", "List_Inactive" }, Dots(gallery));
			// On the first page only the right arrow is active, since there is nothing to the
			// left.
			Assert.False(gallery.m_ArrowLeft.activeSelf);
			Assert.True(gallery.m_ArrowRight.activeSelf);
			Assert.Equal(1, PlayerOperations.GetGalleryVisits());
			// The tracking line reports the visit count, zero deletions and the total of two
			// pictures.
			Assert.Contains("Tracking: game.scene.gallery times.entered=1, pictures.deleted=0, Pictures.total=2", log.ToString());
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void AnEmptyGalleryGoesBackToTheMenu()
		{
			var gallery = Open();

			// A destroyed Unity object compares equal to null through the overloaded == operator,
			// so this checks that the gallery removed itself when there was nothing to show.
			Assert.True(gallery == null);
			Assert.Equal("Main", Application.requestedLevels.Last());
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void ArrowsAndDragShowTheNextOrPreviousPictureAndMoveTheDot()
		{
			var gallery = Open("pizza", "risotto", "tiramisu");
			var saved = Saved();

			// RightArrowClicked moves from page 1 to page 2, and the step lets the page transition
			// finish before the counter and dots are read.
			gallery.SendMessage("RightArrowClicked");
			Engine.Step(1f);
			Assert.Equal(saved[1], Shown(gallery));
			Assert.Equal("2/3", gallery.m_ScreenshotCounter.text);
			Assert.Equal(new[] { "List_Inactive", "List_Active", "List_Inactive" }, Dots(gallery));

			var dragArea = gallery.GetComponentInChildren<GalleryDragControl>();
			// A drag with negative x moves to the next page, so with three pictures it goes from
			// 2/3 to 3/3. The right arrow is then hidden because this is the last page.
			dragArea.SendMessage("OnDrag", new Vector2(-40f, 0f));
			Engine.Step(1f);
			Assert.Equal(saved[2], Shown(gallery));
			Assert.Equal("3/3", gallery.m_ScreenshotCounter.text);
			Assert.False(gallery.m_ArrowRight.activeSelf);

			// A drag with positive x goes back one page, from 3/3 to 2/3, and the active dot moves
			// back to the middle.
			dragArea.SendMessage("OnDrag", new Vector2(40f, 0f));
			Engine.Step(1f);
			Assert.Equal(saved[1], Shown(gallery));
			Assert.Equal(new[] { "List_Inactive", "List_Active", "List_Inactive" }, Dots(gallery));
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void DeleteAsksThenNoKeepsThePictureAndYesDeletesItUntilTheLastGoesBackToTheMenu()
		{
			var gallery = Open("pizza", "risotto");
			var saved = Saved();
			var popup = gallery.m_DeletePopup;

			// The delete button only opens the confirm popup and plays its "Enter" clip. Answering
			// No leaves the file and the counter as they were.
			gallery.m_DeletePicture.SendMessage("OnClick");
			Assert.True(popup.DeletePopupAnim.IsPlaying("Enter"));
			popup.SendMessage("NoButtonClicked");
			Engine.Step(1f);
			Assert.True(File.Exists(saved[0]));
			Assert.Equal("1/2", gallery.m_ScreenshotCounter.text);

			gallery.m_DeletePicture.SendMessage("OnClick");
			// Yes removes the shown picture's file, and the gallery shows the one remaining
			// picture as 1/1 with a single dot. The deleted-pictures count rises to 1.
			popup.SendMessage("YesButtonClicked");
			Engine.Step(1f);
			Assert.False(File.Exists(saved[0]));
			Assert.Equal(saved[1], Shown(gallery));
			Assert.Equal("1/1", gallery.m_ScreenshotCounter.text);
			Assert.Equal(new[] { "List_Active" }, Dots(gallery));
			Assert.Equal(1, PlayerOperations.GetDeletedPictures());

			// Deleting the last remaining picture closes the gallery and requests the Main level,
			// just as opening an empty gallery does.
			gallery.m_DeletePicture.SendMessage("OnClick");
			popup.SendMessage("YesButtonClicked");
			Engine.Step(1f);
			Assert.False(File.Exists(saved[1]));
			Assert.True(gallery == null);
			Assert.Equal("Main", Application.requestedLevels.Last());
			Assert.Empty(Engine.errors);
		}

		/// <summary>
		/// The page parameter is the zero-based page reached by right-arrow clicks. Deleting page 1
		/// of 3 shows saved[2], the next picture. Deleting page 2, the last, shows saved[1], the
		/// previous one. In both cases the result is page 2 of 2.
		/// </summary>
		[Theory]
		[InlineData(1, 2)]
		[InlineData(2, 1)]
		public void DeletingShowsTheNextPictureOrThePreviousOneAfterTheLast(int page, int shownAfter)
		{
			var gallery = Open("pizza", "risotto", "tiramisu");
			var saved = Saved();
			for (int i = 0; i < page; i++)
			{
				gallery.SendMessage("RightArrowClicked");
				Engine.Step(1f);
			}

			// YesButtonClicked goes straight to the popup without the delete button being clicked,
			// so the popup already exists once the gallery has opened.
			gallery.m_DeletePopup.SendMessage("YesButtonClicked");
			Engine.Step(1f);

			Assert.False(File.Exists(saved[page]));
			Assert.Equal(saved[shownAfter], Shown(gallery));
			Assert.Equal("2/2", gallery.m_ScreenshotCounter.text);
			Assert.Equal(new[] { "List_Inactive", "List_Active" }, Dots(gallery));
			Assert.Empty(Engine.errors);
		}

		/// <summary>
		/// An active city index of -1 makes Back return to Main, and index 2 makes it return to the
		/// Cookbook. Either way the gallery root is removed from SceneMgr's loaded menu roots.
		/// </summary>
		[Theory]
		[InlineData(-1, "Main")]
		[InlineData(2, "Cookbook")]
		public void BackReturnsToTheMenuOrTheCookbookOfTheCity(int city, string level)
		{
			var gallery = Open("pizza");
			CoreStateMgr.Instance.m_ActiveCityIndex = city;

			gallery.SendMessage("BackButtonClicked");
			Engine.Step(1f);

			Assert.True(gallery == null);
			Assert.Equal(level, Application.requestedLevels.Last());
			Assert.False(SceneMgr.Instance.LoadedMenuSceneRoots.ContainsKey("Gallery"));
			Assert.Empty(Engine.errors);
		}

		/// <summary>
		/// A button carrying DeleteFromPopup or ClosePopup is tied to the gallery's screenshot.
		/// Both kinds free the shown texture within one frame. Only the delete kind removes the
		/// full picture and the thumb beside it, whose name swaps "full.png" for "thumb.png".
		/// </summary>
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void PicturePopupFreesTheTextureAndItsDeleteRemovesThePictureFiles(bool delete)
		{
			var gallery = Open("pizza");
			string full = Saved()[0];
			var texture = gallery.m_Screenshot.GetComponent<UITexture>().mainTexture;
			var button = new GameObject("Button");
			if (delete) button.AddComponent<DeleteFromPopup>().m_Picture = gallery.m_Screenshot;
			else button.AddComponent<ClosePopup>().m_Picture = gallery.m_Screenshot;

			button.SendMessage("OnClick");
			Engine.Frames(1);

			Assert.True(texture == null);
			Assert.Equal(!delete, File.Exists(full));
			Assert.Equal(!delete, File.Exists(full.Replace("full.png", "thumb.png")));
			Assert.Empty(Engine.errors);
		}

		/// <summary>Saves a picture (full and thumb) per dish, boots and loads the Gallery level as SceneMgr.SwitchToGallery does.</summary>
		static GalleryStateMgr Open(params string[] dishes)
		{
			TestSetup.FirstStart();
			foreach (var dish in dishes)
				foreach (var kind in new[] { "full", "thumb" })
					File.WriteAllBytes(Path.Combine(Application.persistentDataPath, "Screenshot" + dish + kind + ".png"), new Texture2D(8, 6).EncodeToPNG());
			Application.levelLoading += BuildScene;
			TestSetup.Boot();
			Application.LoadLevelAdditive("Gallery");
			Engine.Step(1f);
			return GalleryStateMgr.Instance;
		}

		/// <summary>The pictures in the order the gallery lists them.</summary>
		static string[] Saved()
		{
			// Only the full pictures count. The listing is reversed so that index 0 is the page
			// shown first, and full paths are returned because the tests compare them with the
			// shown texture's name.
			return new DirectoryInfo(Application.persistentDataPath).GetFiles("*full.png").Reverse().Select(f => f.FullName).ToArray();
		}

		/// <summary>
		/// The shown texture is named after the path of the picture file, which is why its name can
		/// be compared with entries of Saved.
		/// </summary>
		static string Shown(GalleryStateMgr gallery) { return gallery.m_Screenshot.GetComponent<UITexture>().mainTexture.name; }

		/// <summary>
		/// Returns the sprite name of each dot under the indicator grid, in child order.
		/// </summary>
		static string[] Dots(GalleryStateMgr gallery) { return gallery.m_PageIndicatorRoot.GetComponentsInChildren<UISprite>().Select(s => s.spriteName).ToArray(); }

		/// <summary>
		/// Each level's root stays inactive while its fields are wired. Unity does not wake
		/// components on an inactive object, so GalleryStateMgr and DeletePopup start only after
		/// every reference they read has been set. Levels with other names build nothing.
		/// </summary>
		static void BuildScene(string level)
		{
			if (level == "Gallery")
			{
				var root = new GameObject("Gallery") { tag = "GameScene" };
				root.SetActive(false);
				var gallery = root.AddComponent<GalleryStateMgr>();
				var anims = gallery.m_GalleryAnimControl = root.AddComponent<GalleryAnimationControl>();
				anims.m_BackButtonAnim = Anim(root, "BackButton", "Enter", "Leave");
				anims.m_GalleryScreenAnim = Anim(root, "Screen", "Enter_Right");
				// The list animation has enter and leave clips for both directions, for the page
				// changes to the left and to the right.
				anims.m_GalleryListAnim = Anim(root, "List", "Enter", "Leave", "Enter_Left", "Enter_Right", "Leave_Left", "Leave_Right");
				anims.m_GalleryCounter = Anim(root, "Counter", "Enter", "Leave");
				anims.m_PageIndicatorAnimation = Anim(root, "PageIndicator", "Enter");
				gallery.m_Screenshot = Child(anims.m_GalleryListAnim.gameObject, "Screenshot");
				gallery.m_Screenshot.AddComponent<UITexture>();
				gallery.m_Material = new Material(Shader.Find("Unlit/Transparent Colored"));
				gallery.m_ScreenshotCounter = Child(anims.m_GalleryCounter.gameObject, "Label").AddComponent<UILabel>();
				gallery.m_PageIndicatorRoot = Child(anims.m_PageIndicatorAnimation.gameObject, "Grid");
				gallery.m_PageIndicatorRoot.AddComponent<UIGrid>();
				// The prefab holder is inactive and sits outside the indicator grid, so the
				// template dot never runs, and Dots counts only the dots the gallery creates.
				var prefabs = new GameObject("Prefabs");
				prefabs.SetActive(false);
				gallery.m_PageIndicatorPrefab = Child(prefabs, "ListIndicator");
				gallery.m_PageIndicatorPrefab.AddComponent<UISprite>();
				gallery.m_PageIndicatorPrefab.AddComponent<ListFeedback>();
				gallery.m_ArrowLeft = Child(root, "ArrowLeft");
				gallery.m_ArrowLeft.AddComponent<BoxCollider>();
				gallery.m_ArrowRight = Child(root, "ArrowRight");
				gallery.m_ArrowRight.AddComponent<BoxCollider>();
				gallery.m_LoadingSpinner = Child(root, "LoadingSpinner");
				// Wiring the drag area's manager back to the gallery is what lets OnDrag reach the
				// page-change code.
				gallery.m_DeletePicture = Child(root, "DeleteButton").AddComponent<DeletePicture>();
				Child(root, "DragArea").AddComponent<GalleryDragControl>().manager = gallery;
				root.SetActive(true);
			}
			else if (level == "DeletePopup")
			{
				var root = new GameObject("DeletePopup");
				root.SetActive(false);
				root.AddComponent<DeletePopup>().DeletePopupAnim = Anim(root, "Popup", "Enter", "Leave");
				root.SetActive(true);
			}
		}

		/// <summary>
		/// Automatic playback is off, so no clip runs until the code under test plays it. Each clip
		/// lasts 0.3 s, so a one-second step lets any of them end.
		/// </summary>
		static Animation Anim(GameObject parent, string name, params string[] clips)
		{
			var anim = Child(parent, name).AddComponent<Animation>();
			anim.playAutomatically = false;
			foreach (var clip in clips) anim.AddClip(new AnimationClip { name = clip, length = 0.3f }, clip);
			return anim;
		}

		/// <summary>
		/// Parenting goes through the transform, so a child built this way sits under the given
		/// object in the hierarchy.
		/// </summary>
		static GameObject Child(GameObject parent, string name)
		{
			var child = new GameObject(name);
			child.transform.parent = parent.transform;
			return child;
		}
	}
}
