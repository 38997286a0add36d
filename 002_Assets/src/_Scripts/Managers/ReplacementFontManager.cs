/*
 * Switches the four NGUI fonts' replacements to match the current language. Start waits frame by
 * frame until FontAssetProvider is assigned, then subscribes to LocaInitializer.LocaChanged. It
 * applies any stored "user_language" right away, because a language chosen before the subscription
 * would otherwise not be applied. Each change either points the fonts at language-specific assets
 * or clears them.
 */
using UnityEngine;
using System.Collections;

public class ReplacementFontManager : MonoBehaviour 
{
	public UIFont FontToReplaceHeader;
	public UIFont FontToReplaceLabel;
	public UIFont FontToReplaceText;
	public UIFont FontToReplaceScreen;
	
	public GenericAssetProvider FontAssetProvider;
	
	private IEnumerator Start() 
	{
		while (FontAssetProvider == null)
		{
			yield return new WaitForEndOfFrame();
		}

        LocaInitializer.LocaChanged += LocaInitializer_LocaChanged;

		if(DIContainer.GetPlayerPrefsService().HasKey("user_language"))
		{
		    LocaInitializer_LocaChanged(DIContainer.GetPlayerPrefsService().GetString("user_language"));
		}
	}

    private void LocaInitializer_LocaChanged(string locaClassName)
    {
        Debug.Log("Loca changed to: " + locaClassName);

        // The "_header" key decides the case; when present, all four fonts load from
        // "<loca>_header", "_label", "_text" and "_screen", e.g. "Russian_header".
        if (FontAssetProvider.ContainsAsset(locaClassName + "_header"))
        {
            FontToReplaceHeader.replacement = ((GameObject)FontAssetProvider.GetObject(locaClassName + "_header")).GetComponent<UIFont>();
            FontToReplaceLabel.replacement = ((GameObject)FontAssetProvider.GetObject(locaClassName + "_label")).GetComponent<UIFont>();
            FontToReplaceText.replacement = ((GameObject)FontAssetProvider.GetObject(locaClassName + "_text")).GetComponent<UIFont>();
            FontToReplaceScreen.replacement = ((GameObject)FontAssetProvider.GetObject(locaClassName + "_screen")).GetComponent<UIFont>();
        }
        else
        {
            Debug.Log("No Replacement Language found!");
            FontToReplaceHeader.replacement = null;
            FontToReplaceLabel.replacement = null;
            FontToReplaceText.replacement = null;
            FontToReplaceScreen.replacement = null;

            // When clearing, provider links are dropped and unused assets unloaded only if the
            // provider reports assets to unload.
            if (FontAssetProvider.GetAssetsToUnloadCount() > 0)
            {
                FontAssetProvider.RemoveAssetLinks();
                Resources.UnloadUnusedAssets();
            }
        }
    }
}
