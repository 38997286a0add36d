/*
 * Runs a touch-drawing minigame in which the player traces lines made of hit points in an
 * interaction pattern, in one of three modes (stir, slice, or plain line drawing) chosen from the
 * current recipe step's minigame types. Init reads the step and either shows a tutorial whose
 * continue button calls StartModul, or calls StartModul at once; StartModul sets up the stroke
 * feedback, timers and the stir performance meter. Finger events pass screen positions to the line
 * helper and to CalculateProgress, which raycasts against the one armed point, advances the point
 * and line indices and, when a line is finished, raises OnDrawPartDone; that starts tool
 * animations which end in ReplaceToNextSprite. Update drives the stir meter, the slice tool
 * position and the effect, while endMiniGame grants the score once and FinishInteraction waits for
 * menus and animations before raising the done event.
 */
using System;
using UnityEngine;
using Object=UnityEngine.Object;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Drawmodul, wird bestimmte Linien Im Interaction Pattern oder im Einzelstück-Prefab
/// (FireModul) auf Berührung hin aktiviert/deaktiviert
/// </summary>
public class DrawModul : IInteractionModul
{
    /// <summary>
    /// Is called when a new line drawing can take place (next or first line)
    /// </summary>
    public event DrawModuleEventHandler OnDrawPartDone;

    #region Members
    /// <summary>
    /// Sprite names collected by ReplaceToNextSprite. InvokeChangeSpriteByCutFinish reads them by
    /// adjustment index, and InvokeOnlyChangeSpriteByCutFinish reads only entry 0. The list is
    /// cleared at the start of each call that still has lines left.
    /// </summary>
    private List<string> SpriteToChange = new List<string>();
    
    /// <summary>
    /// Target local positions, filled in the same loop as SpriteToChange with one entry per slice
    /// adjustment, so entry i of both lists belongs to the i-th adjustment. A position is applied
    /// only when that adjustment has ChangeTransform set.
    /// </summary>
    private List<Vector3> PositionToChange = new List<Vector3>();
    
    /// <summary>
    /// Collects the world and screen points of the current stroke. StartModul initialises it with a
    /// feedback name chosen from the end object state; every finger down and finger up resets it,
    /// and endMiniGame cleans it up and resets it after scoring.
    /// </summary>
    private LineHelper m_Line = new LineHelper();
    
    /// <summary>
    /// Instance of the cooking effect, created at most once in RaiseOnDrawPartDone and parented to
    /// the first FX slot. Update shows it only while the tool animation plays, and
    /// WaitForEndOfFrameAndAnimationAndFinish destroys it.
    /// </summary>
    private Transform m_EffectTransform;
    
    /// <summary>
    /// Cached tool transform. The ToolTransform property fills it lazily when it is null, and
    /// UpdatePosition and the slice branch of Update then move it directly through this field.
    /// </summary>
    public Transform m_ToolTransform;

    /// <summary>
    /// Prefab for the flat 10-point score star. It is spawned for each finished line except the
    /// last in the non-stir modes, and once at the end in plain mode.
    /// </summary>
    public Transform m_Scorestar;
    
    /// <summary>
    /// Looked up in StartModul by "FX_" plus the end object state. It stays null when no such
    /// effect exists, and then no effect instance is ever created.
    /// </summary>
    private Transform m_EffectPrefab;
    
    /// <summary>
    /// Set only at the end of StartModul, so Update does nothing while the tutorial is showing or
    /// when setup aborted early.
    /// </summary>
    private bool m_Initialized;
    
    /// <summary>
    /// False while a queued InvokeChangeSpriteByCutFinish has not run yet. OnDisable, OnDestroy and
    /// FinishInteraction check it and apply the stored sprite changes directly, so a cut finished
    /// just before teardown still shows its result. It starts true because nothing is pending.
    /// </summary>
    private bool m_GotInvoked = true;
    
    /// <summary>
    /// Maximal anzahl von Rotationen, die Stirmodul brauch
    /// </summary>
    public int m_MaxRotations = 10;
    
    /// <summary>
    /// Animation des CookObjectes das evtl. Saras asset nach einem
    /// Schnitt tauscht
    /// </summary>
    public Transform m_CutAnimation;

    /// <summary>
    /// Receives a reference to the current InteractionPattern prefab
    /// </summary>
    public DrawInteractionControl m_InteractionControl;

    /// <summary>
    /// Index des aktuell zu zeichnenden LightLines.
    /// </summary>
    private int m_CurrentDrawIndex = 0;
    
    /// <summary>
    /// aktueller punkt an dem wir mit dem zeichnen rechnen
    /// </summary>
    private int m_CurrentPointIndex = 0;

    /// <summary>
    /// hinweis auf Bearbeitung
    /// </summary>
    private bool m_Completed = false;

    /// <summary>
    /// Finger gedrückt?
    /// </summary>
    private bool m_FingerDown = false;
    
    /// <summary>
    /// Zeitt die Finger und Drauf ist
    /// </summary>
    private float m_TimeHeldDown = 0.0f;
    
    /// <summary>
    /// One-based number of the finished line whose adjustments InvokeChangeSpriteByCutFinish
    /// applies. That method reads SliceInteractionAdjustments[m_Index-1], so line index 0 gives the
    /// value 1.
    /// </summary>
    private int m_Index;
    
    /// <summary>
    /// Returns the cached tool. When the cache is null it asks TryGetActiveTool for the active item
    /// controller and stores that controller's transform; it returns null when neither gives a
    /// tool.
    /// </summary>
    public Transform ToolTransform {
        get {
            ItemAssetController dummyController;
            if(m_ToolTransform == null && TryGetActiveTool(out dummyController)) {
                m_ToolTransform = dummyController.transform;
            }
            return m_ToolTransform;
        }
    }
    /// <summary>
    /// Object queued for removal by DestroyGo, which clears the field after destroying it, so a
    /// repeated call does nothing.
    /// </summary>
    GameObject m_GoToDestroy;
    #endregion
	
	/// <summary>
	/// True while a tutorial overlay is shown. Every finger handler returns at once while it is
	/// set, and StartModul clears it when the continue button calls it.
	/// </summary>
	private bool m_IsTutorial = false;
	
	private float m_MaxTime;
	
	/// <summary>
	/// The recipe step that was current when Init ran. Its balancing data supplies the minigame
	/// types, time limits and scores, each indexed by the stir or slice action number.
	/// </summary>
	private RecipeStep m_Step;
	
	private Recipe m_Recipe;
	
	/// <summary>
	/// Position of "stir" and of "slice" in the step's minigame type list, or -1 when the type is
	/// absent. Together they choose the mode: stir, slice, or plain drawing when both are -1.
	/// Wherever the code picks a mode with else-if, stir is tested first.
	/// </summary>
	private int m_ActionNumberStir = -1;
	private int m_ActionNumberSlice = -1;
	
	#region UnityMethods
    /// <summary>
    /// Removing before adding keeps each handler from being subscribed twice, because Awake and
    /// OnEnable both register the handlers when the object becomes active.
    /// </summary>
    private void Awake()
    {
        // Unsubscribing a handler that is not attached leaves the event unchanged, so this call is
        // harmless on first use.
        RemoveHandler();
        AddHandler();
    }
	
	#endregion
	
	private int m_MinigameDrawNr = 0;
	
	/// <summary>
	/// Meter gain for each completed stir round, set to 1 / m_MaxRotations in StartModul. With the
	/// default of 10 rotations, each round raises the target by 0.1.
	/// </summary>
	private float m_PerformanceAddValue;
	
	/// <summary>
	/// Target value for the stir fill. CalculateProgress raises it after each round, Update eases
	/// the fill toward it, and while the fill is decaying it is pulled down together with the fill.
	/// </summary>
	private float m_NextMeterStep = 0f;
    /// <summary>
    /// Prefabs spawned the first time the stir meter crosses the great and the perfect threshold:
    /// an effect under the face icon's "FX" child and an action popup under this object.
    /// </summary>
    public Transform m_PerformanceGreat;
    public Transform m_PerformancePerfect;
    public Transform m_ActionGreat;
    public Transform m_ActionPerfect;
    /// <summary>
    /// Meter UI fetched in StartModul in stir mode only: the timer slider, the fill slider and the
    /// face icon sprite.
    /// </summary>
    private Animation m_PerformanceMeter;
    private UISlider m_PerformanceMeterTimer;
    private UISlider m_PerformanceMeterFill;
    private UISprite m_SaraFace;
    /// <summary>
    /// Record whether the fill has crossed 0.33 (great) and 0.66 (perfect), each of which grants
    /// half the basic score. Update clears them again when the fill drops below 0.3 and 0.6, after
    /// which crossing the threshold again grants the bonus again.
    /// </summary>
    private bool m_ReachedGreat;
    private bool m_ReachedPerfect;
    /// <summary>
    /// Set when the fill passes 0.95, so the end sound plays and endMiniGame starts only once.
    /// </summary>
    private bool m_ReachedEnd;
    private Transform m_FXGreat;
    private Transform m_FXPerfect;
    /// <summary>
    /// Feedback prefab. endMiniGame overwrites this field with the instance it spawns and parents
    /// that instance to this object; Update then keeps writing m_FeedbackString into its label.
    /// </summary>
    public Transform m_SaraFeedback;
    
    /// <summary>
    /// Text shown on the feedback label. Its language depends on the cookbook's NameId.
    /// </summary>
    private string m_FeedbackString;


    /// <summary>
    /// Time limit from balancing data and the elapsed time, both in seconds. The elapsed time
    /// counts only while no menu is active.
    /// </summary>
    private double m_MinigameMaxTimer;
    private double m_MinigameCurTimer;

    /// <summary>
    /// Set once a score has been granted. It stops endMiniGame from scoring twice, makes finger
    /// down ignored, and lets UpdatePosition stop waiting for the tool animation.
    /// </summary>
    private bool m_Scored;
    /// <summary>
    /// Balancing passed to Init. Its end object state chooses the stroke feedback name in
    /// StartModul.
    /// </summary>
    private InteractionModulBalancingData m_Balancing;
    #region Logic

    /// <summary>
    /// Käse Reiben etc. wird gesetzt bei Gamestart.
    /// kann im Inspector gesetzt werden.
    /// </summary>
    public override void Init(InteractionModulBalancingData balancing)
    {
        base.Init(balancing);
        m_Balancing = balancing;
        // Reset both numbers to -1 so that a component used again does not keep a mode from an
        // earlier step.
        m_ActionNumberSlice = -1;
        m_ActionNumberStir = -1;
        // Current step: the current part of the active recipe, then that part's current step
        // index.
        m_Step = RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_RecipeSteps[RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_CurrentStepIndex];
        m_Recipe = RecipeMgr.m_ActualRecipe;
        // Scans the step's minigame types. If a type appears more than once, the last index wins.
        // For example, {"slice","stir"} gives slice index 0 and stir index 1.
        for(int i = 0; i < m_Step.m_BalancingData.GetStepMinigameType(m_Step.m_StepNo).Length; i++){
            if(m_Step.m_BalancingData.GetStepMinigameType(m_Step.m_StepNo)[i].Equals("stir")){
                m_ActionNumberStir = i;
            } else if(m_Step.m_BalancingData.GetStepMinigameType(m_Step.m_StepNo)[i].Equals("slice")){
                m_ActionNumberSlice = i;
            }
        }
        
        
        // The stir tutorial takes precedence. It shows when that tutorial is unfinished and this
        // step stirs: the pause menu and score bar slide out, and the continue button is wired by
        // name to call StartModul on this object. With no tutorial due, StartModul runs
        // immediately.
        if(!PlayerOperations.IsStirringTutorialDone() && m_ActionNumberStir != -1){
            m_IsTutorial = true;
            CoreStateMgr.Instance.Cooking.m_TutorialStepsFather.Find("InteractionGuide_Tutorial_Stir").gameObject.SetActive(true);
            CoreStateMgr.Instance.Overlay.SetActive(true);
            CoreStateMgr.Instance.Cooking.m_MenuPauseAnim.Play("Leave");
            CoreStateMgr.Instance.Cooking.m_Scorebar.Play("Leave");
            Animation tutButton = CoreStateMgr.Instance.Cooking.m_TutorialContinueButton;
            tutButton.Play("Enter");
            ButtonClicked button = tutButton.transform.Find("Button_Small").GetComponent<ButtonClicked>();
            button.m_GameObjectToCall = gameObject;
            button.m_MethodToCall = "StartModul";
            button.m_ScriptToCall = "DrawModul";
        } else if(!PlayerOperations.IsSlicingTutorialDone() && m_ActionNumberSlice != -1){
            m_IsTutorial = true;
            CoreStateMgr.Instance.Cooking.m_TutorialStepsFather.Find("InteractionGuide_Tutorial_Slice").gameObject.SetActive(true);
            CoreStateMgr.Instance.Overlay.SetActive(true);
            CoreStateMgr.Instance.Cooking.m_MenuPauseAnim.Play("Leave");
            CoreStateMgr.Instance.Cooking.m_Scorebar.Play("Leave");
            Animation tutButton = CoreStateMgr.Instance.Cooking.m_TutorialContinueButton;
            tutButton.Play("Enter");
            ButtonClicked button = tutButton.transform.Find("Button_Small").GetComponent<ButtonClicked>();
            button.m_GameObjectToCall = gameObject;
            button.m_MethodToCall = "StartModul";
            button.m_ScriptToCall = "DrawModul";
        } else {
            StartModul();
        }
    }
    
    /// <summary>
    /// Entry point after Init or after the tutorial's continue button. It repeats Init's tutorial
    /// tests, so the first call from the button closes the tutorial, marks it done and saves the
    /// profile; once the tutorial is marked done these tests fail and only the setup below runs.
    /// </summary>
    public void StartModul(){
        if(!PlayerOperations.IsStirringTutorialDone() && m_ActionNumberStir != -1){
            AudioMgr.Instance.PlayWorkingSoundOneShot("Game-OK");
            m_IsTutorial = false;
            CoreStateMgr.Instance.Cooking.m_TutorialStepsFather.Find("InteractionGuide_Tutorial_Stir").gameObject.SetActive(false);
            CoreStateMgr.Instance.Overlay.SetActive(false);
            CoreStateMgr.Instance.Cooking.m_TutorialContinueButton.Play("Leave");
            CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("ScoreGained/Animation").animation.Play("GainScore_Out");
            CoreStateMgr.Instance.Cooking.m_MenuPauseAnim.Play("Enter");
            CoreStateMgr.Instance.Cooking.m_Scorebar.Play("Enter");
            PlayerOperations.StirringTutorialFinished();
            ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
        } else if(!PlayerOperations.IsSlicingTutorialDone() && m_ActionNumberSlice != -1){
            AudioMgr.Instance.PlayWorkingSoundOneShot("Game-OK");
            m_IsTutorial = false;
            CoreStateMgr.Instance.Cooking.m_TutorialStepsFather.Find("InteractionGuide_Tutorial_Slice").gameObject.SetActive(false);
            CoreStateMgr.Instance.Overlay.SetActive(false);
            CoreStateMgr.Instance.Cooking.m_TutorialContinueButton.Play("Leave");
            CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("ScoreGained/Animation").animation.Play("GainScore_Out");
            CoreStateMgr.Instance.Cooking.m_MenuPauseAnim.Play("Enter");
            CoreStateMgr.Instance.Cooking.m_Scorebar.Play("Enter");
            PlayerOperations.SlicingTutorialFinished();
            ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
        }
        
        
        // Stir mode turns the performance meter on, derives the per-round gain from
        // m_MaxRotations, zeroes the timer and starts FillTimerMeter every 0.05 s, which is 20
        // ticks per second.
        if(m_ActionNumberStir != -1){
            CoreStateMgr.Instance.Cooking.ActivatePerformance(true);
            m_PerformanceAddValue = 1f / m_MaxRotations;
            m_PerformanceMeter = CoreStateMgr.Instance.Cooking.m_PerformanceMeter;
            m_PerformanceMeterTimer = m_PerformanceMeter.transform.Find("PerformanceMeter/PerformanceMeter_Time").GetComponent<UISlider>();
            m_PerformanceMeterFill = m_PerformanceMeter.transform.Find("PerformanceMeter/PerformanceMeter_Fill").GetComponent<UISlider>();
            m_SaraFace = m_PerformanceMeter.transform.Find("Image/Icon").GetComponent<UISprite>();
            m_PerformanceMeterTimer.sliderValue = 0f;
            m_MinigameCurTimer = 0;
            m_MinigameMaxTimer = m_Step.m_BalancingData.GetStepMinigameTime(m_Step.m_StepNo)[m_ActionNumberStir];
            InvokeRepeating("FillTimerMeter",0.05f,0.05f);
        } else if(m_ActionNumberSlice != -1){
            m_MinigameCurTimer = 0;
            m_MinigameMaxTimer = m_Step.m_BalancingData.GetStepMinigameTime(m_Step.m_StepNo)[m_ActionNumberSlice];
        } else {
            m_MaxRotations = m_InteractionControl.LinesToDraw.Length;
        }
        
        
        // Setup aborts here with a log message, and m_Initialized stays false, so Update stays
        // idle.
        if (m_InteractionControl == null)
        {
            Debug.LogError("DrawModul: FAIL! not found DrawInteractionControl on gameobject "+gameObject.name);
            return;
        }

        m_CurrentPointIndex = 0;// 1-te Punkt soll gezeichnet werden (0 ist punkt am rand)
        // Arms the first point of the current line. Only a point on the "CurrentInteractionPoint"
        // layer can be hit by the raycast in CalculateProgress.
        m_InteractionControl.currentPointToCheck = m_InteractionControl.LinesToDraw[m_CurrentDrawIndex].PointsToHit[m_CurrentPointIndex];        
        if (m_InteractionControl.currentPointToCheck != null)
        {
            m_InteractionControl.currentPointToCheck.gameObject.layer = LayerMask.NameToLayer("CurrentInteractionPoint");
        }              
        // Chooses the stroke feedback name from the end object state. For example, "HalfDiced"
        // uses the cut feedback and "Mix" uses the stir feedback; any state not listed falls back
        // to the cut feedback.
        switch (m_Balancing.EndObject.State)
        {
            case "Scoop1":
            case "Scoop2":
            case "Scoop3":
                m_Line.Init(m_InteractionControl.LineParticlePrefab, this.transform, "DrawFeedbackScoop");
                break;
            case "Sliced":
            case "Diced":
            case "FriedSliced":
            case "HalfSliced":
            case "HalfDiced":
                m_Line.Init(m_InteractionControl.LineParticlePrefab, this.transform, "DrawFeedbackCut");
                break;
            case "Peeled":
            case "HalfPeeled":
                m_Line.Init(m_InteractionControl.LineParticlePrefab, this.transform, "DrawFeedbackPeel");
                break;
            case "Stired":
            case "Stir":
            case "Mix":
                m_Line.Init(m_InteractionControl.LineParticlePrefab, this.transform, "DrawFeedbackStir");
                break;
            case "Spread":
                m_Line.Init(m_InteractionControl.LineParticlePrefab, this.transform, "DrawFeedbackSpread");
                break;
            case "Knead":
                m_Line.Init(m_InteractionControl.LineParticlePrefab, this.transform, "DrawFeedbackKnead");
                break;
            case "Roll":
                m_Line.Init(m_InteractionControl.LineParticlePrefab, this.transform, "DrawFeedbackRoll");
                break;
            case "Dispers":
            case "CreamSide":
            case "CreamTop":
            case "CreamHeart":
            case "Sieve":
                m_Line.Init(m_InteractionControl.LineParticlePrefab, this.transform, "DrawFeedbackDispers");
                break;
            default:
                m_Line.Init(m_InteractionControl.LineParticlePrefab, this.transform, "DrawFeedbackCut");
                break;
        }
        
        GameObject tmp = null;
        // Optional effect named "FX_" plus the end state. When the lookup fails, m_EffectPrefab
        // stays null and no effect instance is created later.
        if(GameObjectMgr.Instance.TryGetCookingEffect("FX_"+BalancingData.EndObject.State,out tmp)){
            m_EffectPrefab = tmp.transform;
        }
               
        // Shows only the line at the current draw index.
        RefreshInteractionLines();
        // When the guide marker setting is Off, every child named "Hand" is hidden.
        // RaiseOnDrawPartDone and RefreshInteractionLines repeat this because they activate lines
        // recursively, which would show those markers again.
        if(ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings.Equals(GuidMarkerSetting.Off.ToString())){
        	foreach(Transform trans in m_InteractionControl.GetComponentsInChildren<Transform>()){
        		if(trans.gameObject.name.Equals("Hand")){
        			trans.gameObject.SetActiveRecursively(false);	
        		}
        	}
        }	
        // From here on Update runs each frame.
        m_Initialized = true;
    }

    /// <summary>
    /// Notifies listener: ItemAssetController
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public void RaiseOnDrawPartDone(object sender, EventArgs args)
    {      

        //Seitenspezifische Animation zum Dreh/Drück/stir etc.
        if (ToolTransform != null)
        {
            // CalculateProgress calls this before advancing, so m_CurrentDrawIndex still names the
            // finished line. That line's direction postfix selects clip variants such as the tool
            // animation name plus "_" plus the postfix; a line without a postfix plays the
            // balancing end sound instead.
            var postFix = string.Empty;
            if (!string.IsNullOrEmpty(m_InteractionControl.LinesToDraw[m_CurrentDrawIndex].AnimationDirectionPostFix))
            {
                postFix = "_" + m_InteractionControl.LinesToDraw[m_CurrentDrawIndex].AnimationDirectionPostFix;
            }
            else {
            	PlayBalancingAudio();
            }
            if (ToolTransform.animation != null)
            {
                // The main tool clip and each extra name in ToolAnimationNames start their own
                // UpdatePosition coroutine when the tool has a clip of that name. Several clips
                // can therefore each trigger a sprite replacement for the same finished line.
                if (ToolTransform.animation.GetClip(m_InteractionControl.ToolAnimationName + postFix) != null)
                {
                    StartCoroutine(UpdatePosition(m_CurrentDrawIndex, m_InteractionControl.ToolAnimationName + postFix));
                }
                foreach (var animationName in m_InteractionControl.ToolAnimationNames)
                {
                    if (ToolTransform.animation.GetClip(animationName + postFix) != null)
                    {
                        StartCoroutine(UpdatePosition(m_CurrentDrawIndex, animationName + postFix));
                    }
                }

                // Creates the effect on the first finished line only, under the first FX slot,
                // with zero local position and unit scale. Without an FX slot no effect is
                // created.
                if (m_EffectTransform == null && m_EffectPrefab != null)
                {
                    // Hier nur Clone instanzieren und an ersten WorktopSlot hängen
                    WorktopSlotController slot = null; 
                    if (m_AssetController.FXSlots.Count > 0){
                    	 slot = m_AssetController.FXSlots[0];	
                    } 
                    if (slot != null)
                    {
                        m_EffectTransform = (Transform)GameObject.Instantiate(m_EffectPrefab);
						m_EffectTransform.transform.parent = slot.transform;
                        m_EffectTransform.transform.localPosition = Vector3.zero;
						m_EffectTransform.transform.localScale = Vector3.one;
                    }
                }

            }
        }
        // Listeners receive the finished line's transform as the current line.
        if (OnDrawPartDone != null)
        {
            OnDrawPartDone(sender, new DrawModuleInfo(m_InteractionControl.LinesToDraw[m_CurrentDrawIndex].LineTransform));
        }
        
        // Hides the "Hand" markers again when guide markers are off, since listeners may have
        // reactivated objects.
        if(ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings.Equals(GuidMarkerSetting.Off.ToString())){
        	foreach(Transform trans in m_InteractionControl.GetComponentsInChildren<Transform>()){
        		if(trans.gameObject.name.Equals("Hand")){
        			trans.gameObject.SetActiveRecursively(false);	
        		}
        	}
        }
    }
    
    /// <summary>
    /// Runs once for each matching clip after a line is finished. It waits while a menu is open and
    /// while the tool animates, unless scoring is done. Outside slice mode it snaps the tool to the
    /// finished line's y (horizontal) or x (vertical), plays the clip and waits for its length. It
    /// then plays the slicing sound and passes the one-based line number to ReplaceToNextSprite;
    /// line index 0 passes 1.
    /// </summary>
    private IEnumerator UpdatePosition(int currentIndex, string clipName){
    	while(CoreStateMgr.Instance.Cooking.m_MenuActive){
    		yield return new WaitForEndOfFrame();
    	}
        // Waiting for the running animation keeps clips for consecutive lines from cutting each
        // other off. Once scored, it stops waiting.
        while(ToolTransform.animation.isPlaying && !m_Scored){
        	yield return new WaitForEndOfFrame();
        }
        
        if(m_ActionNumberSlice == -1){
			switch (m_InteractionControl.InteractionDirection)
			{
				case (DrawInteractionBaseDirection.Horizontal):
					// The ToolTransform getter read above has already cached the tool in
					// m_ToolTransform, so the field can be used directly here.
					m_ToolTransform.position = new Vector3(m_ToolTransform.position.x,
						                                m_InteractionControl.LinesToDraw[currentIndex].LineTransform.position.
							                                y, m_ToolTransform.position.z);
					break;
				case (DrawInteractionBaseDirection.Vertical):
					m_ToolTransform.position = new Vector3(
						m_InteractionControl.LinesToDraw[currentIndex].LineTransform.position.x, m_ToolTransform.position.y,
						m_ToolTransform.position.z);
					break;
			}

	        ToolTransform.animation.Play(clipName);
	        yield return new WaitForSeconds(ToolTransform.animation[clipName].length);
        }
        AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_feedback_slicing");
		ReplaceToNextSprite(currentIndex+1);
    }

    /// <summary>
    /// Refreshes the visibility of all lines after a change
    /// </summary>
    private void RefreshInteractionLines()
    {
        // Activates only the line at m_CurrentDrawIndex and deactivates every other line
        // recursively. It runs at once in StartModul and 0.8 s after a finished line or after the
        // end, so the finished line stays visible during that delay.
        for (int i = 0; i < m_InteractionControl.LinesToDraw.Length; i++)
        {
            if (i == m_CurrentDrawIndex)
            {
                m_InteractionControl.LinesToDraw[i].LineTransform.gameObject.SetActiveRecursively(true);
                // Debug help text naming the line now active.
                TestWorktopController.HelpText = "neue Linie: " + m_CurrentDrawIndex;
            }
            else
            {
                m_InteractionControl.LinesToDraw[i].LineTransform.gameObject.SetActiveRecursively(false);
            }
        }
        if(ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings.Equals(GuidMarkerSetting.Off.ToString())){
        	foreach(Transform trans in m_InteractionControl.GetComponentsInChildren<Transform>()){
        		if(trans.gameObject.name.Equals("Hand")){
        			trans.gameObject.SetActiveRecursively(false);	
        		}
        	}
        }
    }
	
    #endregion

    #region unitylifecycle methods
 	private void OnEnable()
	{
		// Same remove-then-add as in Awake, so re-enabling never doubles the handlers.
		RemoveHandler();
        AddHandler();
    }
	
	private void OnDisable()
	{
		// Applies a pending cut sprite change before input is unhooked, so disabling the object
		// does not drop it.
		if(!m_GotInvoked){
			InvokeChangeSpriteByCutFinish();
		}
		RemoveHandler();
    }
	
	/// <summary>
	/// Stops content rotation on fill-type assets, applies any pending sprite change, unhooks input
	/// and, in stir mode, turns the performance meter off.
	/// </summary>
	private void OnDestroy(){
		foreach(ItemAssetController asset in m_AssetController.GetComponentsInChildren<ItemAssetController>()){
			if(asset.KitchenObjectData.Consitency == KitchenObjectConsitency.Fill){
				asset.RotateContent(false);
			}
		}
		if(!m_GotInvoked){
			InvokeChangeSpriteByCutFinish();
		}
		RemoveHandler();
		if(m_ActionNumberStir != -1){
        	CoreStateMgr.Instance.Cooking.ActivatePerformance(false);
		}
	}
    #endregion
	
    /// <summary>
    /// Adds event handlers
    /// </summary>
    private void AddHandler()
    {
        // Subscribes all five finger events of the input service. RemoveHandler mirrors this list
        // exactly, so the pair can be called in any order and repeatedly.
        DIContainer.GetInputService().OnFingerDown += DrawModul_OnFingerDown;
        DIContainer.GetInputService().OnFingerUp += DrawModul_OnFingerUp;
        DIContainer.GetInputService().OnFingerMoveBegin += DrawModul_OnFingerMoveBegin;
        DIContainer.GetInputService().OnFingerMoveEnd += DrawModul_OnFingerMoveEnd;
        DIContainer.GetInputService().OnFingerMove += DrawModul_OnFingerMove;
    }
    /// <summary>
    /// Removes event handlers
    /// </summary>
    private void RemoveHandler()
    {
        // Must stay in step with AddHandler; a handler left subscribed would keep drawing after
        // endMiniGame.
        DIContainer.GetInputService().OnFingerDown -= DrawModul_OnFingerDown;
        DIContainer.GetInputService().OnFingerUp -= DrawModul_OnFingerUp;
        DIContainer.GetInputService().OnFingerMoveBegin -= DrawModul_OnFingerMoveBegin;
        DIContainer.GetInputService().OnFingerMoveEnd -= DrawModul_OnFingerMoveEnd;
        DIContainer.GetInputService().OnFingerMove -= DrawModul_OnFingerMove;
    }
    
    #region Inputmethods
	
    /// <summary>
    /// Event handler for OnFingerMove - InputService event
    /// </summary>
    /// <param name="xPos">X Position IN SCREEN</param>
    /// <param name="yPos">Y Position IN SCREEN</param>
    private void DrawModul_OnFingerMove(float xPos, float yPos)
    {
    	// Tutorial mode ignores all movement.
    	if(m_IsTutorial)
    		return;
    	
    	// Only outside menus does movement extend the stroke and check progress. The move-begin
    	// and move-end handlers make no menu check.
    	if(!CoreStateMgr.Instance.Cooking.m_MenuActive && !SceneMgr.Instance.isInMenu){
	        var screenPos = new Vector2(xPos, yPos);
	        m_Line.AddPoint(GetWorldPos(screenPos), screenPos);
	        CalculateProgress(ref screenPos);
    	}
    }
	
	/// <summary>
	/// Returns null when no tool can be found.
	/// </summary>
	public GameObject GetToolGameobject(){
		if(ToolTransform == null)
			return null;
		else
			return ToolTransform.gameObject;
	}
	
    /// <summary>
    /// Berechnung des fortschrittes basierend auf den Interaction Patterns
    /// auf denen gezeichnet werden soll
    /// </summary>
    /// <param name="screenPos"></param>
    private void CalculateProgress(ref Vector2 screenPos)
    {
        // Once endMiniGame has begun, further hits count nothing.
        if (m_Completed)
        {
            return;
        }

        // Casts a ray from the main camera through the finger position, up to 1000 units, against
        // the "CurrentInteractionPoint" layer only. A hit counts only if it is the armed point's
        // collider, so points must be passed in order and touching later points does nothing.
        RaycastHit hit;
        if (Physics.Raycast(CameraMgr.Instance.GetCameraByTag("MainCamera").ScreenPointToRay(screenPos), out hit, 1000, (1 << LayerMask.NameToLayer("CurrentInteractionPoint"))) &&
            hit.collider == m_InteractionControl.currentPointToCheck.transform.collider)
        {
        	Debug.Log("DrawModul: HitPoint with index: "+m_CurrentPointIndex+" Current PointsLength: "+m_InteractionControl.LinesToDraw[m_CurrentDrawIndex].PointsToHit.Length);
            // Advances to the next point and moves the hit point to the Default layer so the
            // raycast can no longer find it.
            m_CurrentPointIndex++;
            m_InteractionControl.currentPointToCheck.gameObject.layer = LayerMask.NameToLayer("Default");

            //Absichtlich zweiter Indexwert zum checken (index wird schon incrementiert)
            //czusätzlich nochmal als index und length-1

            if (m_InteractionControl.LinesToDraw[m_CurrentDrawIndex].PointsToHit.Length > m_CurrentPointIndex)
            {
                // Points remain, so the next one is armed. For example, on a line of 3 points,
                // hitting index 2 raises the index to 3, which equals the length, so the line
                // counts as finished instead.
                m_InteractionControl.currentPointToCheck =
                    m_InteractionControl.LinesToDraw[m_CurrentDrawIndex].PointsToHit[m_CurrentPointIndex];
                if (m_InteractionControl.currentPointToCheck != null)
                {
                    m_InteractionControl.currentPointToCheck.gameObject.layer = LayerMask.NameToLayer("CurrentInteractionPoint");
                }
                
            }
            else
            {
                RaiseOnDrawPartDone(this, null);
                if(m_ActionNumberStir != -1){
                	AudioMgr.Instance.PlayWorkingSoundOneShot("mixing pieces(loop)");	
                	m_NextMeterStep += m_PerformanceAddValue;
                	m_CurrentDrawIndex = 0;
                	m_MinigameDrawNr += 1;
                } else {
                	m_CurrentDrawIndex++;
                }
                
				Debug.Log("DrawModul: LineDone");
				// Continues while lines remain outside stir mode, or in stir mode while rounds are
				// below m_MaxRotations: with 10 rotations, rounds 1 to 9 re-arm point 0 and round
				// 10 does not. Outside stir mode, finishing the last line starts endMiniGame; stir
				// mode ends through Update instead.
				if((m_ActionNumberStir == -1 && m_InteractionControl.LinesToDraw.Length > m_CurrentDrawIndex) || 
				    (m_ActionNumberStir != -1 && m_MaxRotations > m_CurrentDrawIndex && m_MaxRotations > m_MinigameDrawNr))
				{
					m_CurrentPointIndex = 0;
					m_InteractionControl.currentPointToCheck =
						m_InteractionControl.LinesToDraw[m_CurrentDrawIndex].PointsToHit[m_CurrentPointIndex];
					
					// In plain and slice modes every finished line except the last spawns a
					// 10-point star and adds 10 to both the recipe and the step.
					if(m_ActionNumberStir == -1){
						Transform t = (Transform) GameObject.Instantiate(m_Scorestar, transform.position, transform.rotation);
						t.GetComponent<Scorestar>().m_Score = 10f;
            			t.GetComponentInChildren<UILabel>().text = "10";
                		m_Recipe.addScore(10f);
                		m_Step.m_Score += 10f;
					}
					
					// The delay keeps the finished line visible briefly before the next one
					// replaces it.
					Invoke("RefreshInteractionLines", 0.8f);
					if (m_InteractionControl.currentPointToCheck != null)
					{
						m_InteractionControl.currentPointToCheck.gameObject.layer = LayerMask.NameToLayer("CurrentInteractionPoint");
					}
				}
                else if (!m_Completed && m_ActionNumberStir == -1)
                {                	
                    // Pattern zuende -> Karamelisieren fertig
                    StartCoroutine(endMiniGame());
                }
            }
        }
    }
    
    /// <summary>
    /// Shows the visible result of the finished line whose one-based number is currentIndex,
    /// choosing a branch by substrings of the pattern object's name; in the upper chain the first
    /// matching test wins. While lines remain, it swaps sprites, plays spread clips or swaps
    /// materials; after the last line it plays final spread clips or starts the sieve tool.
    /// </summary>
    private void ReplaceToNextSprite(int currentIndex){
		// More lines remain when currentIndex is below the line count. For example, with 3 lines,
		// finishing index 1 gives 2 and takes this branch, while finishing index 2 gives 3 and
		// takes the final branch.
		if(m_InteractionControl.LinesToDraw.Length > currentIndex){
            SpriteToChange.Clear();
            PositionToChange.Clear();
            // New name = the first asset sprite's name up to its first underscore, plus a state
            // taken from the pattern name's last underscore part. For example, sprite
            // "Carrot_Whole" with a pattern ending "_diced" gives "Carrot_Diced"; any other ending
            // adds nothing.
            if(m_InteractionControl.gameObject.name.Contains("pattern_tiny2")){
                int idx = GetComponentInChildren<ItemAssetController>().AssetSprites[0].spriteName.IndexOf("_");
                string name = GetComponentInChildren<ItemAssetController>().AssetSprites[0].spriteName.Substring(0,idx);
                var idx2 = m_InteractionControl.gameObject.name.LastIndexOf("_");
                Debug.Log(m_InteractionControl.gameObject.name.Substring(idx2));
                switch (m_InteractionControl.gameObject.name.Substring(idx2))
                {
                    case "_sliced":
                        name += "_Sliced";
                        break;
                    case "_diced":
                        name += "_Diced";
                        break;
                    case "_dices":
                        name += "_Dices";
                        break;
                    
                }
                Debug.LogWarning("SpriteName: " + name);
                SpriteToChange.Add(name);  
                // The swap is deferred through Invoke rather than called directly.
                Invoke("InvokeOnlyChangeSpriteByCutFinish",0);
            } else if(m_InteractionControl.gameObject.name.Contains("pattern_tiramisu")){
                // Same renaming for tiramisu patterns.
                int idx = GetComponentInChildren<ItemAssetController>().AssetSprites[0].spriteName.IndexOf("_");
                string name = GetComponentInChildren<ItemAssetController>().AssetSprites[0].spriteName.Substring(0,idx);
                var idx2 = m_InteractionControl.gameObject.name.LastIndexOf("_");
                switch (m_InteractionControl.gameObject.name.Substring(idx2))
                {
                    case "_sliced":
                        name += "_Sliced";
                        break;
                    case "_diced":
                        name += "_Diced";
                        break;
                    case "_dices":
                        name += "_Dices";
                        break;

                }
                Debug.LogWarning("SpriteName: " + name);
                SpriteToChange.Add(name);  
                Invoke("InvokeOnlyChangeSpriteByCutFinish",0);
            }  else if(m_InteractionControl.gameObject.name.Contains("pattern_redvelvetcake") || m_InteractionControl.gameObject.name.Contains("stir") || 
            	m_InteractionControl.gameObject.name.Contains("mix") || m_InteractionControl.gameObject.name.Contains("knead")){
            	
            	// Noothing to change for rvc
            	
            } else if(m_InteractionControl.gameObject.name.Contains("pattern_casseroleporcelain")){
            	// Sound to prepare mix of the mess to be spread.
            	
            	Debug.Log("Ein Teil des Spread Fertig! "+currentIndex);
            	// Plays the clip for this part, such as "Spread_2" after the second line.
            	AudioMgr.Instance.PlayWorkingSoundOneShot("spread out");		
                GetComponentInChildren<ItemAssetController>().gameObject.animation.Play("Spread_"+currentIndex);
            } else if(m_InteractionControl.gameObject.name.Contains("casserole_smooth")){
            	Debug.Log("Ein Teil des Spread Fertig! "+currentIndex);
            	AudioMgr.Instance.PlayWorkingSoundOneShot("spread out");
            	
            	// Replaces the material of the mesh renderer at the finished line's index
            	// (currentIndex minus 1) with the "Brownies_Dough3" material from the atlas
            	// manager.
            	Material dough_mat;
            	UIAtlasMgr.Instance.TryGetMaterial("Brownies_Dough3",out dough_mat);
            	GetComponentInChildren<ItemAssetController>().MeshRenderers[currentIndex-1].material = dough_mat;
            	
            } else if(m_InteractionControl.gameObject.name.Contains("large_spread") || m_InteractionControl.gameObject.name.Contains("pizza_spread")){
            	// Sound to spread out the frikandel. because it is one mesh now.
            	Debug.Log("Ein Teil des Spread Fertig! "+currentIndex);
            	// Same "Spread_" plus line number clip, e.g. "Spread_1" after the first line.
            	AudioMgr.Instance.PlayWorkingSoundOneShot("spread out");		
                GetComponentInChildren<ItemAssetController>().gameObject.animation.Play("Spread_"+currentIndex);
                
            } else if(m_InteractionControl.gameObject.name.Contains("lasagnasauce_spread")) {
            	// Same "Spread_" plus line number clip.
            	AudioMgr.Instance.PlayWorkingSoundOneShot("spread out");		
                GetComponentInChildren<ItemAssetController>().gameObject.animation.Play("Spread_"+currentIndex);
            } else if(m_InteractionControl.gameObject.name.Contains("lasagna_rollin")){
            	// Remove SauseLayer of Dries Dough, to simulate letting the pieces disappear into the dough.
            	foreach(WorktopSlotController slot in transform.parent.parent.GetComponent<SlotContainer>().Slots){
            		// Searches the grandparent's slot container for the slot named "Dish_09_Sauce"
            		// and queues that slot's first child for destruction through DestroyGo.
            		if(slot.name.Equals("Dish_09_Sauce")){
            			m_GoToDestroy = slot.transform.GetChild(0).gameObject;
            			Invoke("DestroyGo",0);
            			break;
            		}
            	}
            	
            	// For each adjustment of the finished line, the sprite becomes
            	// "LasagnaRoll_HalfRolled" at the adjustment's target position. m_GotInvoked stays
            	// false until InvokeChangeSpriteByCutFinish has applied the changes.
            	ItemAssetController asset = GetComponentInChildren<ItemAssetController>();
            	// Rows 2-4 Changed
            	if(asset.SliceInteractionAdjustments.Count > 0){
            		foreach(SliceAdjustment adjustment in asset.SliceInteractionAdjustments[currentIndex-1].AdjustmentsPerStep){
            			SpriteToChange.Add("LasagnaRoll_HalfRolled");
		                PositionToChange.Add(adjustment.TargetPosition);
            		}
            	}
            	m_GotInvoked = false;
				m_Index = currentIndex;
				Invoke("InvokeChangeSpriteByCutFinish",0);
            } else if(m_InteractionControl.gameObject.name.Contains("butteroverlay_casserole") || 
                        m_InteractionControl.gameObject.name.Contains("butteroverlay_tartpan")){
            	// Butter overlay patterns play the same "Spread_" plus line number clip.
            	AudioMgr.Instance.PlayWorkingSoundOneShot("spread out");		
                GetComponentInChildren<ItemAssetController>().gameObject.animation.Play("Spread_"+currentIndex);
                
            } else {
				// Default cut branch: for each adjustment of the finished line, a new sprite name
				// is derived from the adjusted sprite's current name.
				Debug.Log("Schnitt "+currentIndex+" bei sliced fertig. Sprite tauschen!");
				
                if(GetComponentInChildren<ItemAssetController>().SliceInteractionAdjustments.Count > 0){
    			    foreach(var adjustment in GetComponentInChildren<ItemAssetController>().SliceInteractionAdjustments[currentIndex-1].AdjustmentsPerStep){
		                Debug.Log("Transformname: "+adjustment.TransformToAdjust.GetComponent<UISprite>().spriteName);
		                string spriteToChange = adjustment.TransformToAdjust.GetComponent<UISprite>().spriteName;
		                	//neu, falls Conntainsstring beim 2. schnitt ausgefühert wird (sollte nie passieren können, vorher kommt dann immer eine warning)
		                	if(spriteToChange.Contains("LayeredDough_Base_")){
		                		spriteToChange = spriteToChange.Replace("Base","Sliced");
		                	} else {
		                	
					        	// Replaces the text between the first and second underscore with
					        	// the end object state. For example, "Tomato_Whole_01" with state
					        	// "Sliced" becomes "Tomato_Sliced_01". A name with fewer than two
					        	// underscores is logged and left as it is.
					        	int index1 = -1;
					        	int index2 = -1;
					        	char[] charArray = spriteToChange.ToCharArray();
					        	for(int i = 0; i < charArray.Length; i++){
					        		if(charArray[i].Equals('_')){
					        			if(index1 == -1){
					        				Debug.LogWarning("IDX1 found");
					        				index1 = i;
					        			} else {
					        				Debug.LogWarning("Idx2 found");
					        				index2 = i;
					        				break;
					        			}
					        		}
					        	}
					        	if(index1 != -1 && index2 != -1){
						        	spriteToChange = spriteToChange.Remove(index1+1,index2-index1-1);
						        	spriteToChange = spriteToChange.Insert(index1+1, m_BalancingData.EndObject.State);
						        	Debug.Log(spriteToChange);
					        	} else {
					        		Debug.LogError("String falsch im DrawModul");
					        	}
		                	}
		                	
			            // Both lists gain one entry per adjustment, so
			            // InvokeChangeSpriteByCutFinish can index them with one counter.
			            SpriteToChange.Add(spriteToChange);	
		                PositionToChange.Add(adjustment.TargetPosition);	
    			    }
    			} else {
    				Debug.LogError("No Adjustments Set");
    			}
    			// Marks the change as pending until the deferred call runs; teardown paths apply
    			// it directly if it has not.
    			m_GotInvoked = false;
				m_Index = currentIndex;
                Invoke("InvokeChangeSpriteByCutFinish",0);
            }
		} else {
            // After the last line these tests are separate ifs, so a name matching several
            // substrings triggers several of them. Large and pizza spreads play their final
            // "Spread_" plus line number clip.
            if(m_InteractionControl.gameObject.name.Contains("large_spread") || m_InteractionControl.gameObject.name.Contains("pizza_spread")){
            	Debug.Log("Ein Teil des Spread Fertig! "+currentIndex);
            	AudioMgr.Instance.PlayWorkingSoundOneShot("spread out");		
                GetComponentInChildren<ItemAssetController>().gameObject.animation.Play("Spread_"+currentIndex);
            	m_GotInvoked = true;
            }
            // The red velvet spread plays the plain "Spread" clip rather than a numbered one.
            if(m_InteractionControl.gameObject.name.Contains("redvelvetcake_spread")){
            	Debug.Log("Spreading RVC fertig!");
            	AudioMgr.Instance.PlayWorkingSoundOneShot("spread out");		
                GetComponentInChildren<ItemAssetController>().gameObject.animation.Play("Spread");
            	m_GotInvoked = true;
            }
            if(m_InteractionControl.gameObject.name.Contains("redvelvetcake_coverleft") || 
                m_InteractionControl.gameObject.name.Contains("redvelvetcake_coverright")){
            	Debug.Log("CreamSide RVC fertig!");
            	AudioMgr.Instance.PlayWorkingSoundOneShot("spread out");		
                // The side cover plays the start animation named in the balancing end object.
                GetComponentInChildren<ItemAssetController>().gameObject.animation.Play(m_BalancingData.EndObject.StartAnimationName);
            	m_GotInvoked = true;
            }
            // For every tool slot that holds a child, plays the pattern's tool animation on that
            // item and starts its particle system.
            if(m_InteractionControl.gameObject.name.Contains("pattern_casseroleporcelain_sieve")){
            	Debug.Log("Animation starten für Sieve");
            	foreach(WorktopSlotController slot in m_ContainingSlotContainer.Slots){
            		if(slot.m_IsToolSlot && slot.transform.childCount >= 1){
            			slot.GetComponentInChildren<ItemAssetController>().GetComponent<Animation>().Play(m_InteractionControl.ToolAnimationName);
                        slot.GetComponentInChildren<ItemAssetController>().GetComponentInChildren<ParticleSystem>().Play();
            		}
            	}	
            } if(m_InteractionControl.gameObject.name.Contains("pattern_casseroleporcelain_spread")){
            	// A name containing "pattern_casseroleporcelain_spread" plays its last numbered
            	// clip here; this test is separate from the sieve test above.
            	Debug.Log("Letzter Teil des Spread Fertig! "+currentIndex);
            	AudioMgr.Instance.PlayWorkingSoundOneShot("spread out");		
                GetComponentInChildren<ItemAssetController>().gameObject.animation.Play("Spread_"+currentIndex);
            } if(m_InteractionControl.gameObject.name.Contains("lasagnasauce_spread")){
            	// Same final numbered clip for the lasagna sauce spread.
            	Debug.Log("Letzter Teil des Spread Fertig! "+currentIndex);
            	AudioMgr.Instance.PlayWorkingSoundOneShot("spread out");		
                GetComponentInChildren<ItemAssetController>().gameObject.animation.Play("Spread_"+currentIndex);
            }
            
		}
	}
	
    #endregion

    #region Auxiliary Methods
    private void PlayBalancingAudio()
    {
        // Plays the balancing end sound only when a name is set.
        if (m_BalancingData.EndAudioName != null)
        {
            AudioMgr.Instance.PlayWorkingSoundOneShot(m_BalancingData.EndAudioName);
        }
    }
    
    private void DestroyGo(){
    	// Destroys the queued object once and clears the field.
    	if(m_GoToDestroy != null){
    		GameObject.Destroy(m_GoToDestroy);
    		m_GoToDestroy = null;
    	}
    }

    /// <summary>
    /// StartCoroutine runs this up to its first wait at once, so input is unhooked and m_Completed
    /// is set before Update checks it again, and the coroutine cannot start twice. It hides the
    /// "Hand" and "Trail" markers, scores once according to the mode, refreshes the lines, waits
    /// for menus, then calls FinishInteraction and resets the stroke helper.
    /// </summary>
    private IEnumerator endMiniGame()
    {
        RemoveHandler();
        m_Completed = true;

        foreach(Transform trans in m_InteractionControl.GetComponentsInChildren<Transform>()){
    		if(trans.gameObject.name.Equals("Hand") || trans.gameObject.name.Equals("Trail")){
    			trans.gameObject.SetActiveRecursively(false);	
    		}
    	}
		// Stir scoring starts after 1 s and only once no menu is open.
		if(m_ActionNumberStir != -1 && !m_Scored){
			yield return new WaitForSeconds(1f);
			while(CoreStateMgr.Instance.Cooking.m_MenuActive){
				yield return new WaitForEndOfFrame();
			}
			AudioMgr.Instance.StopWorkingSoundLoop();
			float sliderValue = m_PerformanceMeterFill.sliderValue;
			float score = 0f;
			m_SaraFeedback = (Transform) GameObject.Instantiate(m_SaraFeedback, transform.position, transform.rotation);
            m_SaraFeedback.position = new Vector3(m_SaraFeedback.position.x,m_SaraFeedback.position.y,-170);
            m_SaraFeedback.parent = transform;
			// With basic score B: a fill above 0.92 counts as 1; below 0.1 it is clamped to 0.1
			// and gives 0.1·B; below 0.33 it gives fill·B; below 0.66 it gives (fill−0.33)·B with
			// good feedback; otherwise (fill−0.66)·B with great feedback. For example, fill 0.5
			// with B 100 scores 17.
			if(sliderValue > 0.92){
				sliderValue = 1f;
			} else if((sliderValue < 0.1)){
				sliderValue = 0.1f;
				score = m_Step.m_BalancingData.GetStepMinigameBasicScore(m_Step.m_StepNo)[m_ActionNumberStir] * sliderValue;
			} else if(sliderValue < 0.33f){
				score = m_Step.m_BalancingData.GetStepMinigameBasicScore(m_Step.m_StepNo)[m_ActionNumberStir] * sliderValue;
			} else if(sliderValue < 0.66f){
				score = m_Step.m_BalancingData.GetStepMinigameBasicScore(m_Step.m_StepNo)[m_ActionNumberStir] * (sliderValue-0.33f);
                m_SaraFeedback.GetComponentInChildren<UISprite>().spriteName = "Sara_Good";
                // The feedback text's language follows the cookbook's NameId, with English as the
                // default.
                if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican")){
                    m_FeedbackString = "Bien!";
                } else if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy")){
                    m_FeedbackString = "Buono!";
                } else {
                    m_FeedbackString = "Good!";
                }
			} else if(sliderValue >= 0.66f){
				score = m_Step.m_BalancingData.GetStepMinigameBasicScore(m_Step.m_StepNo)[m_ActionNumberStir] * (sliderValue-0.66f);
                m_SaraFeedback.GetComponentInChildren<UISprite>().spriteName = "Sara_Great";
                if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican")){
                    m_FeedbackString = "Super!";
                } else if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy")){
                    m_FeedbackString = "Ottimo!";
                } else {
                    m_FeedbackString = "Great!";
                }
			}
			// A fill counted as 1 adds the maximum score, so above 0.92 the score is exactly the
			// maximum, shown with perfect feedback.
			if(sliderValue == 1f){
				score += m_Step.m_BalancingData.GetStepMinigameMaxScore(m_Step.m_StepNo)[m_ActionNumberStir];
                m_SaraFeedback.GetComponentInChildren<UISprite>().spriteName = "Sara_Perfect";
                if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican")){
                    m_FeedbackString = "Perfecto!";
                } else if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy")){
                    m_FeedbackString = "Perfetto!";
                } else {
                    m_FeedbackString = "Perfect!";
                }
			}
			// Stars are spawned, the feedback animates, the score goes to both the recipe and the
			// step, and m_Scored is set before the 2 s wait.
			StartCoroutine(CoreStateMgr.Instance.Cooking.Spawnstars(score, transform));
            m_SaraFeedback.GetComponentInChildren<Animation>().Play("ScoreRating");
            m_SaraFeedback.GetComponentInChildren<UILabel>().text = m_FeedbackString;
            m_Recipe.addScore(score);
            m_Step.m_Score += score;
            m_Scored = true;
            yield return new WaitForSeconds(2f);
		} else if(m_ActionNumberSlice != -1 && !m_Scored){
			yield return new WaitForSeconds(0.1f);
			
            UISprite[] sprites = GetComponentsInChildren<UISprite>();
            for(int i = 0; i < sprites.Length; i++){
                if(!sprites[i].name.Equals("Hand")){
                    
                    int idx = sprites[i].spriteName.IndexOf("_");
                    int idx2 = sprites[i].spriteName.LastIndexOf("_");
                    string name = sprites[i].spriteName.Substring(0,idx);
					string suffix = string.Empty;
					if(idx != idx2){
						suffix = sprites[i].spriteName.Substring(idx2);	
					}
                    idx2 = m_InteractionControl.gameObject.name.LastIndexOf("_");
					bool found = false;
                    switch (m_InteractionControl.gameObject.name.Substring(idx2))
                    {
                        case "_sliced":
		                    name += "_Sliced";
		                    found = true;
                            break;
                        case "_diced":
		                    name += "_Diced";
							found = true;
                            break;
                        case "_dices":
		                    name += "_Dices";
							found = true;
                            break;
                        case "_friedsliced":
                            name += "_FriedSliced";
                            found = true;
                            break;
                        case "_frieddiced":
                            name += "_FriedDiced";
                            found = true;
                            break;
                    }
					if(found){
						sprites[i].spriteName = name+suffix;
					}
				}
            }
			
			while(CoreStateMgr.Instance.Cooking.m_MenuActive){
				yield return new WaitForEndOfFrame();
			}
			
			// Elapsed time is read after menus close. At or over the limit the player gets the
			// basic score with good feedback; faster play gets the maximum score with perfect
			// feedback.
			double time = m_MinigameCurTimer;
			yield return new WaitForSeconds(0.2f);
			float score = 0f;
			m_SaraFeedback = (Transform) GameObject.Instantiate(m_SaraFeedback, transform.position, transform.rotation);
            m_SaraFeedback.position = new Vector3(m_SaraFeedback.position.x,m_SaraFeedback.position.y,-170);
            m_SaraFeedback.parent = transform;
			if(time >= m_MinigameMaxTimer){
				score = m_Step.m_BalancingData.GetStepMinigameBasicScore(m_Step.m_StepNo)[m_ActionNumberSlice];
                m_SaraFeedback.GetComponentInChildren<UISprite>().spriteName = "Sara_Good";
                if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican")){
                    m_FeedbackString = "Bien!";
                } else if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy")){
                    m_FeedbackString = "Buono!";
                } else {
                    m_FeedbackString = "Good!";
                }
			} else {
				score = m_Step.m_BalancingData.GetStepMinigameMaxScore(m_Step.m_StepNo)[m_ActionNumberSlice];
                m_SaraFeedback.GetComponentInChildren<UISprite>().spriteName = "Sara_Perfect";
                if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican")){
                    m_FeedbackString = "Perfecto!";
                } else if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy")){
                    m_FeedbackString = "Perfetto!";
                } else {
                    m_FeedbackString = "Perfect!";
                }
			}
			StartCoroutine(CoreStateMgr.Instance.Cooking.Spawnstars(score, transform));
            m_SaraFeedback.GetComponentInChildren<Animation>().Play("ScoreRating");
            m_SaraFeedback.GetComponentInChildren<UILabel>().text = m_FeedbackString;
            Debug.Log("Slicing Score: "+score);
            m_Recipe.addScore(score);
            m_Step.m_Score += score;
            m_Scored = true;
            yield return new WaitForSeconds(1f);
		} else if(!m_Scored) {		
			// Plain mode finishes with one more 10-point star for the last line.
			Transform t = (Transform) GameObject.Instantiate(m_Scorestar, transform.position, transform.rotation);
			t.GetComponent<Scorestar>().m_Score = 10f;
            t.GetComponentInChildren<UILabel>().text = "10";
            m_Recipe.addScore(10f);
            m_Step.m_Score += 10f;
            m_Scored = true;
		}
		
		
		// Deactivates all lines except the current index after the delay.
		Invoke("RefreshInteractionLines", 0.8f);
		Debug.Log("DrawModul: Completed");
		
		// Waits for menus before finishing.
		while (CoreStateMgr.Instance.Cooking.m_MenuActive){
			yield return new WaitForEndOfFrame();
		}
        
        // FinishInteraction raises the done event later, from its own coroutine. In stir mode all
        // child animations are stopped afterwards.
        FinishInteraction();        
        m_Line.CleanUp();
        m_Line.Reset();
        if(m_ActionNumberStir != -1){
        	Animation[] allAnimations = gameObject.GetComponentsInChildren<Animation>();
        	foreach(Animation ani in allAnimations){
	        	ani.Stop();
        	}
        }
    }
	#endregion
	
	/// <summary>
	/// Applies the stored changes for line m_Index. The i-th adjustment gets SpriteToChange[i] when
	/// ReplaceSprite is set, made pixel perfect unless the asset ignores that, and
	/// PositionToChange[i] when ChangeTransform is set. The counter advances for every adjustment,
	/// flagged or not, matching how ReplaceToNextSprite filled the lists.
	/// </summary>
	private void InvokeChangeSpriteByCutFinish(){
		//NGUI Sprites
		ItemAssetController asset = GetComponentInChildren<ItemAssetController>();
        int index2 = 0;
	    foreach (var adjustment in asset.SliceInteractionAdjustments[m_Index-1].AdjustmentsPerStep)
	    {
			if (adjustment.ReplaceSprite)
				{
					Debug.Log("Spritename at "+index2+": "+SpriteToChange[index2]);
					adjustment.TransformToAdjust.GetComponent<UISprite>().spriteName = SpriteToChange[index2];
                    if(!asset.IgnorePixelPerfect){
                        adjustment.TransformToAdjust.GetComponent<UISprite>().MakePixelPerfect();
                    }
				}
				
			if (adjustment.ChangeTransform)
				{
					adjustment.TransformToAdjust.localPosition = PositionToChange[index2];
				}
	        index2++;
	    }
		// Nothing is pending any more, so teardown paths skip this call.
		m_GotInvoked = true;
	}
	
	private void InvokeOnlyChangeSpriteByCutFinish(){
        // Tiny and tiramisu patterns change only the first asset sprite, to the single stored
        // name.
        GetComponentInChildren<ItemAssetController>().AssetSprites[0].spriteName = SpriteToChange[0];
    }

    /// <summary>
    /// Handler for OnFingerMoveEnd - InputService event
    /// </summary>
    /// <param name="xPos"></param>
    /// <param name="yPos"></param>
    private void DrawModul_OnFingerMoveEnd(float xPos, float yPos)
    {
    	// The end of a move still extends the stroke and checks progress, with no menu check.
    	if(m_IsTutorial)
    		return;
        var screenPos = new Vector2(xPos, yPos);
        m_Line.AddPoint(GetWorldPos(screenPos), screenPos);
        CalculateProgress(ref screenPos);
    }

    /// <summary>
    /// Handler for OnFingerMoveBegin - InputService event
    /// </summary>
    /// <param name="xPos"></param>
    /// <param name="yPos"></param>
    private void DrawModul_OnFingerMoveBegin(float xPos, float yPos)
    {
    	// The start of a move feeds the same progress check as movement.
    	if(m_IsTutorial)
    		return;
        var screenPos = new Vector2(xPos, yPos);
        m_Line.AddPoint(GetWorldPos(screenPos), screenPos);
        CalculateProgress(ref screenPos);
    }
    /// <summary>
    /// Handler for FingerDown - InputService event
    /// </summary>
    /// <param name="xPos"></param>
    /// <param name="yPos"></param>
    private void DrawModul_OnFingerDown(float xPos, float yPos)
    {
    	// Finger down is ignored once scored or during the tutorial.
    	if(m_Scored || m_IsTutorial)
    		return;
        m_Line.Reset();
        // The stroke helper is reset on the line above.
        m_CurrentPointIndex = 0;//immer vom anfang anfangen zu zeichnen bei jedem neuem Touch!
        m_FingerDown = true;
        m_TimeHeldDown = 0;
        // When the current line index is below m_MaxRotations and the line has points, every point
        // goes back to the "InteractionPatterns" layer and point 0 is armed again. A lifted finger
        // therefore always restarts the current line from its first point.
        if (m_CurrentDrawIndex < m_MaxRotations && m_CurrentPointIndex < m_InteractionControl.LinesToDraw[m_CurrentDrawIndex].PointsToHit.Length)
        {
        	foreach(Transform trans in m_InteractionControl.LinesToDraw[m_CurrentDrawIndex].PointsToHit){
        		trans.gameObject.layer = LayerMask.NameToLayer("InteractionPatterns");
            }
        	
            //immer vom anfang anfangen zu zeichnen bei jedem neuem Touch!
            m_InteractionControl.currentPointToCheck =
            m_InteractionControl.LinesToDraw[m_CurrentDrawIndex].PointsToHit[m_CurrentPointIndex];
            if (m_InteractionControl.currentPointToCheck != null)
            {
                m_InteractionControl.currentPointToCheck.gameObject.layer = LayerMask.NameToLayer("CurrentInteractionPoint");
            }
			
            var screenPos = new Vector2(xPos, yPos);
            
            m_Line.AddPoint(GetWorldPos(screenPos), screenPos);
            // Interaction-started listeners are notified only when a line was re-armed.
            RaiseOnInteractionStarted(this, null);
        }
    }

    /// <summary>
    /// Handler for FingerUp - InputService event
    /// </summary>
    /// <param name="xPos"></param>
    /// <param name="yPos"></param>
    private void DrawModul_OnFingerUp(float xPos, float yPos, float timeHeldDown)
    {
    	// Finger up ends the stroke but keeps the point index; the next finger down resets it.
    	if(m_IsTutorial)
    		return;
    	
        var screenPos = new Vector2(xPos, yPos);
        m_FingerDown = false;
        m_TimeHeldDown = 0;
        m_Line.AddPoint(GetWorldPos(screenPos), screenPos);
        m_Line.Reset();
    }
        
	public override void FinishInteraction()
    {
		// Turns the stir meter off and applies any pending sprite change before handing off to the
		// coroutine that raises the done event.
		if(m_ActionNumberStir != -1){
        	CoreStateMgr.Instance.Cooking.ActivatePerformance(false);
		}
		Debug.LogError("Drawmodul destroy");
		if(!m_GotInvoked){
			Debug.LogError("Change Sprite by destroy");
			InvokeChangeSpriteByCutFinish();
		} else {
			Debug.LogError("Change Sprite wurde ausgeführt");
		}
        StartCoroutine(WaitForEndOfFrameAndAnimationAndFinish(RaiseOnInteractionDone));
    }

    /// <summary>
    /// Waits while a menu is open, then until the tool animation stops, or one frame when there is
    /// no animated tool. It destroys the effect, waits 0.5 s and for menus again, then calls
    /// resultEvent with this and null args.
    /// </summary>
    private IEnumerator WaitForEndOfFrameAndAnimationAndFinish(Action<object, EventArgs> resultEvent)
    {
        while(CoreStateMgr.Instance.Cooking.m_MenuActive){
            yield return new WaitForEndOfFrame();
        }
        if(ToolTransform != null && ToolTransform.animation != null){
            while(ToolTransform.animation.isPlaying){
                yield return new WaitForEndOfFrame();
            }
        } else {
            yield return new WaitForEndOfFrame();
        }
        if(m_EffectTransform != null){
            GameObject.Destroy(m_EffectTransform.gameObject);
        }
        yield return new WaitForSeconds(0.5f);
        while(CoreStateMgr.Instance.Cooking.m_MenuActive){
            yield return new WaitForEndOfFrame();
        }
        resultEvent(this, null);
    }
	
	private void Update(){
        
		if(!m_Initialized)
			return;
		
		// Hold time accumulates each frame while a finger is down.
		if(m_FingerDown)
		{
			m_TimeHeldDown += Time.deltaTime;
		}
		
		
		// Stir mode, outside menus: the feedback label and timer are updated, then the fill is
		// adjusted.
		if(m_ActionNumberStir != -1 && !CoreStateMgr.Instance.Cooking.m_MenuActive){ //Stir
			if(m_SaraFeedback != null && m_FeedbackString != null){
				m_SaraFeedback.GetComponentInChildren<UILabel>().text = m_FeedbackString;
			}
			if(!CoreStateMgr.Instance.Cooking.m_MenuActive){
				m_MinigameCurTimer += Time.deltaTime;
			}
			float sliderValue = m_PerformanceMeterFill.sliderValue;
			float change = 0f;
            // Fetches the meter and face icon again if the reference is missing.
            if(m_PerformanceMeter == null){
                m_PerformanceMeter = CoreStateMgr.Instance.Cooking.m_PerformanceMeter;
                m_SaraFace = m_PerformanceMeter.transform.Find("Image/Icon").GetComponent<UISprite>();
            }
			if(m_PerformanceMeter != null && m_PerformanceMeterFill != null){
				// The fill eases toward the target by 1/30 of the gap each frame; for example,
				// target 0.3 and fill 0.15 add 0.005. Once that step falls below 0.0007 (a gap
				// under 0.021) with the fill at or under 0.95, after more than one round and
				// before completion, the fill drops 0.0007 per frame and the target follows. While
				// great or perfect is held, the fill cannot drop below 0.33 or 0.66.
				if(sliderValue <= m_NextMeterStep){
					change = (m_NextMeterStep-sliderValue)/30;
				}
				if(change >= 0.0007f || sliderValue >= 0.95){
					m_PerformanceMeterFill.sliderValue += change;
				} else {
                    if(!m_Completed && m_MinigameDrawNr > 1 && !m_Scored){
						m_PerformanceMeterFill.sliderValue -= 0.0007f;
						m_NextMeterStep = m_PerformanceMeterFill.sliderValue;
					    if(m_ReachedGreat && m_PerformanceMeterFill.sliderValue <= 0.33f){
						    m_PerformanceMeterFill.sliderValue = 0.33f;
					    }
					    if(m_ReachedPerfect && m_PerformanceMeterFill.sliderValue <= 0.66f){
						    m_PerformanceMeterFill.sliderValue = 0.66f;
					    }
                    }
				}
			}
            sliderValue = m_PerformanceMeterFill.sliderValue;
		    // On first crossing above 0.33 it plays a sound, sets the great face, adds an effect
		    // under the icon and a popup here, and grants half the basic score to the recipe and
		    // the step.
		    if(sliderValue > 0.33f && !m_ReachedGreat){
                AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_feedback_barcombothreshold_1");

				m_SaraFace.spriteName = "Sara_Small_Great";
		    	m_FXGreat = (Transform) GameObject.Instantiate(m_PerformanceGreat, m_SaraFace.transform.position, m_SaraFace.transform.rotation);
                m_FXGreat.parent = m_SaraFace.transform.Find("FX");
                m_FXGreat.localPosition = new Vector3(0f,0f,0f);
                Transform actionGreat = (Transform) GameObject.Instantiate(m_ActionGreat, transform.position, transform.rotation);
                actionGreat.transform.parent = transform;
                m_ReachedGreat = true;
                float tempScore = m_Step.m_BalancingData.GetStepMinigameBasicScore(m_Step.m_StepNo)[m_ActionNumberStir] / 2;
                StartCoroutine(CoreStateMgr.Instance.Cooking.Spawnstars(tempScore, transform));
                m_Recipe.addScore(tempScore);
                m_Step.m_Score += tempScore;
            }
			// The perfect threshold at 0.66 works the same way and grants another half of the
			// basic score.
			if(sliderValue > 0.66f && !m_ReachedPerfect){
                AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_feedback_barcombothreshold_3");

		    	m_SaraFace.spriteName = "Sara_Small_Perfect";
		    	m_FXPerfect = (Transform) GameObject.Instantiate(m_PerformancePerfect, m_SaraFace.transform.position, m_SaraFace.transform.rotation);
                m_FXPerfect.parent = m_SaraFace.transform.Find("FX");
                m_FXPerfect.localPosition = new Vector3(0f,0f,0f);
                Transform actionGreat = (Transform) GameObject.Instantiate(m_ActionPerfect, transform.position, transform.rotation);
                actionGreat.transform.parent = transform;
                m_ReachedPerfect = true;
                float tempScore = m_Step.m_BalancingData.GetStepMinigameBasicScore(m_Step.m_StepNo)[m_ActionNumberStir] / 2;
                StartCoroutine(CoreStateMgr.Instance.Cooking.Spawnstars(tempScore, transform));
                m_Recipe.addScore(tempScore);
                m_Step.m_Score += tempScore;
            }
            // Falling below 0.6 drops perfect and below 0.3 drops great, destroying their effects.
            // These limits sit under the 0.66 and 0.33 triggers, so the state holds within those
            // bands.
            if(sliderValue < 0.6f && m_ReachedPerfect){
            	m_SaraFace.spriteName = "Sara_Small_Great";
                m_ReachedPerfect = false;
                GameObject.Destroy(m_FXPerfect.gameObject);
            }
            if(sliderValue < 0.3f && m_ReachedGreat){
            	m_SaraFace.spriteName = "Sara_Small_Good";
                m_ReachedGreat = false;
                GameObject.Destroy(m_FXGreat.gameObject);
            }
            // A fill above 0.95 ends the game once with the top threshold sound; otherwise running
            // past the time limit ends it.
            if(sliderValue > 0.95 && !m_ReachedEnd && !m_Completed){
            	m_ReachedEnd = true;
                AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_feedback_barcombothreshold_5");
                StartCoroutine(endMiniGame());                
            } else if(m_MinigameCurTimer > m_MinigameMaxTimer && !m_Completed){
            	StartCoroutine(endMiniGame());
			}
		}
		// Slice mode counts time outside menus and refreshes the feedback label. With anything but
		// exactly one touch, the tool is parked at (-70,-250,-250). With one touch it follows the
		// raycast hit under the mouse position at z -250, offset by -70 in y, and by +130 in x
		// when the tool has a "Grip/Slice_Horizontal_Grip" child.
		if(m_ActionNumberSlice != -1){
			if(!CoreStateMgr.Instance.Cooking.m_MenuActive){
				m_MinigameCurTimer += Time.deltaTime;
			}
			if(m_SaraFeedback != null && m_FeedbackString != null){
				m_SaraFeedback.GetComponentInChildren<UILabel>().text = m_FeedbackString;
			}
            if(Input.touchCount != 1) {
            	ToolTransform.position = new Vector3(-70,-250,-250);
            } else if(ToolTransform.Find("Grip/Slice_Horizontal_Grip") != null){
                Ray ray = UnityEngine.Camera.mainCamera.ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                if(Physics.Raycast(ray, out hit)){
                    m_ToolTransform.position = new Vector3(hit.point.x+130,hit.point.y-70,-250);
                }
            } else {
                Ray ray = UnityEngine.Camera.mainCamera.ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                if(Physics.Raycast(ray, out hit)){
                    m_ToolTransform.position = new Vector3(hit.point.x,hit.point.y-70,-250);
                }
            }
		}
		
        //Vorgefertigte fürs umschaufeln, übernehmen können sie andere falls benötigt
		if(m_EffectTransform != null && ToolTransform != null && ToolTransform.animation != null && ToolTransform.animation.isPlaying){
			// While the tool animation plays, the effect is shown and fill-type assets rotate
			// their content. Once the animation stops, the effect is hidden and the rotation
			// stops.
			if(!m_EffectTransform.gameObject.active){
				m_EffectTransform.gameObject.SetActiveRecursively(true);
			}
			
			foreach(ItemAssetController asset in m_AssetController.GetComponentsInChildren<ItemAssetController>()){
				if(asset.KitchenObjectData.Consitency == KitchenObjectConsitency.Fill){
					asset.RotateContent(true);
				}
			}
		} else if(m_EffectTransform != null && m_EffectTransform.gameObject.active){
			m_EffectTransform.gameObject.SetActiveRecursively(false);
			foreach(ItemAssetController asset in m_AssetController.GetComponentsInChildren<ItemAssetController>()){
				if(asset.KitchenObjectData.Consitency == KitchenObjectConsitency.Fill){
					asset.RotateContent(false);
				}
			}
		}
	}
	
	/// <summary>
	/// Called every 0.05 s, it adds 1/(limit·20) each tick, so the timer slider reaches 1 after the
	/// limit in seconds spent outside menus; a 10 s limit adds 0.005 per tick over 200 ticks. After
	/// completion each tick schedules Stopfillmeter in 1.25 s, and the first of those to run
	/// cancels the repeating call.
	/// </summary>
	private void FillTimerMeter(){
        if(!CoreStateMgr.Instance.Cooking.m_MenuActive && !m_Completed){
            m_PerformanceMeterTimer.sliderValue += (1f/(((float)m_MinigameMaxTimer)*20));
        } else if(m_Completed){
        	Invoke("Stopfillmeter",1.25f);
        }
	}
	
	private void Stopfillmeter(){
		// Ends the repeating FillTimerMeter call started in StartModul.
		CancelInvoke("FillTimerMeter");
	}
	
    #region Events

    /// <summary>
    /// Event data for OnDrawPartDone, carrying the transform of the line just finished.
    /// </summary>
    public class DrawModuleInfo : EventArgs
    {
        public DrawModuleInfo(Transform currentDrawLine)
        {
            CurrentLine = currentDrawLine;
        }

        [FriendlyName("CurrentLine", "The Current Line Parent Transform"), SocketState(true, false)]
        public Transform CurrentLine { get; set; }
    }

    /// <summary>
    /// Signature of OnDrawPartDone handlers, which receive the sender and the finished line's data.
    /// </summary>
    public delegate void DrawModuleEventHandler(object sender, DrawModuleInfo args);
    #endregion
	
}
