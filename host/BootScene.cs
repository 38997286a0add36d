using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds the objects the game's boot scene holds, as the scene file would: GameRoot with CoreStateMgr,
/// its scene root, overlay, loading curtain and recipe progress bar, the main camera, the managers and
/// the uScript master. Activating GameRoot wakes them in that order, as Unity loads the scene.
/// A test may fill the prefab lists the boot scene's GameObjectMgr holds (prefabs, called before the activation).
/// </summary>
public static class BootScene
{
	public static CoreStateMgr Build(System.Action<GameObject> prefabs = null)
	{
		var root = new GameObject("GameRoot");
		root.SetActive(false);
		var core = root.AddComponent<CoreStateMgr>();
		core.SceneRoot = Child(root, "Scenes").transform;
		core.Overlay = Child(root, "Overlay");
		core.Overlay.SetActive(false);

		core.LoadingAnimation = Child(root, "Loading");
		core.LoadingAnim = core.LoadingAnimation.AddComponent<Animation>();
		core.LoadingAnim.playAutomatically = false;
		core.LoadingAnim.AddClip(new AnimationClip { name = "Enter", length = 0.5f }, "Enter");
		core.LoadingAnim.AddClip(new AnimationClip { name = "Leave", length = 0.5f }, "Leave");
		core.LoadingText = Child(core.LoadingAnimation, "Label").AddComponent<UILabel>();
		core.LoadingAnimation.SetActive(false);

		core.m_RecipeProgress = Child(core.LoadingAnimation, "RecipeProgress").transform;
		var bar = Child(core.m_RecipeProgress.gameObject, "Animation");
		Child(bar, "Label").AddComponent<UILabel>();
		for (int part = 1; part <= 4; part++)
		{
			var partAnimation = Child(Child(bar, "Part" + part), "Animation");
			Child(Child(partAnimation, "1_Image"), "Icon").AddComponent<UISprite>();
			Child(Child(partAnimation, "3_Progress"), "Foreground").AddComponent<UIFilledSprite>();
		}

		var camera = Child(root, "Main Camera");
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(0f, 0f, -1000f);
		var mainCamera = camera.AddComponent<Camera>();
		mainCamera.orthographic = true;
		mainCamera.orthographicSize = 384f;
		camera.AddComponent<UICamera>();

		root.AddComponent<LocaInitializer>();
		root.AddComponent<SceneMgr>();
		var audio = root.AddComponent<AudioMgr>();
		audio.m_MusicSource = Child(root, "Music").AddComponent<AudioSource>();
		audio.m_SoundSource = Child(root, "Sound").AddComponent<AudioSource>();
		audio.m_WorkingSource = Child(root, "Working").AddComponent<AudioSource>();
		audio.m_Cam = mainCamera;
		root.AddComponent<CameraMgr>();
		root.AddComponent<GameObjectMgr>().KitchenObjectAssetProvider = Child(root, "KitchenObjects").AddComponent<GenericAssetProvider>();
		root.AddComponent<ColliderSizeMgr>();
		root.AddComponent<UIAtlasMgr>();
		var zOffsets = root.AddComponent<ZOffsetMgr>();
		zOffsets.m_Tags = new List<string> { "DraggedObject", "InteractionGuides", "InteractionPatterns", "OpenDoors" };
		zOffsets.m_ZOffsets = new List<float> { -50f, -40f, -30f, -20f };
		foreach (string draw in new[] { "Scoop", "Cut", "Peel", "Stir", "Spread", "Knead", "Roll", "Dispers" })
		{
			zOffsets.m_Tags.Add("DrawFeedback" + draw);
			zOffsets.m_ZOffsets.Add(-10f);
		}
		Child(root, "_uScript").AddComponent<uScript_MasterComponent>();

		if (prefabs != null) prefabs(root);
		root.SetActive(true);
		return core;
	}

	static GameObject Child(GameObject parent, string name)
	{
		var child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}
}
