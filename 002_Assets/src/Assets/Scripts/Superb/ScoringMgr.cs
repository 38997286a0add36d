/*
 * Runs the result screen after a recipe part is cooked. On wake it either hands over to the next
 * part of the recipe or registers itself as the Result root, rates the score against the recipe
 * thresholds, records a new high score, logs completion of the recipe, city, country or whole game
 * to the tracking service, saves the profile and starts the enter animation. Leaving goes through
 * an aperture animation, after which a finished recipe leads into decoration mode or the next part
 * is loaded. The high score event is raised separately through OnCalculateRecipeScoreDone.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Bellanor.SarasCookingClass.Services;


public class ScoringMgr : MonoBehaviour
{
    public float m_RecipeScores;
    public int m_RecipeStars;
    public ResultAnimationControl m_AnimationControl;
    public List<ScoreControl> m_PartScoreController = new List<ScoreControl>();
    public SaraTalkControl m_TalkControl;

    private int m_CurrentCalculatingScore;
    private Recipe m_Recipe;

    private string m_SpeechBubbleAudio = string.Empty;
    private bool m_NewHighScore = false;

    private AsyncOperation loadKitchen;

    /// <summary>
    /// The events use explicit add and remove accessors over the private invoker delegates, and the
    /// Raise methods call them only when something is subscribed.
    /// </summary>
    public delegate void uScriptEventHandler(object sender, System.EventArgs args);
    private ScoringMgr.uScriptEventHandler OnEnterResultScreenInvoker;
    private ScoringMgr.uScriptEventHandler OnGotNewHighScoreInvoker;
    public event ScoringMgr.uScriptEventHandler OnEnterResultScreen
    {
        add
        {
            this.OnEnterResultScreenInvoker += value;
        }
        remove
        {
            this.OnEnterResultScreenInvoker -= value;
        }
    }
    public event ScoringMgr.uScriptEventHandler OnGotNewHighScore
    {
        add
        {
            this.OnGotNewHighScoreInvoker += value;
        }
        remove
        {
            this.OnGotNewHighScoreInvoker -= value;
        }
    }
    public void RaiseOnEnterResultScreen(object sender, System.EventArgs args)
    {
        if (this.OnEnterResultScreenInvoker != null)
        {
            this.OnEnterResultScreenInvoker(sender, args);
        }
    }
    public void RaiseOnGotNewHighScore(object sender, System.EventArgs args)
    {
        if (this.OnGotNewHighScoreInvoker != null)
        {
            this.OnGotNewHighScoreInvoker(sender, args);
        }
    }
    #region MonoBehaviour

    /// <summary>
    /// With another part pending, the object is deactivated and NextPart is called at once, so no
    /// result is shown. Otherwise the screen registers as "Result" in SceneMgr, and clearing
    /// isInMenu lets SceneMgr raise OnSceneLoaded on later level loads.
    /// </summary>
    void Awake()
    {
        m_Recipe = RecipeMgr.GetRecipeByName(RecipeMgr.m_ActualRecipe.GetRecipeName());
        if (RecipeMgr.m_ActualRecipe.HasNextPart())
        {
            gameObject.SetActive(false);
            NextPart();
        }
        else
        {
            SceneMgr.Instance.LoadedMenuSceneRoots.Add("Result", gameObject);
            CameraMgr.Instance.AddAllCameras();
            SceneMgr.Instance.isInMenu = false;
            transform.parent = CoreStateMgr.Instance.SceneRoot;
            CoreStateMgr.Instance.Overlay.SetActive(false);


            //Check if the Recipe has a unlockableDeco piece as a reward for a highscore and inform the animation controller

            DecoItemBalancingData decoToUnlock = null;
            bool newUnlockableDecoItem = false;

            #region ---- Find unlockableDeco items ----
            // break leaves only the inner loop, so if several lists hold a matching sprite name
            // the last one found is kept; with no match decoToUnlock stays null.
            foreach (DecoItemListBalancingData temp in BalancingDataProvider.GetDecoitemBalancingData().GetDecolists())
            {
                foreach (DecoItemBalancingData del in temp.GetDecoitems())
                {
                    if (del.GetSpriteName().Equals(m_Recipe.m_BalancingData.getUnlockableDecoItem()))
                    {
                        decoToUnlock = del;
                        break;
                    }

                }
            }

            // Computed before CalculateScore, which adds the item on a three-star result, so the
            // flag tells whether the item was unlocked before this play.
            if (PlayerOperations.GetUnlockedDecorationItems().Contains(m_Recipe.m_BalancingData.getUnlockableDecoItem()))
            {
                newUnlockableDecoItem = false;
            }
            else
            {
                newUnlockableDecoItem = true;
            }
            #endregion


            CalculateScore();
            m_AnimationControl.EnterAnimation(decoToUnlock, newUnlockableDecoItem);
        }
    }

    /// <summary>
    /// Removing before adding keeps the handler subscribed once, however often the object is
    /// enabled.
    /// </summary>
    void OnEnable()
    {
        OnGotNewHighScore -= ScoringMgr_OnGotNewHighScore;
        OnGotNewHighScore += ScoringMgr_OnGotNewHighScore;
    }

    void ScoringMgr_OnGotNewHighScore(object sender, System.EventArgs args)
    {
        Debug.Log("Superb got new HighScore");
    }

    void OnDisable()
    {
        OnGotNewHighScore -= ScoringMgr_OnGotNewHighScore;
    }

    IEnumerator FadeInTotalScore()
    {
        DisablePartScores();
        yield return new WaitForSeconds(1f);
    }

	
	/// <summary>
	/// Raises OnGotNewHighScore only when SetNewHighScore has run for this score.
	/// </summary>
	private void OnCalculateRecipeScoreDone()
    {
        if (m_NewHighScore)
        {
            RaiseOnGotNewHighScore(this, null);
        }
	}
	#endregion

    /// <summary>
    /// Thresholds are checked from the top: with high 900, medium 600 and low 300, a score of 650
    /// gives 2 stars and 250 gives 0, and only 3 stars add the recipe's deco item. CheckPoints runs
    /// before the recipe loop below, so the current recipe always has stored points there.
    /// </summary>
    public void CalculateScore()
    {
        Debug.Log("Calculate Recipe");
        m_RecipeScores = 0;

        Recipe r = RecipeMgr.m_ActualRecipe;
        m_RecipeScores = r.getScore(); 

        int score_high = r.m_BalancingData.GetScoreHigh();
        int score_med = r.m_BalancingData.GetScoreMed();
        int score_low = r.m_BalancingData.GetScoreLow();

        if (m_RecipeScores >= score_high)
        {
            m_RecipeStars = 3;
            PlayerOperations.AddNewDecoItem(m_Recipe.m_BalancingData.getUnlockableDecoItem());
        }
        else if (m_RecipeScores >= score_med)
        {
            m_RecipeStars = 2;
        }
        else if (m_RecipeScores >= score_low)
        {
            m_RecipeStars = 1;
        }
        else
        {
            m_RecipeStars = 0;
        }

        CheckPoints();
        PlayerOperations.AddToWallet(m_RecipeScores);

        CoreStateMgr.Instance.m_WalletUpdate = System.Convert.ToInt32(m_RecipeScores);

        // track the recipe has finished

        CityBalancingData act_city = null;
        foreach (CityBalancingData temp in BalancingDataProvider.GetCityBalancingData().GetCities())
        {
            if (temp.GetCityName().Equals(r.m_BalancingData.GetCityName()))
            {
                act_city = temp;
                break;
            }
        }

        // Example: a city of order 2 and a recipe with Citynumber 3 give (2-1)*3 + 3 - 1 = 5.
        int idx = (act_city.GetOrder() - 1) * 3 + r.m_BalancingData.Citynumber - 1;
        int p_count = PlayerOperations.GetRecipePlayCount(idx);

        int total_ribbon = 0;
        float total_stars = 0;

        bool city_finished = true, country_finished = true, game_finished = true;

        // Stored points add RecipeStars to total_ribbon and RecipeScore to total_stars; a recipe
        // without points clears game_finished, clears city and country when it belongs to the
        // current city, and clears only country for another city of the same country.
        foreach (Recipe rec in RecipeMgr.m_Recipes)
        {
            // check if all recipes of the actual city played
            RecipePoints p = PlayerOperations.GetRecipePointsByNameID(rec.GetRecipeName());
            if (p != null)
            {
                total_ribbon += p.RecipeStars;
                total_stars += p.RecipeScore;
            }
            else
            {
                game_finished = false;
                if (rec.m_BalancingData.GetCityName() == act_city.GetCityName())
                {
                    city_finished = false;
                    country_finished = false;
                }
                else
                {
                    CityBalancingData city_data = null;
                    foreach (CityBalancingData temp in BalancingDataProvider.GetCityBalancingData().GetCities())
                    {
                        if (temp.GetCityName().Equals(rec.m_BalancingData.GetCityName()))
                        {
                            city_data = temp;
                            break;
                        }
                    }
                    if (city_data.GetCountry() == act_city.GetCountry())
                    {
                        country_finished = false;
                    }
                }

            }
        }

        Dictionary<string, string> data = new Dictionary<string, string>();
        data.Add("Level.name", r.GetRecipeName());
        // The score goes under the stars key and the star count under the ribbons key.
        data.Add("score.stars", "" + m_RecipeScores);
        data.Add("score.ribbons", "" + m_RecipeStars);
        data.Add("ribbons.total", "" + total_ribbon);
        data.Add("numbers.replayed", "" + p_count);
        data.Add("leveltime.played", "" + (Time.time - r.timeAtStartUp));
        data.Add("stars.total", ""+PlayerOperations.GetSoftCurrency());
        DIContainer.GetTrackingService().logEvent("game.level.finish", data);

        if (city_finished)
        {
            data = new Dictionary<string, string>();
            data.Add("city.name", act_city.GetCityName());
            data.Add("stars.total", "" + total_stars);
            data.Add("ribbons.total", "" + total_ribbon);
            DIContainer.GetTrackingService().logEvent("game.city.complete", data);
        }

        // Elapsed session time is added and the session start reset, so when the game is also
        // finished the next block adds only the time since this reset.
        if (country_finished)
        {
            PlayerOperations.IncreasePlayTime(Time.time - CoreStateMgr.Instance.sessionStartTime);
            CoreStateMgr.Instance.sessionStartTime = Time.time;

            data = new Dictionary<string, string>();
            data.Add("country.name", act_city.GetCountry());
            data.Add("stars.total", "" + total_stars);
            data.Add("ribbons.total", "" + total_ribbon);
            data.Add("Time.required", "" + PlayerOperations.GetPlayTime());
            DIContainer.GetTrackingService().logEvent("game.country.complete", data);
        }

        if (game_finished) 
        {
            PlayerOperations.IncreasePlayTime(Time.time - CoreStateMgr.Instance.sessionStartTime);
            CoreStateMgr.Instance.sessionStartTime = Time.time;

            data = new Dictionary<string, string>();
            data.Add("Time.required", "" + PlayerOperations.GetPlayTime());
            data.Add("stars.total", "" + total_stars);
            data.Add("ribbons.total", "" + total_ribbon);
            DIContainer.GetTrackingService().logEvent("game.allrecipes.complete", data);
        }

        ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
    }

    #region Public Functions

    /// <summary>
    /// Enables the guide marker popup once when neither profile flag is set, starts the aperture
    /// animation and schedules the scene change for when the loading animation's Enter clip has
    /// played.
    /// </summary>
    public void NextPart()
    {
        AudioMgr.Instance.VoiceFadeOut();

        if (!ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerPopupEnable && !ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerPopup)
        {
            ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerPopupEnable = true;
            ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
        }

        CoreStateMgr.Instance.DoAppertureResultWithMenu();

        Invoke("GoToNextPartAfterAnimation", CoreStateMgr.Instance.LoadingAnim.GetClip("Enter").length);
    }

    /// <summary>
    /// Without another part, the Cooking and Result roots are unregistered, menu atlases loaded,
    /// this object and every GameScene object destroyed, and decoration mode opened on the Worktop
    /// scene with the recipe's item limit; the score is reset to 0. Otherwise the next part is
    /// loaded and the cooking intro enabled a second later.
    /// </summary>
    private void GoToNextPartAfterAnimation()
    {
        if (!RecipeMgr.m_ActualRecipe.HasNextPart())
        {
            SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Cooking");

            UIAtlasMgr.Instance.UnloadAtlasesAndLoadMenuAtlases();
            Destroy(gameObject);
			SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Result");

			GameObject[] go = GameObject.FindGameObjectsWithTag("GameScene");
			foreach (GameObject g in go)
			{
				Destroy(g);
			}
			
            Application.LoadLevelAdditive("Decoration");
            SceneMgr.Instance.GoToScene("Worktop");
            DecorationStateMgr.setMaxDeco(RecipeMgr.m_ActualRecipe.m_BalancingData.getDecorationMaxItems());
            RecipeMgr.m_ActualRecipe.setScore(0);
        }
        else
        {
            RecipeMgr.m_ActualRecipe.TryToLoadNextPart();
            CoreStateMgr.Instance.Cooking.Invoke("EnableIntro", 1); //Wait till new recipe is visible, because white flickering
        }
    }

    /// <summary>
    /// Flags RestartByResultScreen on SceneMgr, unregisters and destroys this screen, then has the
    /// cooking state restart the recipe.
    /// </summary>
    private void RestartRecipe()
    {
        Debug.Log("Restart Recipe");
        AudioMgr.Instance.VoiceFadeOut();
		SceneMgr.Instance.RestartByResultScreen = true;
        SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Result");
        Destroy(gameObject);

        CoreStateMgr.Instance.Cooking.RestartRecipe();
    }
    #endregion

    #region PacWare

    #region LocalData

    #region Points

    /// <summary>
    /// A new high score needs either no stored points or a stored score strictly below this one; an
    /// equal score keeps the old record.
    /// </summary>
    private void CheckPoints()
    {
        Debug.Log("Check for highscore");
        RecipePoints point = PlayerOperations.GetRecipePointsByNameID(m_Recipe.GetRecipeName());

        if (point != null)
        {
            if (point.RecipeScore < m_RecipeScores)
            {
                SetNewHighScore();
            }
        }
        else
        {
            SetNewHighScore();
        }

    }

    /// <summary>
    /// Stores score and stars together, saves the profile at once and sets the flag that
    /// OnCalculateRecipeScoreDone reads.
    /// </summary>
    private void SetNewHighScore()
    {
        Debug.Log("New HighScore");
        PlayerOperations.SetNewHighscore(new RecipePoints { RecipeNameId = m_Recipe.GetRecipeName(), RecipeScore = m_RecipeScores, RecipeStars = m_RecipeStars });
        ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
        m_NewHighScore = true;
    }

    #endregion

    #endregion

    #endregion

    #region InternalFunctions

    internal void DisableScores()
    {
        DisablePartScores();
    }

    /// <summary>
    /// Only score controls whose object is active play their Leave animation.
    /// </summary>
    internal void DisablePartScores()
    {
        foreach (ScoreControl s in m_PartScoreController)
        {
            if (s.gameObject.active)
            {
                s.AnimationRoot.animation.Play("Leave");
            }
        }
    }

    #endregion
}
