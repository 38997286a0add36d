using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SarasCookingClass.Tests
{
	/// <summary>Puts the stand-in engine back to a first start: no objects, empty PlayerPrefs in a new data folder.</summary>
	static class TestSetup
	{
		public static void FirstStart()
		{
			Engine.Reset();
			Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "scc-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Application.persistentDataPath);
			PlayerPrefs.Reload();
		}

		/// <summary>A new start of the program on the same device: PlayerPrefs read back from their file.</summary>
		public static void Restart()
		{
			Engine.Reset();
			PlayerPrefs.Reload();
		}

		/// <summary>Starts the game as the host does and runs it until the main menu was asked for.</summary>
		public static CoreStateMgr Boot()
		{
			var core = BootScene.Build();
			Engine.Frames(2);
			return core;
		}
	}
}
