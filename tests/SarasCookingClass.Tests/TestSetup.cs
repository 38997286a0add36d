using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Bellanor.SarasCookingClass.Services;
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
			// A new folder per test keeps PlayerPrefs written by earlier tests from being read.
			Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "scc-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Application.persistentDataPath);
			// Reload after the path changes, so prefs come from the new, empty folder.
			PlayerPrefs.Reload();
			NewProcess();
		}

		/// <summary>Static game state a new process would not hold: loaded recipes with their balancing data, purchase listeners.</summary>
		static void NewProcess()
		{
			const BindingFlags hidden = BindingFlags.Static | BindingFlags.NonPublic;
			RecipeMgr.m_Recipes.Clear();
			typeof(BalancingDataProvider).GetField("recipeBalancingDatas", hidden).SetValue(null, new List<RecipeBalancingData>());
			// Nulling the event fields drops handlers that earlier tests subscribed.
			typeof(PurchaseSystemManager).GetField("ItemPurchased", hidden).SetValue(null, null);
			typeof(PurchaseSystemManager).GetField("PurchaseFailed", hidden).SetValue(null, null);
		}

		/// <summary>A new start of the program on the same device: PlayerPrefs read back from their file.</summary>
		public static void Restart()
		{
			Engine.Reset();
			// The data path is kept, so prefs saved before the restart are read back.
			PlayerPrefs.Reload();
		}

		/// <summary>Starts the game as the host does and runs it until the main menu was asked for.</summary>
		public static CoreStateMgr Boot(Action<GameObject> prefabs = null)
		{
			var core = BootScene.Build(prefabs);
			Engine.Frames(2);
			return core;
		}

		/// <summary>A paid purchase of the product made elsewhere in the game; the store answers it to whoever listens.</summary>
		public static void PaidElsewhere(string product)
		{
			BillingStore.Paid.Add(product);
			// The finally clears Paid even if the purchase throws.
			try { PurchaseSystemManager.PurchaseItem(product); }
			finally { BillingStore.Paid.Clear(); }
		}
	}
}
