using System;
using UnityEngine;

/// <summary>
/// The start: does the host's part and no more. It builds the boot scene, runs the engine loop
/// for a few seconds and prints what the game asked for.
/// </summary>
static class Program
{
	static void Main(string[] args)
	{
		BootScene.Build();
		Engine.Step(5f);

		Console.WriteLine("Profile: app start " + PlayerOperations.GetApplicationStarts());
		Console.WriteLine("Recipes: " + RecipeMgr.m_Recipes.Count);
		Console.WriteLine("Language: " + PlayerPrefs.GetString("user_language"));
		Console.WriteLine("Levels requested: " + string.Join(", ", Application.requestedLevels));
		Console.WriteLine("Sounds played: " + string.Join(", ", AudioSource.played));
	}
}
