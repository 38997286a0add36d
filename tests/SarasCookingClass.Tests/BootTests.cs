/*
 * Boots a first start with German as the system language and checks the start count, saved
 * language, twelve recipes, requested levels, menu music and German loading text. It then restarts
 * and boots again to check that the saved start count is read back.
 */
using UnityEngine;
using Xunit;

namespace SarasCookingClass.Tests
{
	public class BootTests
	{
		[Fact]
		public void BootBringsTheGameToTheMainMenuAndLoadsTheProfileOnTheNextStart()
		{
			TestSetup.FirstStart();
			Application.systemLanguage = SystemLanguage.German;

			TestSetup.Boot();

			Assert.Equal(1, PlayerOperations.GetApplicationStarts());
			Assert.Equal("German", PlayerPrefs.GetString("user_language"));
			Assert.Equal(12, RecipeMgr.m_Recipes.Count);
			Assert.Equal(new[] { "Citybackground", "Main" }, Application.requestedLevels);
			Assert.Equal(new[] { "mainmenu" }, AudioSource.played);
			Assert.Equal("Laden ...", CoreStateMgr.Instance.LoadingText.text);

			TestSetup.Restart();
			TestSetup.Boot();

			Assert.Equal(2, PlayerOperations.GetApplicationStarts());
			Assert.Empty(Engine.errors);
		}
	}
}
