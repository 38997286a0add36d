/*
 * Opens the brand promo link when pressed and records the click. The main menu's shared button
 * flag locks the menu for one second around the press.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public class GoToBrandPage : MonoBehaviour
{
    public MainMenuAnimationControl animCtrl;

    private void OnPress()
    {
        // m_EnableButtons belongs to the main menu animation control, so clearing it blocks every
        // button that checks it, not just this one.
        if (animCtrl.m_EnableButtons == true)
        {
            Application.OpenURL("http://promo.example/inappsaraworld");
            animCtrl.m_EnableButtons = false;
            PlayerOperations.IncreaseBrandPageClicks();

            Dictionary<string, string> clickedurl = new Dictionary<string, string>();
            // The payload values are strings. The click count is read after it is incremented, so
            // the first press reports "1".
            clickedurl.Add("clicks", "" + PlayerOperations.GetBrandPageClicks());
            clickedurl.Add("playtime", "" + PlayerOperations.GetPlayTime());
            int RecipesWithoutScore = 0;
            foreach (Recipe r in RecipeMgr.m_Recipes)
            {
                RecipePoints points = PlayerOperations.GetRecipePointsByNameID(r.GetRecipeName());
                // Counts every recipe that has any RecipePoints record. For example, three recipes
                // with stored points give "3".
                if (points != null)
                {
                    RecipesWithoutScore++;
                }
            }
            clickedurl.Add("Recipes played", RecipesWithoutScore + "");
            clickedurl.Add("Bundles unlocked", "" + PlayerOperations.GetBundleCount());
            DIContainer.GetTrackingService().logEvent("button.clicked.gotobrandpage", clickedurl);

            // Saving persists the incremented click counter to the profile.
            ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();

            StartCoroutine(EnableButtons());
        }
    }

    private IEnumerator EnableButtons()
    {
        // One second after the press, the coroutine restores the shared flag.
        yield return new WaitForSeconds (1.0f);
        animCtrl.m_EnableButtons = true;
    }
}
