// Stand-in for the Unity engine (Application, Screen, Input, SystemInfo, Resources, TextAsset): settings the host feeds, records it reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public enum SystemLanguage
	{
		Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian, Faroese,
		Finnish, French, German, Greek, Hebrew, Hugarian, Icelandic, Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian,
		Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish,
		Ukrainian, Vietnamese, Unknown = 42, Hungarian = 18
	}

	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		public static SystemLanguage systemLanguage = SystemLanguage.English;
		public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		/// <summary>
		/// Always a folder named persistentData beside the program, where Unity instead gives a
		/// per-platform user data folder.
		/// </summary>
		public static string persistentDataPath = Path.Combine(AppContext.BaseDirectory, "persistentData");
		public static string loadedLevelName = "";

		/// <summary>Every level the game asked for, in order (LoadLevel and LoadLevelAdditive).</summary>
		public static readonly List<string> requestedLevels = new List<string>();
		/// <summary>Every address OpenURL was given.</summary>
		public static readonly List<string> openedURLs = new List<string>();
		/// <summary>Raised when a requested level loads (end of the frame): the host or test builds that scene's objects here.</summary>
		public static event Action<string> levelLoading;

		public static void LoadLevel(string name) { Request(name, false); }
		public static void LoadLevelAdditive(string name) { Request(name, true); }

		static void Request(string name, bool additive)
		{
			requestedLevels.Add(name);
			Engine.s_Levels.Add(new KeyValuePair<string, bool>(name, additive));
		}

		/// <summary>
		/// Only records the address, where Unity opens it in the system browser.
		/// </summary>
		public static void OpenURL(string url) { openedURLs.Add(url); }

		internal static void RaiseLevelLoading(string name) { levelLoading?.Invoke(name); }

		internal static void ResetRecords()
		{
			requestedLevels.Clear();
			openedURLs.Clear();
			loadedLevelName = "";
			levelLoading = null;
		}
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed defaults that the host may overwrite, where Unity reports the real display.
		/// </summary>
		public static int width = 1024;
		public static int height = 768;
		public static float dpi = 132f;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position, deltaPosition;
		public float deltaTime;
		public int tapCount;
		public TouchPhase phase;
	}

	public enum KeyCode
	{
		None = 0, Escape = 27
	}

	/// <summary>Input as the host feeds it: set the fields, run a frame; the Down/Up sets are cleared at the end of each frame.</summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		public static Touch[] touches = new Touch[0];
		public static readonly HashSet<KeyCode> keysUp = new HashSet<KeyCode>();
		public static readonly bool[] mouseButtonsDown = new bool[3], mouseButtonsUp = new bool[3];

		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch(int index) { return touches[index]; }
		public static bool GetKeyUp(KeyCode key) { return keysUp.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return mouseButtonsDown[button]; }
		public static bool GetMouseButtonUp(int button) { return mouseButtonsUp[button]; }

		internal static void EndFrame()
		{
			keysUp.Clear();
			Array.Clear(mouseButtonsDown, 0, 3);
			Array.Clear(mouseButtonsUp, 0, 3);
		}

		internal static void ResetInput()
		{
			EndFrame();
			touches = new Touch[0];
			mousePosition = Vector3.zero;
		}
	}

	public static class SystemInfo
	{
		/// <summary>
		/// Always true whatever the format, where Unity reports what the device supports.
		/// </summary>
		public static bool SupportsRenderTextureFormat(RenderTextureFormat format) { return true; }
	}

	public class TextAsset : Object
	{
		public byte[] bytes { get; internal set; }
		public string text { get { return Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF'); } }
		public override string ToString() { return text; }
	}

	/// <summary>Reads assets from the Resources folder beside the program.</summary>
	public static class Resources
	{
		public static Object Load(string path) { return Load(path, typeof(Object)); }

		public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

		/// <summary>Names are matched ignoring case, as Unity does.</summary>
		public static Object Load(string path, Type type)
		{
			string dir = Path.Combine(AppContext.BaseDirectory, "Resources");
			string[] parts = path.Split('/');
			for (int i = 0; i < parts.Length - 1 && dir != null; i++)
				dir = Directory.Exists(dir) ? Array.Find(Directory.GetDirectories(dir), d => string.Equals(Path.GetFileName(d), parts[i], StringComparison.OrdinalIgnoreCase)) : null;
			if (dir == null || !Directory.Exists(dir)) return null;
			string name = parts[parts.Length - 1];
			foreach (var file in Directory.GetFiles(dir))
			{
				if (!string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase)) continue;
				Object asset = null;
				switch (Path.GetExtension(file).ToLowerInvariant())
				{
					case ".txt": case ".json": case ".bytes": case ".xml": case ".csv":
						asset = new TextAsset { bytes = File.ReadAllBytes(file) };
						break;
					case ".png": case ".jpg":
						var tex = new Texture2D(2, 2);
						tex.LoadImage(File.ReadAllBytes(file));
						asset = tex;
						break;
					case ".wav": case ".ogg": case ".mp3":
						asset = new AudioClip { length = AudioClip.WavLength(file) };
						break;
				}
				if (asset != null && type.IsInstanceOfType(asset)) { asset.name = name; return asset; }
			}
			return null;
		}

		/// <summary>
		/// Frees nothing and returns an operation that is already done, where Unity unloads unused
		/// assets over later frames.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }
	}
}
