// Stand-in for the Unity engine (Application): settings the host feeds.
using System;
using System.IO;

namespace UnityEngine
{
	public enum SystemLanguage
	{
		Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian, Faroese,
		Finnish, French, German, Greek, Hebrew, Hugarian, Icelandic, Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian,
		Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish,
		Ukrainian, Vietnamese, Unknown = 42, Hungarian = 18
	}

	public static class Application
	{
		public static SystemLanguage systemLanguage = SystemLanguage.English;

		public static string persistentDataPath = Path.Combine(AppContext.BaseDirectory, "persistentData");
	}
}
