/*
 * Runs one cooking step. Init builds a RecipeAction for each balancing action. Start loads the
 * step's scene and waits for OnSceneLoaded, which fills the scene and starts the first action
 * unless the step is blocked. Each action's completion calls GoToNextAction, so actions run
 * strictly one after another. After the last action, the step either schedules the next transition
 * or, on the final step, starts scoring, and it fires OnCompleted after the scene switch delay.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Bellanor.SarasCookingClass.Localization;


public class RecipeStep
{
    public bool m_IsLastStep;
    public bool m_Blocked;

    public event Action OnCompleted;

    public RecipeStepBalancingData m_BalancingData { get; set; }
    public List<RecipeAction> m_RecipeActions { get; set; }
    public float m_Score { get; set; }
    public DateTime m_StartTime { get; set; }
    public DateTime m_EndTime { get; set; }
    public int m_Combo { get; set; }
    public int m_StepNo { get; set; }

    /// <summary>
    /// -1 means no action has started yet; GoToNextAction increments before indexing, so the first
    /// action run is index 0.
    /// </summary>
    public int m_CurrentActionIndex = -1;

    public void Init(RecipeStepBalancingData step)
    {
        m_BalancingData = step;
        m_RecipeActions = new List<RecipeAction>();
        m_CurrentActionIndex = -1;
        m_StartTime = DateTime.MinValue;
        // Init resets the action list, index, combo and start time, so a step can be initialised
        // again.
        m_Combo = 1;

        foreach (RecipeActionBalancingData a in m_BalancingData.GetRecipeActions())
        {
            RecipeAction action = new RecipeAction();
            action.Init(a);

            m_RecipeActions.Add(action);
        }
    }

    internal void Start()
    {
        CoreStateMgr.Instance.Cooking.RemoveScoreBarCounterSafe();

        Debug.Log(m_BalancingData.NameId + " Start");

        GuideMgr.ShowStepInfos(m_BalancingData);
        SceneMgr.Instance.GoToScene(m_BalancingData.SceneId);

        // Removing the handler before adding it keeps repeated Start calls from subscribing twice,
        // and the handler removes itself, so it runs once per load.
        SceneMgr.Instance.OnSceneLoaded -= OnSceneLoaded;
        SceneMgr.Instance.OnSceneLoaded += OnSceneLoaded;
        CoreStateMgr.Instance.CalculateActivePartInLoadingBar();
    }

    void OnSceneLoaded()
    {
        SceneMgr.Instance.OnSceneLoaded -= OnSceneLoaded;

        Debug.Log("Test: " + m_BalancingData.NameId);
        SceneMgr.Instance.FillScene(m_BalancingData.GetScenePositions());

        if (m_Blocked)
        {
            // do nothing
        }
        else
            GoToNextAction();
    }

    public void GoToNextAction()
    {
        // While the cooking menu is open, the call does nothing and the index does not move, so a
        // later call resumes at the same action.
        if (!CoreStateMgr.Instance.Cooking.m_MenuActive)
        {
            m_CurrentActionIndex++;
            if (m_RecipeActions != null && m_RecipeActions.Count > m_CurrentActionIndex)
            {
                // The same remove-then-add pattern prevents a double subscription when an action
                // is reached again.
                m_RecipeActions[m_CurrentActionIndex].OnCompleted -= OnActionCompleted;
                m_RecipeActions[m_CurrentActionIndex].OnCompleted += OnActionCompleted;
                m_RecipeActions[m_CurrentActionIndex].Start();
            }
            else
            {
                if (m_RecipeActions == null)
                    Debug.LogError("m_RecipeActions is null");

                GuideMgr.ShowStepCompleted();

                List<Action> actions = new List<Action>();

                // OnCompleted's handlers are captured now and run later through DelayActions,
                // after SceneSwitchDelayInSec.
                if (OnCompleted != null)
                    actions.Add(OnCompleted);

                if (!m_IsLastStep)
                {
                    UIAtlasMgr.Instance.UnloadAtlasesAndLoadMenuAtlases();
                    CoreStateMgr.Instance.Cooking.doApperture = true;
                    // Timed so the loading animation's Enter clip ends together with the scene
                    // switch delay, e.g. a 2 s delay and a 0.5 s clip give a 1.5 s wait.
                    CoreStateMgr.Instance.Invoke("DoApperture", (SceneMgr.Instance.SceneSwitchDelayInSec - CoreStateMgr.Instance.LoadingAnim.GetClip("Enter").length));
                }
                else
                {
                    CoreStateMgr.Instance.Cooking.PartScoringStart();
                }                
               

                GameObjectMgr.Instance.DelayActions(actions, SceneMgr.Instance.SceneSwitchDelayInSec);
            }
        }
    }

    void OnActionCompleted()
    {
        // Unsubscribes from the finished action before moving on.
        m_RecipeActions[m_CurrentActionIndex].OnCompleted -= OnActionCompleted;
        GoToNextAction();
    }

    public void DetachListener()
    {
        SceneMgr.Instance.OnSceneLoaded -= OnSceneLoaded;
    }
}
