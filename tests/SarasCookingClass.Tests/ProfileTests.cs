using Bellanor.SarasCookingClass.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace SarasCookingClass.Tests
{
	public class ProfileTests
	{
		[Theory]
		[InlineData(false, "bundle_all_recipes", "")]
		[InlineData(true, "bundle_city2_recipes", "bundle_city2_recipes bundle_city2_recipes")]
		public void PurchaseAndRestoreAreAnsweredAsTheStoreIsPaid(bool paid, string product, string purchased)
		{
			var items = new List<string>();
			int failed = 0;
			Action<PurchaseArgs> onPurchased = args => items.Add(args.m_PurchasedItem);
			Action onFailed = () => failed++;
			PurchaseSystemManager.ItemPurchased += onPurchased;
			PurchaseSystemManager.PurchaseFailed += onFailed;
			if (paid) BillingStore.Paid.Add(product);
			try
			{
				PurchaseSystemManager.PurchaseItem(product);
				PurchaseSystemManager.RestorePurchases();
			}
			finally
			{
				PurchaseSystemManager.ItemPurchased -= onPurchased;
				PurchaseSystemManager.PurchaseFailed -= onFailed;
				BillingStore.Paid.Clear();
			}

			Assert.Equal(purchased, string.Join(" ", items));
			Assert.Equal(paid ? 0 : 2, failed);
		}

		[Fact]
		public void TapDragAndSwipeReachTheInputService()
		{
			IInputService input = DIContainer.GetInputService();
			var seen = new List<string>();
			Action<float, float> tap = (x, y) => seen.Add("tap " + x + "," + y);
			Action<float, float> begin = (x, y) => seen.Add("begin " + x + "," + y);
			Action<float, float> move = (x, y) => seen.Add("move " + x + "," + y);
			Action<float, float> end = (x, y) => seen.Add("end " + x + "," + y);
			Action<float, float, DirectionTypes, float> swipe = (x, y, direction, velocity) => seen.Add("swipe " + x + "," + y + " " + direction);
			input.OnTap += tap; input.OnDragBegin += begin; input.OnDragMove += move; input.OnDragEnd += end; input.OnSwipe += swipe;
			try
			{
				FingerGestures.Tap(new Vector2(10, 20));
				FingerGestures.DragBegin(new Vector2(1, 2));
				FingerGestures.DragMove(new Vector2(3, 4));
				FingerGestures.DragEnd();
				FingerGestures.Swipe(new Vector2(300, 50), new Vector2(100, 60));
			}
			finally
			{
				input.OnTap -= tap; input.OnDragBegin -= begin; input.OnDragMove -= move; input.OnDragEnd -= end; input.OnSwipe -= swipe;
			}

			Assert.Equal(new[] { "tap 10,20", "begin 1,2", "move 3,4", "end 3,4", "begin 300,50", "move 100,60", "end 100,60", "swipe 300,50 Left" }, seen);
		}
	}
}
