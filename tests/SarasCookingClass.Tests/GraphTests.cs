/*
 * Exercises uScript graph components on scene objects. It covers kitchen item graphs that react to
 * a finished interaction and to removal, the pourer started by re-enabling, the star score
 * counter, the tab button hit test, and the result screen's continue button. Owner builds each
 * animated object with a particle "FX" child, and the CookingScene helpers supply the cooking
 * context, animations and screen positions. Each test steps frames or time and checks clips,
 * particles, callbacks, logged lines and requested levels.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace SarasCookingClass.Tests
{
	public class GraphTests
	{
		// An object as its prefab holds it: its clips and an "FX" child with a particle system started on demand.
		static GameObject Owner(string name, bool fxActive, params string[] clips)
		{
			var go = CookingScene.Anim(new GameObject(name), clips).gameObject;
			GameObject fx = CookingScene.Child(go, "FX");
			fx.SetActive(false);
			fx.AddComponent<ParticleSystem>().playOnAwake = false;
			fx.AddComponent<Renderer>();
			fx.SetActive(fxActive);
			return go;
		}

		static ParticleSystem FX(GameObject owner) { return owner.transform.Find("FX").GetComponent<ParticleSystem>(); }

		/// <summary>
		/// Each case gives a graph type, the item state, the clip played on completion, an optional
		/// end clip and whether completion happens. If there is no end clip, an "Idle" clip takes
		/// its place so the owner still has two clips. Stir plays its clip but neither starts FX
		/// nor raises OnCompleted.
		/// </summary>
		[Theory]
		[InlineData(typeof(Event_OnDonePour_Component), "Pour", "Pour_Start", "Pour_End", true)]
		[InlineData(typeof(Event_OnDonePourBehind_Component), "PourBehind", "PourBehind_Start", "PourBehind_End", true)]
		[InlineData(typeof(Event_OnDoneSpill_Component), "Spill", "Spill_Start", "Spill_End", true)]
		[InlineData(typeof(Event_OnDoneSpice_Component), "Spice", "Spice", null, true)]
		[InlineData(typeof(Event_OnDoneTurn_Component), "Turn", "Turn", null, true)]
		[InlineData(typeof(Event_Stir_Component), "Stir", "Stir", null, false)]
		public void AnItemGraphPlaysItsClipAndFXWhenTheInteractionIsDoneAndItsEndClipAtRemoval(Type graph, string state, string clip, string endClip, bool completes)
		{
			CookingScene.Cook("recipe_travel3_tiramisu");
			var asset = Owner("Item", false, clip, endClip ?? "Idle");
			var item = asset.AddComponent<ItemAssetController>();
			item.KitchenObjectData = new KitchenObjectBalancingData { State = state };
			item.InteractionModuleBalancingData = new InteractionModulBalancingData { EndObject = new KitchenObjectBalancingData { AssetId = "water", Consitency = KitchenObjectConsitency.Fill } };
			// The graph is added as a component of the asset and also registered in
			// OnInteractionDoneEvents, which is what RaiseOnInteractionDone goes through.
			item.OnInteractionDoneEvents.Add((uScriptCode)asset.AddComponent(graph));
			int completed = 0;
			item.OnCompleted += (sender, info) => completed++;
			// One frame lets the added components start before the event is raised.
			Engine.Frames(1);

			item.RaiseOnInteractionDone(this, EventArgs.Empty);
			Assert.True(asset.animation.IsPlaying(clip));
			// Two seconds let the clip run out. For completing graphs the FX has started by then
			// and OnCompleted has fired exactly once.
			Engine.Step(2f);
			Assert.Equal(completes, FX(asset).isPlaying);
			Assert.Equal(completes ? 1 : 0, completed);

			// For graphs with an end clip, pre-destroy hides the FX and plays that clip. In every
			// case the asset is gone 0.6 s later.
			item.RaiseOnAssetPreDestroy(this, EventArgs.Empty);
			if (endClip != null)
			{
				Assert.False(FX(asset).gameObject.activeSelf);
				Assert.True(asset.animation.IsPlaying(endClip));
			}
			Engine.Step(0.6f);
			Assert.True(asset == null);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void EnablingThePourerPlaysPourStartThenItsFXAndPourEndTwoAndAHalfSecondsLater()
		{
			TestSetup.FirstStart();
			// The uScript master object exists before the pourer's graph starts.
			new GameObject("_uScript").AddComponent<uScript_MasterComponent>();
			var pourer = Owner("Pourer", true, "Pour_Start", "Pour_End");
			pourer.AddComponent<Event_Pour_Component>();
			Engine.Frames(1);

			// Switching the pourer off and on fires its graph. Pour_Start plays at once and FX is
			// playing by 0.6 s. At 2.9 s Pour_End has not started, and at 3.2 s it is playing.
			pourer.SetActive(false);
			pourer.SetActive(true);
			Assert.True(pourer.animation.IsPlaying("Pour_Start"));
			Engine.Step(0.6f);
			Assert.True(FX(pourer).isPlaying);
			Engine.Step(2.3f);
			Assert.False(pourer.animation.IsPlaying("Pour_End"));
			Engine.Step(0.3f);
			Assert.True(pourer.animation.IsPlaying("Pour_End"));
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void TheStarCounterCountsTheScoreUpAndFillsEachStarReached()
		{
			TestSetup.FirstStart();
			TestSetup.Boot();
			var root = new GameObject("PartScore");
			var score = root.AddComponent<ScoreControl>();
			score.ScoreNameLabel = new GameObject("Name").AddComponent<UILabel>();
			score.ScoreValueLabel = new GameObject("Value").AddComponent<UILabel>();
			for (int i = 0; i < 3; i++)
			{
				var star = CookingScene.Anim(new GameObject("Star" + i), "Achieved").gameObject.AddComponent<ScoreStarControl>();
				star.AnimationRoot = star.transform;
				star.StarSprite = new GameObject("Sprite").AddComponent<UISprite>();
				star.StarSprite.spriteName = "Star_Empty";
				score.StarsSprites.Add(star);
			}
			root.AddComponent<Event_StarCompleted_Component>();
			Engine.Frames(1);
			bool done = false;

			// The thresholds are 100, 249 and 300 for a score of 250. One second in, the counter
			// stands between 101 and 135 and only the first star is filled. By 2.1 s the callback
			// has run, the label reads 250, star two is filled because 250 ≥ 249, and star three
			// stays empty because 250 < 300.
			score.SetScores("Part 1", 250f, new List<float> { 100f, 249f, 300f });
			score.StartShowScores(() => done = true, false);
			Engine.Step(1f);

			Assert.Equal("Star_Filled", score.StarsSprites[0].StarSprite.spriteName);
			Assert.True(score.StarsSprites[0].animation.IsPlaying("Achieved"));
			Assert.Equal("Star_Empty", score.StarsSprites[1].StarSprite.spriteName);
			Assert.Equal("Part 1", score.ScoreNameLabel.text);
			Assert.InRange(int.Parse(score.ScoreValueLabel.text), 101, 135);
			Engine.Step(1.1f);
			Assert.True(done);
			Assert.Equal("250", score.ScoreValueLabel.text);
			Assert.Equal("Star_Filled", score.StarsSprites[1].StarSprite.spriteName);
			Assert.Equal("Star_Empty", score.StarsSprites[2].StarSprite.spriteName);
			Assert.Empty(Engine.errors);
		}

		[Fact]
		public void TheTabGraphLogsHitForATapOnItsButtonAndNotHitForATapElsewhere()
		{
			TestSetup.FirstStart();
			TestSetup.Boot();
			var button = new GameObject("Button");
			// The 100x100 collider is what the tap hit test uses. The tap at the button's screen
			// position logs "Hit", and the tap at (10, 10) logs "NotHit".
			button.AddComponent<BoxCollider>().size = new Vector3(100f, 100f, 10f);
			button.AddComponent<Event_UIButtonTab_Component>();
			Engine.Frames(1);
			var log = new StringWriter();
			TextWriter console = Console.Out;
			// Console output is put back in finally, so a failing tap cannot leave the console
			// redirected for later tests.
			Console.SetOut(log);
			try
			{
				FingerGestures.Tap(CookingScene.OnScreen(button));
				FingerGestures.Tap(new Vector2(10f, 10f));
			}
			finally { Console.SetOut(console); }

			Assert.Equal(new[] { "Hit", "NotHit" }, log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
		}

		[Fact]
		public void TheResultConfirmGraphGoesOnToDecorationOnlyForATapOnItsButton()
		{
			CookingScene.Cook("recipe_travel3_tiramisu", 3);
			Animation curtain = CoreStateMgr.Instance.LoadingAnim;
			GameObject button = ResultScene.Finish(0f).m_ContinueButtonAnim.gameObject;
			// The number of Worktop requests so far is kept, so the test can check that exactly
			// one more is made.
			int worktops = Application.requestedLevels.Count(l => l == "Worktop");
			DecorationStateMgr.setMaxDeco(50);

			// A tap away from the button neither starts the loading curtain nor requests anything.
			FingerGestures.Tap(new Vector2(10f, 10f));
			Engine.Frames(1);
			Assert.False(curtain.IsPlaying("Enter"));
			// A tap on the continue button starts the curtain's "Enter" clip. Decoration is
			// requested only 0.5 s later, together with one more Worktop.
			FingerGestures.Tap(CookingScene.OnScreen(button));
			Engine.Frames(1);
			Assert.True(curtain.IsPlaying("Enter"));
			Assert.DoesNotContain("Decoration", Application.requestedLevels);
			Engine.Step(0.5f);
			Assert.Contains("Decoration", Application.requestedLevels);
			Assert.Equal(worktops + 1, Application.requestedLevels.Count(l => l == "Worktop"));
			// The private static m_MaxDeco is read by reflection. After the transition it holds
			// 15, even though 50 was set before the tap.
			Assert.Equal(15, typeof(DecorationStateMgr).GetField("m_MaxDeco", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
			Assert.Empty(Engine.errors);
		}
	}
}
