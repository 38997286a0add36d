/*
 * Runs the in-game cooking screen: the intro speech bubble before a recipe part, the in-game UI
 * with its score bar, the pause menu with staggered button animations, and a timed "wait" minigame
 * shown as a clock. Control passes from EnableUI or EnableIntro to StartIntoGame and then to
 * CharLeave, which hands play to the current recipe step. PauseButtonClicked and BackButtonClicked
 * freeze and resume the cooktop, worktop and kitchen roots and the clock, while Update polls
 * Escape and the clock deadline every frame. Many steps are chained with Invoke by method-name
 * string, so renaming such a method without updating its string stops that call from running.
 * State is shared through RecipeMgr's static current recipe and the CoreStateMgr, SceneMgr and
 * AudioMgr singletons.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CookingStateManager : MonoBehaviour
{
	public GameObject m_Menu;
	public GameObject m_Pause;
	public GameObject m_PartInfo;
	public Animation m_MenuHeaderAnim;
	public Animation m_MenuPauseAnim;
	public Animation m_CharAnim;
	public Animation m_SpeechBubbleAnim;
	/// <summary>
	/// Each pause-menu element has its own Animation so that EnablePause and LeaveButtons can play
	/// them one after another rather than all at once.
	/// </summary>
	public Animation m_PauseHeader;
	public Animation m_PauseBack;
	public Animation m_PauseRestart;
	public Animation m_PauseRecipes;
	public Animation m_PauseMenu;
	public Animation m_PauseOptions;
	public Animation m_Scorebar;
	public Animation m_WaitTime;

	/// <summary>
	/// True from InitWaitTimer, or from a resume that restores the clock, until DelayedDisable
	/// runs; while it is set, the clock replays its Enter clip whenever the game UI comes back.
	/// </summary>
	private bool m_TimerIsActive;

    /// <summary>
    /// Arcs on the clock face that mark the great and perfect windows; InitWaitTimer sets their
    /// fill and rotation, and DelayedDisable zeroes their fill.
    /// </summary>
    public UISlider m_GreatSlider;
    public UISlider m_PerfectSlider;
    public Transform m_FXGood;
    public Transform m_FXGreat;
    public Transform m_FXPerfect;
    public Animation m_SaraFeedbackWaiting;

    /// <summary>
    /// Score thresholds read from the recipe's balancing data in StartIntoGame; CharLeave places
    /// the two score-bar ribbons at their ratio to m_ScoreHigh.
    /// </summary>
    public float m_ScoreLow { get; set; }
    public float m_ScoreMed { get; set; }
    public float m_ScoreHigh { get; set; }

    /// <summary>
    /// Zeroed whenever the gained-score counter is hidden: in Awake, RemoveScoreBarCounter and
    /// RemoveScoreBarCounterSafe.
    /// </summary>
    public float m_ScoreShowed { get; set; }

	public Animation m_PerformanceMeter;
	/// <summary>
	/// Tracks whether the performance meter is shown, so ActivatePerformance plays its Enter and
	/// Leave clips as a pair.
	/// </summary>
	private bool m_PerformanceActive = false;
	public Transform m_Scorestar;
	/// <summary>
	/// Starts true, which keeps Escape from opening the pause menu until CharLeave clears it;
	/// PauseButtonClicked sets it again and BackButtonClicked clears it.
	/// </summary>
	public bool m_MenuActive = true;

	/// <summary>
	/// Which pause action is waiting for confirmation; the three ...ButtonClicked handlers set it
	/// before loading the ConfirmationPopup scene.
	/// </summary>
	public enum LeavePauseState
	{
		Restart,
		Menu,
		RecipeSelection,
		None
	}

	public LeavePauseState m_LeaveState = LeavePauseState.None;

	/// <summary>
	/// Length of the scoring period, read from balancing data in InitWaitTimer. Update starts the
	/// warning effects when 1.25 times this value remains and the shake when exactly this value
	/// remains.
	/// </summary>
	private double m_GreatTime;
	private bool m_EnableWarning;
	private bool m_EnableShaking;
	/// <summary>
	/// Holds the same balancing value as m_GreatTime; stopTimer and the arc layout take half of it
	/// as the window width.
	/// </summary>
	private double m_TargetTimeGreat;
	/// <summary>
	/// Set by AllowWaitClick(false); while it is true, stopTimer returns at once, so a wait step is
	/// scored only one time.
	/// </summary>
	private bool m_Scored;
    public Animation m_WaitTimerStopButtonAnim;
	/// <summary>
	/// Rising token for Killscore: only the coroutine that holds the latest value hides the
	/// gained-score counter.
	/// </summary>
	private int m_KillScoreCount;
	public Animation m_ContinueButtonAnim;
	public Animation m_FacebookButtonAnim;
	public Animation m_GuideMarkerButtonAnim;

	/// <summary>
	/// Registers this component with the core managers and creates the label list that ShowText and
	/// WooshText rely on.
	/// </summary>
	void Awake()
	{
		m_InstantiatedLabels = new List<Transform>();
		transform.parent = CoreStateMgr.Instance.SceneRoot;
		// Registered under the key "Cooking"; ProzessMenu and ProzessRecipe remove this key before
		// destroying the object.
		SceneMgr.Instance.LoadedMenuSceneRoots.Add("Cooking", gameObject);

		CameraMgr.Instance.AddAllCameras();

		CoreStateMgr.Instance.Cooking = this;
		// Starting with the fade-in flag set blocks Escape handling in Update until the flag is
		// cleared.
		m_OverlayFadeIn = true;

		m_PartInfo.SetActive(false);
        
        //stars Animation reset
        m_ScoreShowed = 0.0f;
        
        
        // Empties the four part-progress fills of the shared recipe progress widget, found by
        // child path, so a new session starts with no progress shown.
        CoreStateMgr.Instance.m_RecipeProgress.Find("Animation/Part1/Animation/3_Progress/Foreground").GetComponent<UIFilledSprite>().fillAmount = 0.0f;
        CoreStateMgr.Instance.m_RecipeProgress.Find("Animation/Part2/Animation/3_Progress/Foreground").GetComponent<UIFilledSprite>().fillAmount = 0.0f;
        CoreStateMgr.Instance.m_RecipeProgress.Find("Animation/Part3/Animation/3_Progress/Foreground").GetComponent<UIFilledSprite>().fillAmount = 0.0f;
        CoreStateMgr.Instance.m_RecipeProgress.Find("Animation/Part4/Animation/3_Progress/Foreground").GetComponent<UIFilledSprite>().fillAmount = 0.0f;
        
        // Dresses the character for the current cookbook; any other cookbook keeps whatever
        // sprites and headgear the prefab already has.
        if (RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy"))
        {
            m_CharAnim.transform.Find("Sara_Point/Body/Sprite").GetComponent<UISprite>().spriteName = "Hips_Italian";
            m_CharAnim.transform.Find("Sara_Point/Body/Torso/Sprite").GetComponent<UISprite>().spriteName = "Torso_Italian";
            m_CharAnim.transform.Find("Sara_Point/Body/Torso/Head_Side/Headgear_Italy").gameObject.SetActive(true);
        	m_CharAnim.transform.Find("Sara_Point/Body/Torso/Head_Side/Headgear_Mexico").gameObject.SetActive(false);
        }
        else if (RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
        {
            m_CharAnim.transform.Find("Sara_Point/Body/Sprite").GetComponent<UISprite>().spriteName = "Hips_Mexican";
            m_CharAnim.transform.Find("Sara_Point/Body/Torso/Sprite").GetComponent<UISprite>().spriteName = "Torso_Mexican";
            m_CharAnim.transform.Find("Sara_Point/Body/Torso/Head_Side/Headgear_Italy").gameObject.SetActive(false);
        	m_CharAnim.transform.Find("Sara_Point/Body/Torso/Head_Side/Headgear_Mexico").gameObject.SetActive(true);
        }
	}

	#region Update
	/// <summary>
	/// Runs once a frame: it advances the fade and pause timers, drives the wait clock against real
	/// time, and turns Escape or an app resume into a resume or a pause.
	/// </summary>
	void Update()
	{
		#region FadeIn
		// While either fade flag is set, the Escape handling below is skipped.
		if(m_OverlayFadeIn)
		{
			Debug.Log("Overlay fade in");
			m_OverlayCount+= Time.deltaTime;
			if(m_OverlayCount <= 1.0f)
			{
				m_OverlayCount = 0.0f;
				m_OverlayFadeIn = false;
			}
		}
		if(m_OverlayFadeOut)
		{
			m_OverlayCount+= Time.deltaTime;
			if(m_OverlayCount <= 1.0f )
			{
				m_OverlayCount = 0.0f;
				m_OverlayFadeOut = false;
			}
		}

		// Counts how long the pause menu stays open; BackButtonClicked adds this to the clock
		// deadline.
		if(m_EnablePauseCounter)
		{
			m_PauseCount += Time.deltaTime;
		}

		#endregion

        // Copies the fill computed on the previous frame into the clock slider.
        if (m_WaitClock != null && m_WaitClock.gameObject.activeSelf)
        {
            m_WaitClock.sliderValue = m_WaitTimerFillAmount;
        }

	    #region WaitTime
	    // The clock runs only after EnableWaitTimer has set m_EnableTimer and while no menu is
	    // open; m_TimeToWait is compared directly with Time.realtimeSinceStartup.
	    if(m_EnableTimer && !m_MenuActive)
		{
            // Deadline reached: the bells play their warning clip eight times in a row and then
            // the stop clip, and stopTimer scores the step. A timeout falls after both scoring
            // windows, so it earns only the basic score.
            if (m_TimeToWait <= Time.realtimeSinceStartup)
            {
                m_WaitTime.transform.Find("Timer/Animation/Bells").GetComponent<Animation>().Play("Warning_Bells");
                m_WaitTime.transform.Find("Timer/Animation/Bells").GetComponent<Animation>().PlayQueued("Warning_Bells");
                m_WaitTime.transform.Find("Timer/Animation/Bells").GetComponent<Animation>().PlayQueued("Warning_Bells");
                m_WaitTime.transform.Find("Timer/Animation/Bells").GetComponent<Animation>().PlayQueued("Warning_Bells");
                m_WaitTime.transform.Find("Timer/Animation/Bells").GetComponent<Animation>().PlayQueued("Warning_Bells");
                m_WaitTime.transform.Find("Timer/Animation/Bells").GetComponent<Animation>().PlayQueued("Warning_Bells");
                m_WaitTime.transform.Find("Timer/Animation/Bells").GetComponent<Animation>().PlayQueued("Warning_Bells");
                m_WaitTime.transform.Find("Timer/Animation/Bells").GetComponent<Animation>().PlayQueued("Warning_Bells");
                m_WaitTime.transform.Find("Timer/Animation/Bells").GetComponent<Animation>().PlayQueued("Warning_Bells_Stop");

                stopTimer();
            }

            else
            {
                // The wait-time ratio cancels out, so the fill comes to 1 - remaining /
                // m_WaitTimeInSec and the pointer angle to -360 times remaining / m_WaitTimeInSec.
                // Example: with m_WaitTimeInSec 10 and 4 seconds left, the fill is 0.6 and the
                // angle is -144 degrees.
                float tmpFactor = m_RecipeWaitTimeInSec * (m_TimeToWait - Time.realtimeSinceStartup) / m_WaitTimeInSec;

                m_WaitTimerFillAmount = 1.0f - tmpFactor * m_WaitTimeInSec / m_RecipeWaitTimeInSec / m_WaitTimeInSec;
                m_WaitPoint.eulerAngles = new Vector3(0, 0, tmpFactor * m_WaitTimeInSec / m_RecipeWaitTimeInSec / m_WaitTimeInSec * -360);

                // Fires once per run when 1.25 times m_GreatTime remains, which is the moment the
                // great window opens in stopTimer. With m_GreatTime 2, that is 2.5 seconds before
                // the deadline.
                if (!m_EnableWarning && Time.realtimeSinceStartup + m_GreatTime + m_GreatTime / 4 >= m_TimeToWait)
                {
                    AudioMgr.Instance.PlayWorkingSoundLoop("Game-Stop");
                    m_WaitTime.transform.Find("Timer/Animation/FX/FX_Warning").gameObject.SetActive(true);
                    m_WaitTime.transform.Find("Timer/Animation/FX/FX_Warning").GetComponent<ParticleSystem>().Play();
                    m_WaitTime.transform.Find("Timer/Animation/FX/FX_Warning").GetComponent<ParticleSystem>().loop = false;
                    m_EnableWarning = true;
                }

                // Fires once when m_GreatTime remains, which is the moment the perfect window
                // opens: the timer shakes, the label shows zero and the stop button pulses.
                if (!m_EnableShaking && Time.realtimeSinceStartup + m_GreatTime >= m_TimeToWait)
                {
                    m_WaitTime.transform.Find("Timer/Animation").GetComponent<Animation>().Play("Warning");
                    StartCoroutine(StopWaitWarningAnimation());
                    m_EnableShaking = true;
                    //display
                    m_DisplayValue.text = LocaHelper.Tr("gen_lbl_wait") + "0" + " " + LocaHelper.Tr("time_seconds", "Seconds");
                    m_DisplayValue.transform.parent.GetComponent<Animation>().Play("Warning");

                    //Button animation
                    m_WaitTimerStopButtonAnim.enabled = true;
                    // Queued twice, so the press animation plays two times after any clip that is
                    // already running.
                    m_WaitTimerStopButtonAnim.PlayQueued("Pressed");
                    m_WaitTimerStopButtonAnim.PlayQueued("Pressed");
                }

                else if (!m_EnableShaking)
                {
                    m_DisplayValue.text = LocaHelper.Tr("gen_lbl_wait") + (int)System.Math.Ceiling(m_TimeToWait - (Time.realtimeSinceStartup + m_GreatTime)) + " " + LocaHelper.Tr("time_seconds", "Seconds");
                }
            }
		}
		#endregion

		// Escape is polled only when the pause animation is idle, no fade is running and the
		// debounce delay has run out; otherwise the delay counts down in scaled frame time.
		if(!m_MenuPauseAnim.isPlaying && delay <= 0 && !m_OverlayFadeIn && !m_OverlayFadeOut)
		{
			#region Tab for Menu
			// Pause menu open: Escape resumes the game.
			if(m_EnableButtons && m_Pause.active && m_MenuActive)
			{
                if(Input.GetKeyUp(KeyCode.Escape))
				{
					// Blocks further Escape handling for two seconds of frame time.
					delay = 2;
					BackButtonClicked();
				}
			}
			#endregion
			#region Tab for Pause
			else if(m_EnableButtons && !m_Pause.active && !m_MenuActive && !CoreStateMgr.Instance.LoadingAnimation.active && !inResultMenu && !doApperture)
			{
                // Game running, not loading, not in the result menu and doApperture false: Escape,
                // or a return from the background, opens the pause menu.
                if (Input.GetKeyUp(KeyCode.Escape) || tryPauseOnResume)
				{
					delay = 2;
					PauseButtonClicked();
				}
			}
			#endregion
		}
        else
        {
            delay -= Time.deltaTime;
        }

        // The resume request is dropped after this frame, so it pauses the game only if the guards
        // above pass on the first frame after the app resumes.
        tryPauseOnResume = false;
	}
	#endregion

	/// <summary>
	/// Stops the clock's shake after one play of its Warning clip; WaitForSeconds waits in scaled
	/// time.
	/// </summary>
	private IEnumerator StopWaitWarningAnimation()
	{
		yield return new WaitForSeconds(m_WaitTime.transform.Find("Timer/Animation").GetComponent<Animation>()["Warning"].length);
		m_WaitTime.transform.Find("Timer/Animation").GetComponent<Animation>().Stop();
	}

	/// <summary>
	/// Scores the wait step by comparing the current real time with the deadline, then starts
	/// hiding the clock; Update calls it on timeout.
	/// </summary>
	public void stopTimer()
	{
		// A step that is already scored is not scored again until AllowWaitClick(true) clears the
		// flag.
		if(m_Scored) return;

        Recipe actualRecipe = RecipeMgr.m_ActualRecipe;
        RecipeStep actualStep = RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_RecipeSteps[RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_CurrentStepIndex];
        // Index of the "wait" entry in the step's minigame lists. If there is none, no score is
        // given, but the clock is still taken down below.
        int current = -1;
        for (int i = 0; i < actualStep.m_BalancingData.GetStepMinigameType(actualStep.m_StepNo).Length; i++)
        {
            if (actualStep.m_BalancingData.GetStepMinigameType(actualStep.m_StepNo)[i].Equals("wait"))
            {
                current = i;
                break;
            }
        }
        if (current != -1)
        {
            AllowWaitClick(false);
            // The basic and max scores come from the same "wait" index in the balancing lists.
            int basicScore = actualStep.m_BalancingData.GetStepMinigameBasicScore(actualStep.m_StepNo)[current];
            int maxScore = actualStep.m_BalancingData.GetStepMinigameMaxScore(actualStep.m_StepNo)[current];
            // With w = m_TargetTimeGreat / 2 and deadline T, these come to greatTimeStart = T -
            // w/2, greatTimeEnd = T - w, perfectTimeStart = T - 2w and perfectTimeEnd = T - 2.5w.
            // Example: target 4 and T 100 give perfect between 96 and 98, great between 95 and 96
            // or between 98 and 99, and good for any other time.
            double timeWidth = m_TargetTimeGreat / 2;
            float greatTimeStart = (float)(m_TimeToWait - timeWidth / 2);
            float greatTimeEnd = (float)(greatTimeStart - timeWidth / 2);
            float perfectTimeStart = (float)(greatTimeEnd - timeWidth);
            float perfectTimeEnd = (float)(perfectTimeStart - timeWidth / 2);
            // Perfect adds both the max and the basic score to the recipe and to the step, and the
            // stars cover that sum.
            if (Time.realtimeSinceStartup > perfectTimeStart && Time.realtimeSinceStartup < greatTimeEnd)
            {
                Debug.Log("PERFECT timing! At " + Time.realtimeSinceStartup + " seconds pressed.");
                actualRecipe.addScore(maxScore + basicScore);
                actualStep.m_Score += maxScore + basicScore;
                Instantiate(m_FXPerfect, m_WaitTime.transform.position, m_WaitTime.transform.rotation);
                m_SaraFeedbackWaiting.GetComponentInChildren<UISprite>().spriteName = "Sara_Perfect";

                // The feedback word follows the cookbook's language, with English for any other
                // cookbook.
                if (RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
                {
                    m_SaraFeedbackWaiting.GetComponentInChildren<UILabel>().text = "Perfecto!";
                }
                else if (RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy"))
                {
                    m_SaraFeedbackWaiting.GetComponentInChildren<UILabel>().text = "Perfetto!";
                }
                else
                {
                    m_SaraFeedbackWaiting.GetComponentInChildren<UILabel>().text = "Perfect!";
                }



                m_SaraFeedbackWaiting.Play("ScoreRating");
                StartCoroutine(Spawnstars(maxScore + basicScore,transform));
            }
            else if (Time.realtimeSinceStartup > perfectTimeEnd && Time.realtimeSinceStartup < greatTimeStart)
            {
                // Great gives the max score on its own.
                Debug.Log("Great timing! At " + Time.realtimeSinceStartup + " seconds pressed.");
                actualRecipe.addScore(maxScore);
                actualStep.m_Score += maxScore;
                
                Instantiate(m_FXGreat, m_WaitTime.transform.position, m_WaitTime.transform.rotation);
                m_SaraFeedbackWaiting.GetComponentInChildren<UISprite>().spriteName = "Sara_Great";
                
                if (RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
                {
                    m_SaraFeedbackWaiting.GetComponentInChildren<UILabel>().text = "Super!";
                }
                else if (RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy"))
                {
                    m_SaraFeedbackWaiting.GetComponentInChildren<UILabel>().text = "Ottimo!";
                }
                else
                {
                    m_SaraFeedbackWaiting.GetComponentInChildren<UILabel>().text = "Great!";
                }
                
                m_SaraFeedbackWaiting.Play("ScoreRating");
                StartCoroutine(Spawnstars(maxScore, transform));

            }
            else
            {
                // Good covers early presses and timeouts, and gives the basic score.
                Debug.Log("Good timing! At " + Time.realtimeSinceStartup + " seconds pressed.");
                actualRecipe.addScore(basicScore);
                actualStep.m_Score += basicScore;
                Instantiate(m_FXGood, m_WaitTime.transform.position, m_WaitTime.transform.rotation);
                m_SaraFeedbackWaiting.GetComponentInChildren<UISprite>().spriteName = "Sara_Good";
                
                if (RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
                {
                    m_SaraFeedbackWaiting.GetComponentInChildren<UILabel>().text = "Bien!";
                }
                else if (RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy"))
                {
                    m_SaraFeedbackWaiting.GetComponentInChildren<UILabel>().text = "Buono!";
                }
                else
                {
                    m_SaraFeedbackWaiting.GetComponentInChildren<UILabel>().text = "Good!";
                }
                
                m_SaraFeedbackWaiting.Play("ScoreRating");
                StartCoroutine(Spawnstars(basicScore, transform));
            }
        }
		// The teardown below runs whether or not a score was given; DelayedDisable finishes the
		// interaction two seconds later.
		m_EnableTimer = false;
		StartCoroutine(DelayedDisable(2.0f, m_WaitTime.gameObject));
		AudioMgr.Instance.StopWorkingSoundLoop();
		AudioMgr.Instance.StopWorkingSounds();
		// Undoes the music dip made by InvokeClockTick.
		AudioMgr.Instance.TurnMusicUp();

		AudioMgr.Instance.PlayWorkingSoundOneShot("clock pop-away");

	}

	/// <summary>
	/// After the given delay, resets all clock state and plays the clock's Leave clip, then
	/// deactivates the object once that clip has played.
	/// </summary>
	private IEnumerator DelayedDisable(float time, GameObject ob)
	{
		yield return new WaitForSeconds(time);
		Debug.Log("Finished Interaction call");
		// WaitBeforePause is read only after the delay, so a pause that sets it after starting
		// this coroutine still stops the wait module from finishing; BackButtonClicked later
		// restores the clock.
		if (!WaitBeforePause)
			m_Source.FinishInteraction();
		m_WaitPoint.eulerAngles = new Vector3(0, 0, 0);
		// Clearing these lets the warning and the shake fire again on the next run or after a
		// resume.
		m_EnableWarning = false;
		m_EnableShaking = false;
        m_WaitTime.transform.Find("Timer/Animation/FX/FX_Warning").gameObject.SetActive(false);
		m_WaitTime.Play("Leave");
        m_WaitTimerFillAmount = 0.0f;
		m_TimerIsActive = false;
        m_WaitClock.sliderValue = 0.0f;
        m_GreatSlider.sliderValue = 0.0f;
        m_PerfectSlider.sliderValue = 0.0f;
        yield return new WaitForSeconds(m_WaitTime["Leave"].length);
		ob.SetActiveRecursively(false);
	}

    /// <summary>
    /// Shows the clock for a wait step and lays out its scoring arcs. TimeToWait is treated as an
    /// absolute realtime deadline, and the Enter clip length is added to it, so counting, which
    /// starts in EnableWaitTimer after that clip, loses no time to the intro.
    /// </summary>
    public void InitWaitTimer(float RecipeWaitTimeInSec, float WaitTimeInSec, float TimeToWait, WaitModul source)
    {
        // A missing source is only logged, and setup carries on.
        if (source == null)
        {
            Debug.LogError("Kein WaitModul übergeben");
        }
        m_Source = source;
        m_RecipeWaitTimeInSec = RecipeWaitTimeInSec;
        m_WaitTimeInSec = WaitTimeInSec;
        m_TimeToWait = TimeToWait + m_WaitTime.GetClip("Enter").length;
        m_WaitTime.gameObject.SetActiveRecursively(true);
        m_WaitTime.transform.Find("Timer/Animation/FX/FX_Warning").gameObject.SetActive(false);
        m_WaitTime.Play("Enter");
        m_TimerIsActive = true;

        m_WaitTime.GetComponentInChildren<UILabel>().text = string.Empty;

        AudioMgr.Instance.PlayWorkingSoundOneShot("clock pop-up");

        // Dips the music and starts the tick loop a tenth of a second after the pop-up sound.
        Invoke("InvokeClockTick", 0.1f);
		
        Invoke("EnableWaitTimer", m_WaitTime.GetClip("Enter").length);

		RecipeStep actualStep = RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_RecipeSteps[RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_CurrentStepIndex];
		int current = -1;
		for(int i = 0; i < actualStep.m_BalancingData.GetStepMinigameType(actualStep.m_StepNo).Length; i++)
		{
		    if (actualStep.m_BalancingData.GetStepMinigameType(actualStep.m_StepNo)[i].Equals("wait"))
		    {
		        current = i;
		        break;
		    }
		}
		// The arcs are laid out only when the step has a "wait" entry; otherwise m_GreatTime and
		// m_TargetTimeGreat keep their earlier values.
		if (current != -1)
		{
		    m_GreatTime = actualStep.m_BalancingData.GetStepMinigameTime(actualStep.m_StepNo)[current];
		    m_TargetTimeGreat = actualStep.m_BalancingData.GetStepMinigameTime(actualStep.m_StepNo)[current];
		    double timeWidth = m_TargetTimeGreat/2;
            float timeToWait = m_TimeToWait - Time.realtimeSinceStartup;
            

            // Arc sizes and angles are fractions of one full turn over m_WaitTimeInSec. Example:
            // target 4 and wait time 20 give a great arc of 0.2 turned to 270 degrees and a
            // perfect arc of 0.1 turned to 288 degrees.
            m_GreatSlider.sliderValue = (float)(m_TargetTimeGreat / m_WaitTimeInSec);
            float sliderPosition = 360 -
                ( (float)(360 * ((m_TargetTimeGreat + timeWidth/2) / m_WaitTimeInSec)));
            m_GreatSlider.transform.eulerAngles = new Vector3(0,0,sliderPosition);

            m_PerfectSlider.sliderValue = (float)(timeWidth / m_WaitTimeInSec);
            sliderPosition = 360 -
                ((float)(360 * (m_TargetTimeGreat / m_WaitTimeInSec)));
            m_PerfectSlider.transform.eulerAngles = new Vector3(0, 0, sliderPosition);

        }
	}

	/// <summary>
	/// Invoked by name from InitWaitTimer once the clock's Enter clip has played.
	/// </summary>
	private void EnableWaitTimer()
	{
		m_EnableTimer = true;
	}

	/// <summary>
	/// Hides the game UI for the part result; inResultMenu keeps Escape from opening the pause menu
	/// in the meantime.
	/// </summary>
	public void PartScoringStart()
	{
		m_MenuPauseAnim.Play("Leave");
		inResultMenu = true;
	}

	/// <summary>
	/// For the first part of a recipe, shows the character with the part text, the voice and the
	/// continue button, then waits for input; later parts go straight into play.
	/// </summary>
	public void EnableUI()
	{
		if(RecipeMgr.m_ActualRecipe.m_CurrentPartIndex == 0)
		{
			CoreStateMgr.Instance.Overlay.SetActive(true);
			m_Menu.SetActiveRecursively(false);
			m_Pause.SetActiveRecursively(false);
			m_PartInfo.SetActive(true);
			m_EnableButtons = true;
			m_CharAnim.Play("Enter");
			// StartIntoGame shrinks the bubble to almost nothing, so it is restored to full size
			// here before its Enter clip plays.
			m_SpeechBubbleAnim.transform.localScale = new Vector3(1,1,1);
			AudioMgr.Instance.PlayWorkingSoundOneShot("NPC_dialog pop-up");
			m_SpeechBubbleAnim.Play("Enter");
			m_SpeechBubbleLabel.text = LocaConverter.GetActualPartText();
			Invoke("PlaySpeechBubbleAudio", 0.0f);
			m_TalkControl.Init (LocaConverter.GetActualPartIdent(), false);
			m_ContinueButtonAnim.Play("Enter");
		}
		else
		{
			StartIntoGame();
			m_EnableButtons = true;
		}
	}

	private void PlaySpeechBubbleAudio()
	{
		AudioMgr.Instance.PlayVoiceSoundOneShot(LocaConverter.GetActualPartIdent(),m_TalkControl);
	}

	/// <summary>
	/// Loads the guide-marker popup if the profile enables it and it has not been shown yet, then
	/// starts play with isForNextPart set, so CharLeave unblocks the part's first step.
	/// </summary>
	public void EnableIntro()
	{
	    //Trigger here the loading of the Guidmarker scene
	    if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerPopupEnable && !ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerPopup)
	    {
	        Application.LoadLevelAdditive("GuideMarkerPopup");
	    }

        isForNextPart = true;
	    TabOnScreen();
	}

	/// <summary>
	/// Common exit from the intro: reloads the score thresholds, sets the score bar from the
	/// current score, removes the character and the overlay, and schedules CharLeave for when the
	/// character's Leave clip ends.
	/// </summary>
	public void StartIntoGame()
	{
        RemoveScoreBarCounterSafe();
		Recipe actualRecipe = RecipeMgr.m_ActualRecipe;
        m_ScoreHigh = actualRecipe.m_BalancingData.GetScoreHigh();
        m_ScoreMed = actualRecipe.m_BalancingData.GetScoreMed();
        m_ScoreLow = actualRecipe.m_BalancingData.GetScoreLow();
        // The bar is full at about 1.089 times the high score. With m_ScoreHigh 900 the divisor is
        // 980, so a score of 490 fills half the bar; the fill bar and the change bar start out
        // equal.
        m_Scorebar.transform.Find("ProgressBar/ProgressBar_Fill").GetComponent<UISlider>().sliderValue = actualRecipe.getScore() / (1.0888889f *m_ScoreHigh);
        m_Scorebar.transform.Find("ProgressBar/ProgressBar_Change").GetComponent<UISlider>().sliderValue = actualRecipe.getScore() / (1.0888889f * m_ScoreHigh);

		m_Pause.SetActiveRecursively(false);
		m_CharAnim.Play("Leave");
		m_SpeechBubbleAnim.transform.localScale = new Vector3(0.01f,0.01f,1);
		CoreStateMgr.Instance.Overlay.SetActive(false);
		Invoke("CharLeave", m_CharAnim.GetClip("Leave").length);
		m_ContinueButtonAnim.Play("Leave");
	}

	/// <summary>
	/// Hands control to the game once the character has left. Without isForNextPart it places the
	/// ribbons, resets the recipe score and advances the current step; with it, it unblocks and
	/// advances the current part's first step and skips the ribbons and the score reset.
	/// </summary>
	public void CharLeave()
	{
		if(m_TimerIsActive)
		{
			m_WaitTime.Play("Enter");
		}

	    if (!isForNextPart)
	    {
            // The ribbons sit at the low and medium thresholds along a 180-unit bar: low 300 with
            // high 900 puts the first ribbon at x = 60.
            var ribbon = m_Scorebar.transform.Find("1_Ribbon1");
            ribbon.localPosition = new Vector3(180 * m_ScoreLow / m_ScoreHigh, ribbon.localPosition.y, ribbon.localPosition.z);

	        var ribbon2 = m_Scorebar.transform.Find("2_Ribbon2");
            ribbon2.localPosition = new Vector3(180 * m_ScoreMed / m_ScoreHigh, ribbon2.localPosition.y, ribbon2.localPosition.z);

	        m_PartInfo.SetActive(false);
	        m_MenuActive = false;
	        m_Menu.SetActiveRecursively(true);
	        m_MenuPauseAnim.Play("Enter");
	        m_Scorebar.Play("Enter");

			RecipeMgr.m_ActualRecipe.ResetScore();
			// A normal start advances the current step; a start by code or a restart from the
			// result screen skips this unless ForceNextAction is set. All three flags are then
			// cleared, so the next entry starts fresh.
			if(!(SceneMgr.Instance.StartedByCode || SceneMgr.Instance.RestartByResultScreen) || SceneMgr.Instance.ForceNextAction)
			{
				RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_RecipeSteps[RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_CurrentStepIndex].GoToNextAction();
			}
			SceneMgr.Instance.StartedByCode = false;
			SceneMgr.Instance.RestartByResultScreen = false;
			SceneMgr.Instance.ForceNextAction = false;

			// A recipe flagged as a stirring minigame gets its performance meter back.
			if(RecipeMgr.m_ActualRecipe.m_IsStirringMiniGame)
			{
				ActivatePerformance(true);
			}
	    }
	    else
	    {
	        isForNextPart = false;
	        m_PartInfo.SetActive(false);
	        m_MenuActive = false;
	        m_Menu.SetActiveRecursively(true);
	        m_MenuPauseAnim.Play("Enter");
	        m_Scorebar.Play("Enter");

			// For the next part, the first step is unblocked before GoToNextAction is called.
			RecipeStep firstStep = RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_RecipeSteps[0];
			firstStep.m_Blocked = false;
			SceneMgr.Instance.ForceNextAction = false;
			firstStep.GoToNextAction();
	    }
	}

	/// <summary>
	/// Starts play only while buttons are enabled; otherwise the tap is ignored entirely, music
	/// included.
	/// </summary>
	public void TabOnScreen()
	{
		if(m_EnableButtons)
		{
			StartIntoGame();
			count = 0;

			// Level music starts only when nothing is playing; for cookbooks other than the two
			// checked here, the looping music is only stopped.
			if(!AudioMgr.Instance.MusicIsPlaying)
			{
				AudioMgr.Instance.StopLoopingMusic();
				if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
				{
					AudioMgr.Instance.PlayMusicLoop("mexican_level");
				}
				else if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy"))
				{
					AudioMgr.Instance.PlayMusicLoop("italian_level");
				}
			}
		}
	}

	#region MenuButtons
	/// <summary>
	/// Resumes from the pause menu. It undoes PauseButtonClicked on the cooktop, worktop and
	/// kitchen roots, restores a clock that was running and re-enables the cutting colliders; input
	/// stays off until EnterGameUI runs 0.8 seconds later.
	/// </summary>
	public void BackButtonClicked()
	{
        if (m_EnableButtons)
        {
            AudioMgr.Instance.PlayWorkingSoundOneShot("Game-OK");

            // Shifts the deadline by the paused time, so the clock picks up where it stopped: a
            // deadline of 100 after a 7-second pause becomes 107.
            m_TimeToWait += m_PauseCount;
            if (SceneMgr.Instance.m_Cooktop != null)
            {
                SkinnedMeshRenderer[] render = SceneMgr.Instance.m_Cooktop.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>(true);
                foreach (SkinnedMeshRenderer ren in render)
                {
                    // Texture scrolling restarts at a fixed (8,0,0,0), whatever its value was
                    // before the pause.
                    if (ren.material.HasProperty("_ScrollSpeed"))
                    {
                        ren.material.SetVector("_ScrollSpeed", new Vector4(8, 0, 0, 0));
                    }
                }

                ParticleSystem[] particles = SceneMgr.Instance.m_Cooktop.gameObject.GetComponentsInChildren<ParticleSystem>(true);
                foreach (ParticleSystem particle in particles)
                {
                    // Only particles of items that are pouring or spilling, and particles under
                    // interaction guides, are restarted; every other particle system stays as the
                    // pause left it.
                    if (particle.transform.parent.gameObject.GetComponent<ItemAssetController>() != null)
                    {
                        if (
                            particle.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals("Spill") ||
                            particle.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals("Pour") ||
                            particle.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals("PourLeft") ||
                            particle.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals("PourBehind"))
                        {
                            particle.Play();
                        }
                    }
                    else if (particle.transform.parent.name.ToLower().Contains("interactionguide"))
                    {
                        particle.Play();
                    }
                }

                Animation[] anims = SceneMgr.Instance.m_Cooktop.gameObject.GetComponentsInChildren<Animation>(true);
                foreach (Animation a in anims)
                {
                    // Every animation state goes back to speed 1.
                    foreach (AnimationState state in a)
                    {
                        state.speed = 1;
                    }
                }
            }
            if (SceneMgr.Instance.m_Worktop != null)
            {
                SkinnedMeshRenderer[] render = SceneMgr.Instance.m_Worktop.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>(true);
                foreach (SkinnedMeshRenderer ren in render)
                {
                    if (ren.material.HasProperty("_ScrollSpeed"))
                    {
                        ren.material.SetVector("_ScrollSpeed", new Vector4(8, 0, 0, 0));
                    }
                }

                ParticleSystem[] particles = SceneMgr.Instance.m_Worktop.gameObject.GetComponentsInChildren<ParticleSystem>(true);
                foreach (ParticleSystem particle in particles)
                {
                    if (particle.transform.parent.gameObject.GetComponent<ItemAssetController>() != null)
                    {
                        if (
                            particle.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals("Spill") ||
                            particle.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals("Pour") ||
                            particle.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals("PourLeft") ||
                            particle.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals("PourBehind"))
                        {
                            particle.Play();
                        }
                    }
                    else if (particle.transform.parent.name.ToLower().Contains("interactionguide"))
                    {
                        particle.Play();
                    }
                }

                Animation[] anims = SceneMgr.Instance.m_Worktop.gameObject.GetComponentsInChildren<Animation>(true);
                foreach (Animation a in anims)
                {
                    foreach (AnimationState state in a)
                    {
                        state.speed = 1;
                    }
                }
            }
            if (SceneMgr.Instance.m_Kitchen != null)
            {
                SkinnedMeshRenderer[] render = SceneMgr.Instance.m_Kitchen.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>(true);
                foreach (SkinnedMeshRenderer ren in render)
                {
                    if (ren.material.HasProperty("_ScrollSpeed"))
                    {
                        ren.material.SetVector("_ScrollSpeed", new Vector4(8, 0, 0, 0));
                    }
                }

                ParticleSystem[] particles = SceneMgr.Instance.m_Kitchen.gameObject.GetComponentsInChildren<ParticleSystem>(true);
                foreach (ParticleSystem particle in particles)
                {
                    if (particle.transform.parent.gameObject.GetComponent<ItemAssetController>() != null)
                    {
                        if (
                            particle.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals("Spill") ||
                            particle.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals("Pour") ||
                            particle.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals("PourLeft") ||
                            particle.transform.parent.gameObject.GetComponent<ItemAssetController>().KitchenObjectData.State.Equals("PourBehind"))
                        {
                            particle.Play();
                        }
                    }
                    else if (particle.transform.parent.name.ToLower().Contains("interactionguide"))
                    {
                        particle.Play();
                    }
                }

                Animation[] anims = SceneMgr.Instance.m_Kitchen.gameObject.GetComponentsInChildren<Animation>(true);
                foreach (Animation a in anims)
                {
                    foreach (AnimationState state in a)
                    {
                        state.speed = 1;
                    }
                }
            }

            // Pausing hid a running clock: it is shown again with arcs sized as in InitWaitTimer
            // and starts counting at once. Clearing the flag lets the next DelayedDisable finish
            // the interaction.
            if (WaitBeforePause)
            {
                m_WaitTime.gameObject.SetActiveRecursively(true);
                m_WaitTime.Play("Enter");
                m_TimerIsActive = true;
                AudioMgr.Instance.PlayWorkingSoundOneShot("clock pop-up");
                m_GreatSlider.sliderValue = (float)(m_TargetTimeGreat / m_WaitTimeInSec);
                m_PerfectSlider.sliderValue = (float)(m_TargetTimeGreat / 2 / m_WaitTimeInSec);

                Invoke("InvokeClockTick", 0.1f);
			
                WaitBeforePause = false;
                m_EnableTimer = true;
            }
			
			// Reenable Colliders
			DrawInteractionControl[] cuttingObjects = FindObjectsOfType(typeof(DrawInteractionControl)) as DrawInteractionControl[];
			foreach(DrawInteractionControl cuttingObject in cuttingObjects)
			{
				Collider[] col = cuttingObject.GetComponentsInChildren<Collider>(true);
				foreach(Collider c in col)
				{
					c.enabled = true;
				}
			}

            // Plays the pause buttons out one by one and disables button input.
            LeaveButtons();
            m_EnablePauseCounter = false;
            CoreStateMgr.Instance.Overlay.SetActive(false);

            if (m_TimerIsActive)
            {
                m_WaitTime.Play("Enter");
            }

            m_MenuActive = false;
            m_OverlayCount = 0.0f;
            m_OverlayFadeIn = false;
            // Update skips Escape handling while this fade flag is set.
            m_OverlayFadeOut = true;
            Invoke("EnterGameUI", 0.8f);
        }
	}

	/// <summary>
	/// Records the choice and opens the confirmation popup; the restart itself happens in
	/// RestartButtonConfirmed.
	/// </summary>
	public void RestartButtonClicked()
	{
		if(m_EnableButtons)
		{
			m_LeaveState = LeavePauseState.Restart;
			AudioMgr.Instance.PlayWorkingSoundOneShot("button pop up");
			Application.LoadLevelAdditive("ConfirmationPopup");
		}
	}
	
	/// <summary>
	/// Sends every pause element out at once, then restarts.
	/// </summary>
	public void RestartButtonConfirmed()
	{
		LeaveButtonsImmediate();
		RestartRecipe();
	}
	
	/// <summary>
	/// Logs a reset event with the time played on this attempt, restarts that timer and reloads the
	/// recipe behind a 1.5-second loading screen, with the reload invoked at 0.9 seconds.
	/// </summary>
	public void RestartRecipe()
	{
		Recipe recipe = RecipeMgr.m_ActualRecipe;
		Dictionary<string, string> values = new Dictionary<string, string>();
		values.Add("Level.name", recipe.GetRecipeName());
		values.Add ("leveltime.played", "" + (Time.time - recipe.timeAtStartUp));
		values.Add ("recipe.part", "" + recipe.m_CurrentPartIndex);
		DIContainer.GetTrackingService().logEvent("game.level.reset", values);
		recipe.timeAtStartUp = Time.time;
		AudioMgr.Instance.PlayWorkingSoundOneShot("change page");
        CoreStateMgr.Instance.DoLoadingScreen(1.5f);
		Invoke("InvokeRestartButton", 0.9f);
	}

	/// <summary>
	/// Starts the same recipe again by name and brings the game UI back 0.8 seconds later.
	/// </summary>
	public void InvokeRestartButton()
	{
		RecipeMgr.StartRecipe(RecipeMgr.m_ActualRecipe.GetRecipeName());
		Invoke("EnterGameUI", 0.8f);
	}

	public void RecipeButtonClicked()
	{
		if(m_EnableButtons)
		{
			m_LeaveState = LeavePauseState.RecipeSelection;
			AudioMgr.Instance.PlayWorkingSoundOneShot("button pop up");
			Application.LoadLevelAdditive("ConfirmationPopup");
		}
	}

	/// <summary>
	/// Leaves for recipe selection: clears the pending level, switches to menu atlases behind the
	/// loading screen, and runs ProzessRecipe once the loading screen's Enter clip has played.
	/// </summary>
	public void RecipeButtonConfirmed()
	{
		CoreStateMgr.Instance.m_LevelToLoad = string.Empty;
		LeaveButtonsImmediate();
		AudioMgr.Instance.PlayWorkingSoundOneShot("choose dishes");
        CoreStateMgr.Instance.DoLoadingScreen(1.5f);
		UIAtlasMgr.Instance.UnloadAtlasesAndLoadMenuAtlases();
        Invoke("ProzessRecipe", CoreStateMgr.Instance.LoadingAnim.GetClip("Enter").length);
	}

	public void MenuButtonClicked()
	{
		if(m_EnableButtons)
		{
			m_LeaveState = LeavePauseState.Menu;
			AudioMgr.Instance.PlayWorkingSoundOneShot("button pop up");
			Application.LoadLevelAdditive("ConfirmationPopup");
		}
	}

	/// <summary>
	/// Works like RecipeButtonConfirmed but ends in the cookbook menu through ProzessMenu.
	/// </summary>
	public void MenuButtonConfirmed()
	{
		CoreStateMgr.Instance.m_LevelToLoad = string.Empty;
		LeaveButtonsImmediate();
		AudioMgr.Instance.PlayWorkingSoundOneShot("choose menu");
        CoreStateMgr.Instance.DoLoadingScreen(1.5f);
		UIAtlasMgr.Instance.UnloadAtlasesAndLoadMenuAtlases();
		Invoke("ProzessMenu", CoreStateMgr.Instance.LoadingAnim.GetClip("Enter").length);

	}
	#endregion

	#region PauseButtons
	/// <summary>
	/// Logs a pause event, then freezes the cooktop, worktop and kitchen roots: texture scrolling
	/// stops, every particle system pauses and every animation speed drops to 0. It then opens the
	/// pause menu. It does not check m_EnableButtons itself; Update calls it only while buttons are
	/// enabled.
	/// </summary>
	public void PauseButtonClicked()
	{
		// Tracking for negative case: user pauses game
		Recipe recipe = RecipeMgr.m_ActualRecipe;
		RecipeStep actualStep = recipe.m_RecipeParts[recipe.m_CurrentPartIndex].m_RecipeSteps[recipe.m_RecipeParts[recipe.m_CurrentPartIndex].m_CurrentStepIndex];
		Dictionary<string, string> values = new Dictionary<string, string>();
		values.Add("Level.name", recipe.GetRecipeName());
		values.Add ("leveltime.played", "" + (Time.time - recipe.timeAtStartUp));
		values.Add ("recipe.step", "" + actualStep.m_StepNo);
		DIContainer.GetTrackingService().logEvent("game.level.pause", values);

        if (SceneMgr.Instance.m_Cooktop != null)
        {
            SkinnedMeshRenderer[] render = SceneMgr.Instance.m_Cooktop.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>(true);
            foreach (SkinnedMeshRenderer ren in render)
            {
                if (ren.material.HasProperty("_ScrollSpeed"))
                {
                    ren.material.SetVector("_ScrollSpeed", new Vector4(0, 0, 0, 0));
                }
            }

            ParticleSystem[] particles = SceneMgr.Instance.m_Cooktop.gameObject.GetComponentsInChildren<ParticleSystem>(true);
            foreach (ParticleSystem particle in particles)
            {
                particle.Pause();
            }

            Animation[] anims = SceneMgr.Instance.m_Cooktop.gameObject.GetComponentsInChildren<Animation>(true);
            foreach (Animation a in anims)
            {
                foreach (AnimationState state in a)
                {
                    state.speed = 0;
                }
            }
        }
        if (SceneMgr.Instance.m_Worktop != null)
        {
            SkinnedMeshRenderer[] render = SceneMgr.Instance.m_Worktop.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>(true);
            foreach (SkinnedMeshRenderer ren in render)
            {
                if (ren.material.HasProperty("_ScrollSpeed"))
                {
                    ren.material.SetVector("_ScrollSpeed", new Vector4(0, 0, 0, 0));
                }
            }

            ParticleSystem[] particles = SceneMgr.Instance.m_Worktop.gameObject.GetComponentsInChildren<ParticleSystem>(true);
            foreach (ParticleSystem particle in particles)
            {
                particle.Pause();
            }

            Animation[] anims = SceneMgr.Instance.m_Worktop.gameObject.GetComponentsInChildren<Animation>(true);
            foreach (Animation a in anims)
            {
                foreach (AnimationState state in a)
                {
                    state.speed = 0;
                }
            }
        }
        if (SceneMgr.Instance.m_Kitchen != null)
        {
            SkinnedMeshRenderer[] render = SceneMgr.Instance.m_Kitchen.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>(true);
            foreach (SkinnedMeshRenderer ren in render)
            {
                if (ren.material.HasProperty("_ScrollSpeed"))
                {
                    ren.material.SetVector("_ScrollSpeed", new Vector4(0, 0, 0, 0));
                }
            }

            ParticleSystem[] particles = SceneMgr.Instance.m_Kitchen.gameObject.GetComponentsInChildren<ParticleSystem>(true);
            foreach (ParticleSystem particle in particles)
            {
                particle.Pause();
            }

            Animation[] anims = SceneMgr.Instance.m_Kitchen.gameObject.GetComponentsInChildren<Animation>(true);
            foreach (Animation a in anims)
            {
                foreach (AnimationState state in a)
                {
                    state.speed = 0;
                }
            }
        }
        
        // A running clock is hidden and WaitBeforePause is set, so DelayedDisable skips
        // FinishInteraction and BackButtonClicked brings the clock back.
        if (m_EnableTimer)
        {
            m_EnableTimer = false;
            m_WaitTime.Play("Leave");
            m_TimerIsActive = false;
            StartCoroutine(DelayedDisable(m_WaitTime["Leave"].length, m_WaitTime.gameObject));
            AudioMgr.Instance.PlayWorkingSoundOneShot("clock pop-away");

            WaitBeforePause = true;
        }
		
		// Deaktivate Colliders
		DrawInteractionControl[] cuttingObjects = FindObjectsOfType(typeof(DrawInteractionControl)) as DrawInteractionControl[];
		foreach(DrawInteractionControl cuttingObject in cuttingObjects)
		{
			Collider[] col = cuttingObject.GetComponentsInChildren<Collider>(true);
			foreach(Collider c in col)
			{
				c.enabled = false;
			}
		}

        CoreStateMgr.Instance.Overlay.SetActive(true);
        m_MenuActive = true;
	    if (m_TimerIsActive)
	    {
	        m_WaitTime.Play("Leave");
	    }
        // The pause timer restarts from zero; Update adds to it until BackButtonClicked runs.
        m_PauseCount = 0.0f;
        m_EnablePauseCounter = true;
        m_Pause.SetActiveRecursively(true);
        m_MenuPauseAnim.Play("Leave");
        // Waits the length of m_PauseMenu's Leave clip before the pause elements start entering.
        Invoke("EnablePause", m_PauseMenu.GetClip("Leave").length);
	}

	/// <summary>
	/// Opens the options half a second after the pause elements leave; button input stays off in
	/// the meantime.
	/// </summary>
	public void OptionButtonClicked()
	{
		if(m_EnableButtons)
		{
			LeaveButtonsImmediate();
			m_EnableButtons = false;
			AudioMgr.Instance.PlayWorkingSoundOneShot("change page");
			Invoke("LoadOptions", 0.5f);
		}
	}

	private void LoadOptions()
	{
        Application.LoadLevelAdditive("Options");
	}
	#endregion


	#region Cleanup
	/// <summary>
	/// Runs behind the loading screen. It logs an abort event with the current score and step,
	/// destroys every object tagged GameScene, loads the cookbook menu, re-initialises the current
	/// recipe by name, and finally unregisters and destroys this object.
	/// </summary>
	private void ProzessMenu()
	{
		Recipe recipe = RecipeMgr.m_ActualRecipe;
		RecipeStep actualStep = recipe.m_RecipeParts[recipe.m_CurrentPartIndex].m_RecipeSteps[recipe.m_RecipeParts[recipe.m_CurrentPartIndex].m_CurrentStepIndex];
		Dictionary<string, string> values = new Dictionary<string, string>();
		values.Add("Level.name", recipe.GetRecipeName());
		values.Add ("score.stars", "" + recipe.getScore());
		values.Add ("recipe.step", "" + actualStep.m_StepNo);
		DIContainer.GetTrackingService().logEvent("game.level.abort", values);

		SceneMgr.Instance.isInMenu = true;
		SceneMgr.Instance.PlayMainMenuMusic();
		
		// Clean up things... Load the menu again
		GameObject[] obs = GameObject.FindGameObjectsWithTag("GameScene");
		foreach(GameObject ob in obs)
		{
			Destroy(ob);
		}
		SceneMgr.Instance.InitMenu();

		SceneMgr.Instance.LoadMenuLevel("Cookbook");
		RecipeMgr.m_ActualRecipe.Init(RecipeMgr.m_ActualRecipe.GetRecipeName());
		CoreStateMgr.Instance.Overlay.SetActive(false);
		m_Menu.SetActiveRecursively(false);
		m_Pause.SetActiveRecursively(false);
		m_PartInfo.SetActive(false);
		
		// Destroy this
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Cooking");
		Destroy(gameObject);
	}
	
	/// <summary>
	/// Runs behind the loading screen. It destroys the GameScene objects, loads the Kitchen scene
	/// and adds Main and Cookbook, clears the current recipe, and unregisters and destroys this
	/// object.
	/// </summary>
	private void ProzessRecipe()
	{
		SceneMgr.Instance.isInMenu = true;
		SceneMgr.Instance.PlayMainMenuMusic();
		
		// Clean up things... Switch Scene to get new Kitchen View
		GameObject[] obs = GameObject.FindGameObjectsWithTag("GameScene");
		foreach(GameObject ob in obs)
		{
			Destroy(ob);
		}
		// LoadLevel replaces the loaded scenes; the two additive loads then go on top of Kitchen.
		Application.LoadLevel("Kitchen");
        Application.LoadLevelAdditive("Main");
        Application.LoadLevelAdditive("Cookbook");

		m_Menu.SetActiveRecursively(false);
		m_Pause.SetActiveRecursively(false);
		m_PartInfo.SetActive(false);
		Invoke("InvokeRecipeSelection", 1.0f);
		
		// Destroy this
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Cooking");
		RecipeMgr.m_ActualRecipe = null;
		Destroy(gameObject);
	}
	#endregion

	/// <summary>
	/// Starts the pause-menu cascade. Header and back enter first; after the back button's Enter
	/// clip, the restart, recipes, menu and options buttons and then the two extra buttons each
	/// enter ButtonWaitTime after the previous one.
	/// </summary>
	public void EnablePause()
    {
        m_PauseHeader.Play("Enter");
        m_PauseBack.Play("Enter");
        m_OverlayFadeIn = true;
        m_OverlayCount = 0.0f;
		Invoke("StartPauseButtons", m_PauseBack.GetClip("Enter").length);
    }
    
    private void StartPauseButtons()
    {
        m_PauseRestart.Play("Enter");
		Invoke("EnterRecipeButton", ButtonWaitTime);
    }
    private void EnterRecipeButton()
    {
        m_PauseRecipes.Play("Enter");
		Invoke("EnterMenuButton", ButtonWaitTime);
    }
    private void EnterMenuButton()
    {
        m_PauseMenu.Play("Enter");
		Invoke("EnterOptionButton", ButtonWaitTime);
    }
	private void EnterOptionButton()
	{
        m_PauseOptions.Play("Enter");
        Invoke("EnterFacebookButton", ButtonWaitTime);
    }

	private void EnterFacebookButton()
	{
		m_FacebookButtonAnim.Play("Enter");
        Invoke("EnterHelperButtons", ButtonWaitTime);
    }
    private void EnterHelperButtons()
    {
        m_GuideMarkerButtonAnim.Play("Enter");
        // Input is enabled only once the last button has entered.
        m_EnableButtons = true;
    }

    /// <summary>
    /// Toggles the profile's guide-marker setting between the On and Off strings, marks the popup
    /// as shown and enabled, saves the profile and rebuilds the markers when not in the menu.
    /// Marking the popup as shown keeps EnableIntro from loading it again.
    /// </summary>
    public void GuidemarkerButtonClicked()
    {
        if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings.Equals(GuidMarkerSetting.On.ToString()))
        {
            ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings = GuidMarkerSetting.Off.ToString();
            ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerPopup = true;
            ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerPopupEnable = true;
            ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
            if (!SceneMgr.Instance.isInMenu)
            {
                RefreshAllGuideMarkers();
            }
        }
        else
        {
            ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings = GuidMarkerSetting.On.ToString();
            ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerPopup = true;
            ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerPopupEnable = true;
            ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
            if (!SceneMgr.Instance.isInMenu)
            {
                RefreshAllGuideMarkers();
            }
        }
    }

	/// <summary>
	/// For each of the kitchen, cooktop and worktop roots, destroys all interaction guides,
	/// re-initialises each interaction module with its own balancing data and refreshes each door's
	/// marker. Unity's Destroy takes effect only after the current update, so the old guides still
	/// exist while the modules are re-initialised.
	/// </summary>
	private void RefreshAllGuideMarkers()
	{
		if(SceneMgr.Instance.m_Kitchen != null)
		{
			IInteractionGuide[] allGuides = SceneMgr.Instance.m_Kitchen.GetComponentsInChildren<IInteractionGuide>(true);
			foreach(IInteractionGuide guide in allGuides)
			{
				GameObject.Destroy(guide.gameObject);
			}
			
			IInteractionModul[] allObjects = SceneMgr.Instance.m_Kitchen.GetComponentsInChildren<IInteractionModul>(true);
			foreach(IInteractionModul module in allObjects)
			{
				module.Init(module.BalancingData);
			}
			
			DoorController[] allDoors = SceneMgr.Instance.m_Kitchen.GetComponentsInChildren<DoorController>(true);
			foreach(DoorController door in allDoors)
			{
				door.RefreshMarker();
			}
		}

		if(SceneMgr.Instance.m_Cooktop != null)
		{
			IInteractionGuide[] allGuides = SceneMgr.Instance.m_Cooktop.GetComponentsInChildren<IInteractionGuide>(true);
			foreach(IInteractionGuide guide in allGuides)
			{
				GameObject.Destroy(guide.gameObject);
			}
			
			IInteractionModul[] allObjects = SceneMgr.Instance.m_Cooktop.GetComponentsInChildren<IInteractionModul>(true);
			foreach(IInteractionModul module in allObjects)
			{
				module.Init(module.BalancingData);
			}
			
			DoorController[] allDoors = SceneMgr.Instance.m_Cooktop.GetComponentsInChildren<DoorController>(true);
			foreach(DoorController door in allDoors)
			{
				door.RefreshMarker();
			}
		}

		if(SceneMgr.Instance.m_Worktop != null)
		{
			IInteractionGuide[] allGuides = SceneMgr.Instance.m_Worktop.GetComponentsInChildren<IInteractionGuide>(true);
			foreach(IInteractionGuide guide in allGuides)
			{
				GameObject.Destroy(guide.gameObject);
			}
			
			IInteractionModul[] allObjects = SceneMgr.Instance.m_Worktop.GetComponentsInChildren<IInteractionModul>(true);
			foreach(IInteractionModul module in allObjects)
			{
				module.Init(module.BalancingData);
			}
			
			DoorController[] allDoors = SceneMgr.Instance.m_Worktop.GetComponentsInChildren<DoorController>(true);
			foreach(DoorController door in allDoors)
			{
				door.RefreshMarker();
			}
		}
	}

	/// <summary>
	/// Reverse cascade of EnablePause: options, menu, recipes and restart, then the two extra
	/// buttons, then header and back, each ButtonWaitTime apart. Button input is turned off first.
	/// </summary>
	private void LeaveButtons()
	{
		m_EnableButtons = false;
		m_PauseOptions.Play("Leave");
		Invoke("LeaveMenuButton", ButtonWaitTime);
	}

	private void LeaveMenuButton()
	{
		m_PauseMenu.Play("Leave");
		Invoke("LeaveRecipeButton", ButtonWaitTime);
	}

	private void LeaveRecipeButton()
	{
		m_PauseRecipes.Play("Leave");
		Invoke("LeaveRestartButton", ButtonWaitTime);
	}

	private void LeaveRestartButton()
	{
		m_PauseRestart.Play("Leave");
        Invoke("LeaveFacebookButton", ButtonWaitTime);
    }

	private void LeaveFacebookButton()
	{
		m_FacebookButtonAnim.Play("Leave");
        Invoke("LeaveGuideMarkerButton", ButtonWaitTime);
    }

    private void LeaveGuideMarkerButton()
    {
        m_GuideMarkerButtonAnim.Play("Leave");
        Invoke("LeaveHeaderButtons", ButtonWaitTime);
    }


	private void LeaveHeaderButtons()
	{
		m_PauseHeader.Play("Leave");
		m_PauseBack.Play("Leave");
	}

	/// <summary>
	/// Plays the Leave clip on every pause element at once; unlike LeaveButtons, it does not change
	/// m_EnableButtons.
	/// </summary>
	private void LeaveButtonsImmediate()
	{
		m_PauseHeader.Play("Leave");
		m_PauseBack.Play("Leave");
		m_PauseRestart.Play("Leave");
		m_PauseRecipes.Play("Leave");
		m_PauseMenu.Play("Leave");
		m_PauseOptions.Play("Leave");
		m_FacebookButtonAnim.Play("Leave");
        m_GuideMarkerButtonAnim.Play("Leave");
    }

	/// <summary>
	/// Last step of a resume or a restart: hides the pause menu, brings the in-game UI back and
	/// re-enables input.
	/// </summary>
	private void EnterGameUI()
	{
		m_Pause.SetActiveRecursively(false);
		m_MenuPauseAnim.Play("Enter");
		m_EnableButtons = true;
	}
	
	/// <summary>
	/// Null-checked, so it does nothing when no in-game UI animation is assigned.
	/// </summary>
	public void LeaveGameUI()
	{
        if (m_MenuPauseAnim != null)
        {
            m_MenuPauseAnim.Play("Leave");
        }
	}

	/// <summary>
	/// Invoked by name from ProzessRecipe one second after the scene loads are started.
	/// </summary>
	private void InvokeRecipeSelection()
	{
		SceneMgr.Instance.GoToState("RecipeSelection");
	}
	
	/// <summary>
	/// Only sets the flag; Update clears it.
	/// </summary>
	public void FadeInOverlay()
	{
		m_OverlayFadeIn = true;
    }

    /// <summary>
    /// Paired with stopTimer, which stops the loop and turns the music back up.
    /// </summary>
    private void InvokeClockTick()
    {
		AudioMgr.Instance.TurnMusicDown();
        AudioMgr.Instance.PlayWorkingSoundLoop("sfx_feedback_clocktickertuns");
    }

    /// <summary>
    /// Unity calls this with false when the app returns from the background; Update turns the flag
    /// into a pause on that frame if its guards allow.
    /// </summary>
    void OnApplicationPause(bool paused)
    {
        if (!paused)
        {
            tryPauseOnResume = true;
        }
    }

	/// <summary>
	/// Works only when the current step has minigame entries and the scene is not the kitchen
	/// scene, and keeps the recipe's stirring flag in step with the meter. Passing true shows a
	/// hidden meter, reset to zero with the good icon; otherwise a shown meter plays Leave after
	/// 0.7 seconds and loses the feedback particles under its icon.
	/// </summary>
	public void ActivatePerformance(bool activate)
	{
		RecipeStep actualStep = RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_RecipeSteps[RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_CurrentStepIndex];
		if(actualStep.m_BalancingData.GetStepMinigameType(actualStep.m_StepNo).Length > 0 && SceneMgr.Instance.IsSceneKitchenScene() == false)
		{
			if(activate && !m_PerformanceActive)
			{
				m_PerformanceMeter.Play("Enter");
				AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_feedback_barappears");
				m_PerformanceActive = !m_PerformanceActive;

				m_PerformanceMeter.GetComponentInChildren<UISlider>().sliderValue = 0;
				m_PerformanceMeter.transform.Find("Image/Icon").GetComponent<UISprite>().spriteName = "Sara_Small_Good";

				RecipeMgr.m_ActualRecipe.m_IsStirringMiniGame = true;
			}
			else if(m_PerformanceActive)
			{
				StartCoroutine(PerformanceLeave());
				m_PerformanceActive = !m_PerformanceActive;
				RecipeMgr.m_ActualRecipe.m_IsStirringMiniGame = false;
				
				AutoDestructParticleSystem[] feedbackFX = m_PerformanceMeter.transform.Find("Image/Icon").GetComponent<UISprite>().GetComponentsInChildren<AutoDestructParticleSystem>();
				foreach(AutoDestructParticleSystem particle in feedbackFX)
				{
					Destroy(particle.gameObject);
				}
			}
		}
	}

	private IEnumerator PerformanceLeave()
	{
		yield return new WaitForSeconds(0.7f);
		m_PerformanceMeter.Play("Leave");
	}

	/// <summary>
	/// Adds a task label. The previous newest label plays LeaveKitchen, and a copy of the m_Label
	/// template gets the translated text in both its normal and cleared labels, the template's
	/// parent and a hidden check image.
	/// </summary>
	public void ShowText(string ident)
	{
		if(m_InstantiatedLabels.Count > 0)
		{
			m_InstantiatedLabels[m_InstantiatedLabels.Count - 1].GetComponent<Animation>().Play("LeaveKitchen");
		}

		Transform label = (Transform)Instantiate(m_Label, m_Label.position, m_Label.rotation);
		label.Find("Label").GetComponent<UILabel>().text = LocaHelper.Tr(ident);
		label.Find("Label_Cleared").GetComponent<UILabel>().text = LocaHelper.Tr(ident);
		label.GetComponent<Animation>().Play("Enter");
		label.parent = m_Label.parent;
		label.Find("Image").gameObject.SetActive(false);
		m_InstantiatedLabels.Add(label);
	}

	/// <summary>
	/// Marks the newest label as done; it is removed from the list and destroyed three seconds
	/// later. Until then it is still the newest label, so a ShowText in that window plays
	/// LeaveKitchen on it. With no labels, nothing happens.
	/// </summary>
	public void WooshText()
	{
		if(m_InstantiatedLabels.Count == 0) return;

		Transform label = m_InstantiatedLabels[m_InstantiatedLabels.Count - 1];
		label.Find("Image").gameObject.SetActive(true);
		label.GetComponent<Animation>().Play("TaskCleared_Check");
		label.Find("Image").GetComponent<Animation>().Play("TaskCleared");
		StartCoroutine(DestroyLabel(label));
	}

	private IEnumerator DestroyLabel(Transform label)
	{
		yield return new WaitForSeconds(3.0f);
		m_InstantiatedLabels.Remove(label);
		Destroy(label.gameObject);
	}

	/// <summary>
	/// Hides the gained-score counter 1.25 seconds after the last call in a burst. Example: calls
	/// at 0 and 0.5 seconds create tokens 1 and 2; the first coroutine wakes at 1.25, sees 2 and
	/// does nothing, and the second hides the counter at 1.75.
	/// </summary>
	public void Killscore()
	{
		m_KillScoreCount++;
		StartCoroutine(RemoveScoreBarCounter(m_KillScoreCount));
	}

	private IEnumerator RemoveScoreBarCounter(int counter)
	{
		yield return new WaitForSeconds(1.25f);
		if(counter == m_KillScoreCount)
		{
			m_Scorebar.transform.Find("ScoreGained/Animation").GetComponent<Animation>().Play("GainScore_Out");
			m_ScoreShowed = 0.0f;
			m_KillScoreCount = 0;
		}
	}

	/// <summary>
	/// Hides the counter at once. Resetting the token means earlier Killscore coroutines no longer
	/// match, unless new calls raise the token back to their value.
	/// </summary>
	public void RemoveScoreBarCounterSafe()
	{
		m_Scorebar.transform.Find("ScoreGained/Animation").GetComponent<Animation>().Play("GainScore_Out");
		m_ScoreShowed = 0.0f;
		m_KillScoreCount = 0;
	}

	/// <summary>
	/// Turns the clock's stop button on or off and sets m_Scored to the opposite value, so
	/// disallowing clicks also makes stopTimer do nothing until clicks are allowed again.
	/// </summary>
	public void AllowWaitClick(bool allow)
	{
		m_WaitTime.transform.Find("Button_Stop").GetComponent<UIButtonPlayAnimation>().enabled = allow;
		m_WaitTime.transform.Find("Button_Stop").GetComponent<ButtonClicked>().enabled = allow;
		m_Scored = !allow;
	}

	/// <summary>
	/// Spawns one star per 10 points, 0.08 seconds apart. Each star carries 10 except the last,
	/// which carries the remainder. Example: 25 gives stars of 10, 10 and 5; 30 gives three stars
	/// of 10; 0 or less gives none.
	/// </summary>
	public IEnumerator Spawnstars(float baseScore, Transform parent)
	{
		for(int i = 0; i < baseScore; i += 10)
		{
			Transform scorestar = (Transform)Instantiate(m_Scorestar, parent.position, parent.rotation);
			// Min caps the last star at the total, % 10 leaves its remainder, and a result of 0
			// stands for a full 10. The label rounds with Convert.ToInt32, so a remainder of 2.5
			// shows as 2.
			float score = Mathf.Min(i + 10, baseScore) % 10.0f;
			if(score == 0.0f)
			{
				score = 10.0f;
			}
			scorestar.GetComponent<Scorestar>().m_Score = score;
			scorestar.GetComponentInChildren<UILabel>().text = "" + System.Convert.ToInt32(score);
			yield return new WaitForSeconds(0.08f);
		}
	}
	
	public UILabel m_SpeechBubbleLabel;

	/// <summary>
	/// Set while the pause menu is open, so Update keeps adding to m_PauseCount.
	/// </summary>
	private bool m_EnablePauseCounter;
	/// <summary>
	/// Gate for the button handlers, TabOnScreen and Escape in Update. LeaveButtons and
	/// OptionButtonClicked clear it; EnableUI, EnterGameUI and the end of the pause cascade set it.
	/// </summary>
	public bool m_EnableButtons;
	/// <summary>
	/// Set by PartScoringStart; while it is true, Escape cannot pause the game.
	/// </summary>
	public bool inResultMenu;
	/// <summary>
	/// While true, Escape cannot pause the game.
	/// </summary>
	public bool doApperture;

	private bool m_OverlayFadeIn;
	private bool m_OverlayFadeOut;

	/// <summary>
	/// Fade timer shared by both fade flags; reset to zero when a fade starts or ends.
	/// </summary>
	private float m_OverlayCount;
	private float m_PauseCount;

    public float count;
    /// <summary>
    /// Delay between successive buttons in the pause-menu enter and leave cascades.
    /// </summary>
    public float ButtonWaitTime;

	/// <summary>
	/// Cancels out of the clock fill and pointer formulas in Update, so only its being non-zero
	/// matters there.
	/// </summary>
	private float m_RecipeWaitTimeInSec;
	/// <summary>
	/// Length of one full clock turn in seconds; the fill, the pointer and the scoring arcs are all
	/// fractions of it.
	/// </summary>
	private float m_WaitTimeInSec;
	/// <summary>
	/// Absolute Time.realtimeSinceStartup deadline for the wait clock; moved later by the paused
	/// time on resume.
	/// </summary>
	private float m_TimeToWait;
	/// <summary>
	/// True only while the clock is counting. It is set after the Enter clip or on resume, and
	/// cleared by stopTimer and by pausing.
	/// </summary>
	public bool m_EnableTimer;
	public UILabel m_DisplayValue;

	/// <summary>
	/// Wait module that started the clock; DelayedDisable finishes its interaction unless a pause
	/// hid the clock.
	/// </summary>
	public WaitModul m_Source;

	public UISlider m_WaitClock;
	public Transform m_WaitPoint;
	/// <summary>
	/// Set by EnableIntro and cleared by CharLeave, where it selects the next-part branch.
	/// </summary>
	private bool isForNextPart;
	/// <summary>
	/// Set when pausing hides a running clock. It tells DelayedDisable not to finish the
	/// interaction and tells BackButtonClicked to restore the clock.
	/// </summary>
	private bool WaitBeforePause;

    public Transform m_Label;
    /// <summary>
    /// Task labels in order of creation, newest last; the list is created in Awake.
    /// </summary>
    private List<Transform> m_InstantiatedLabels;

    public SaraTalkControl m_TalkControl;
	public Transform m_TutorialStepsFather;
    public Animation m_TutorialContinueButton;

	/// <summary>
	/// Clock fill computed in Update and copied to m_WaitClock on the next frame; zeroed by
	/// DelayedDisable.
	/// </summary>
	private float m_WaitTimerFillAmount;

	/// <summary>
	/// Debounce seconds after an Escape action; counts down in Update while the Escape checks are
	/// blocked.
	/// </summary>
	private float delay;
	/// <summary>
	/// Set when the app resumes and cleared at the end of every Update.
	/// </summary>
	private bool tryPauseOnResume;
}
