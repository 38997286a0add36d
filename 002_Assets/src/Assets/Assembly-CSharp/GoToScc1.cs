/*
 * Opens the cross-promotion link when pressed. It increments and reports a dedicated click counter
 * with the same progress fields as the brand page button, saves the profile, and locks the main
 * menu's shared buttons for one second.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public class GoToScc1 : MonoBehaviour
{
    public MainMenuAnimationControl animCtrl;

    private void OnPress()
    {
        // The shared main menu flag acts as a debounce. While a previous press's one-second lock
        // is running, presses do nothing.
        if (animCtrl.m_EnableButtons == true)
        {
            string link = "http://promo.example/scchcrosspromotiongp";
            Application.OpenURL(link);
            PlayerOperations.IncreaseScc1Clicks();
            Dictionary<string, string> clickedurl = new Dictionary<string, string>();
            // The counter is read after it is incremented, so the reported value includes this
            // click.
            clickedurl.Add("clicks", "" + PlayerOperations.GetScc1Clicks());
            clickedurl.Add("playtime", "" + PlayerOperations.GetPlayTime());
            int RecipesWithoutScore = 0;
            foreach (Recipe r in RecipeMgr.m_Recipes)
            {
                RecipePoints points = PlayerOperations.GetRecipePointsByNameID(r.GetRecipeName());
                // Any recipe with a stored RecipePoints record counts here, whatever its score.
                if (points != null)
                {
                    RecipesWithoutScore++;
                }
            }
            clickedurl.Add("Recipes played", RecipesWithoutScore + "");
            clickedurl.Add("Bundles unlocked", "" + PlayerOperations.GetBundleCount());
            DIContainer.GetTrackingService().logEvent("button.clicked.gotoscc1", clickedurl);
            ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
            // The buttons are disabled only after tracking and saving. Nothing yields in between,
            // so no second press can arrive in that window.
            animCtrl.m_EnableButtons = false;

            StartCoroutine(EnableButtons());
        }
    }

    private IEnumerator EnableButtons()
    {
        // The coroutine runs on this component, so if this object is disabled or destroyed within
        // the second, the shared flag stays cleared.
        yield return new WaitForSeconds(1.0f);
        animCtrl.m_EnableButtons = true;
    }

	private System.Globalization.CultureInfo getCultureByEnglishName( string englishName ) 
	{
		CultureInfo[] MyCultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures | CultureTypes.InstalledWin32Cultures);
		var ci = MyCultures.FirstOrDefault(d => d.EnglishName.Contains(englishName)); 
		return ci;
	}
}
