using System;
using UnityEngine;

/// <summary>
/// The start: does the host's part and no more. It creates the objects the boot scene holds
/// and hands over to the game.
/// </summary>
static class Program
{
	static void Main(string[] args)
	{
		new GameObject("LocaInitializer").AddComponent<LocaInitializer>();
		Console.WriteLine("Language: " + PlayerPrefs.GetString("user_language"));
	}
}
