/*
 * Chooses and loads the UI text dictionary for a language. On Awake it takes the language stored
 * under the "user_language" preference or, if none is stored, maps the device language to a class
 * name. InitLoca then reads that class's static Texts dictionary by reflection into LocaConfig,
 * writes the name back to the preference and raises LocaChanged for listeners such as
 * ReplacementFontManager.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;
using System;
using System.Security.Cryptography;
using System.Text;

internal class LocaInitializer : MonoBehaviour {
    public static event Action<string> LocaChanged;

    void Awake() {
        InitDefaultLoca();
    }

    /// <summary>
    /// Inits to the language which is transmitted.
    /// </summary>
    /// <param name="locaClassName">Loca class name.</param>
    public static void InitLoca(string locaClassName) {
        var englishAssembly = Assembly.GetAssembly(typeof(Bellanor.SarasCookingClass.Localization.Language));
        Debug.Log(englishAssembly.FullName);

        // The class name is appended to the namespace, so "German" resolves to the German class
        // there. An unknown name gives a null type and the next line throws. Because the
        // preference is written only after the dictionary loads, this method never stores a name
        // that fails.
        var type = englishAssembly.GetType("Bellanor.SarasCookingClass.Localization." + locaClassName);

        var field = type.GetField("Texts", BindingFlags.Public | BindingFlags.Static);
        Singleton<LocaConfig>.Instance.LocaDictionary = (Dictionary<string, string>)field.GetValue(null);

        DIContainer.GetPlayerPrefsService().SetString("user_language", locaClassName);

        if (LocaChanged != null)
        {
            LocaChanged(locaClassName);
        }
    }

    /// <summary>
    /// Inits the default language.
    /// </summary>
    private void InitDefaultLoca() {
        string locaClassName = DIContainer.GetPlayerPrefsService().GetString("user_language");

        // An empty or missing preference falls back to the system language. The eight listed
        // languages use their enum name directly, Portuguese uses the Brazilian class, and English
        // or any other language uses the US English class.
        if (string.IsNullOrEmpty(locaClassName)) {
            if (Application.systemLanguage == SystemLanguage.English) {
                locaClassName = "English__United_States_";
            } else if (Application.systemLanguage == SystemLanguage.French ||
                       Application.systemLanguage == SystemLanguage.Italian ||
                       Application.systemLanguage == SystemLanguage.Spanish ||
                       Application.systemLanguage == SystemLanguage.Dutch ||
                       Application.systemLanguage == SystemLanguage.Polish ||
                       Application.systemLanguage == SystemLanguage.German ||
                       Application.systemLanguage == SystemLanguage.Swedish ||
                       Application.systemLanguage == SystemLanguage.Russian)
            {
                locaClassName = Application.systemLanguage.ToString();
            }
            else if (Application.systemLanguage == SystemLanguage.Portuguese)
            {
                locaClassName = "Portuguese__Brazil_";
            }
            else
            {
                locaClassName = "English__United_States_";
            }
        }
        InitLoca(locaClassName);

    }
}
