/*
 * Checks how LocaInitializer chooses the language at start and what happens when it changes. A
 * language stored under "user_language" in PlayerPrefs wins over the device language, and a device
 * language without a table shows the English header. InitLoca switches the table, announces the
 * name through LocaChanged and is still in force after a restart.
 */
using Bellanor.SarasCookingClass.Localization;
using UnityEngine;
using Xunit;

namespace SarasCookingClass.Tests
{
	public class LanguageTests
	{
		/// <summary>
		/// Japanese falls back to the English header. A stored "Dutch" beats a German device.
		/// </summary>
		[Theory]
		[InlineData(SystemLanguage.German, null, "Optionen")]
		[InlineData(SystemLanguage.Portuguese, null, "Opções")]
		[InlineData(SystemLanguage.Japanese, null, "Options")]
		[InlineData(SystemLanguage.German, "Dutch", "Opties")]
		public void LanguageAtStartFollowsTheDeviceUnlessOneIsStored(SystemLanguage device, string stored, string optionsHeader)
		{
			TestSetup.FirstStart();
			if (stored != null) PlayerPrefs.SetString("user_language", stored);
			Application.systemLanguage = device;

			new GameObject("LocaInitializer").AddComponent<LocaInitializer>();

			Assert.Equal(optionsHeader, LocaHelper.Tr("mgo_hdr_options"));
		}

		[Fact]
		public void ChangedLanguageIsAnnouncedAndKeptForTheNextStart()
		{
			TestSetup.FirstStart();
			Application.systemLanguage = SystemLanguage.English;
			new GameObject("LocaInitializer").AddComponent<LocaInitializer>();
			string announced = null;
			System.Action<string> listener = name => announced = name;
			// The listener is removed in finally because LocaChanged is static and would otherwise
			// outlive this test.
			LocaInitializer.LocaChanged += listener;
			try
			{
				LocaInitializer.InitLoca("French");
			}
			finally
			{
				LocaInitializer.LocaChanged -= listener;
			}

			Assert.Equal("French", announced);
			Assert.Equal(French.Texts["mgo_hdr_options"], LocaHelper.Tr("mgo_hdr_options"));

			LocaInitializer.InitLoca("French");
			// After Restart, a new initializer on an English device still picks French, so the
			// choice must have been saved.
			TestSetup.Restart();
			new GameObject("LocaInitializer").AddComponent<LocaInitializer>();
			Assert.Equal(French.Texts["mgo_hdr_options"], LocaHelper.Tr("mgo_hdr_options"));
		}
	}
}
