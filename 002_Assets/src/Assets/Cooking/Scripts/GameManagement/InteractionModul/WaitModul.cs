/*
 * Runs a timed wait step on the cooking screen. Start either begins the wait directly or, until
 * the wait tutorial is done, first shows that tutorial and points its continue button at
 * StartModul. StartModul hands the deadline and itself to the cooking timer and enables wait
 * clicks 2.5 s later through AddHandler.
 */
using UnityEngine;

public class WaitModul : IInteractionModul
{
    public float m_TimeToWait = 2f;
    public bool m_EnableTimer;
    bool m_TapAllowed;
    void Awake()
    {
        
    }

    public override void Init(InteractionModulBalancingData balancing)
    {
        base.Init(balancing);
    }

    void Start()
    {
        //If true, the wait time will be played normally, if not it will be played as a tutorial to teach the player that he can skip wait time
        if (!PlayerOperations.IsWaitingTutorialDone())
        {
            CoreStateMgr.Instance.Cooking.m_TutorialStepsFather.Find("InteractionGuide_Tutorial_Wait").gameObject.SetActive(true);
            CoreStateMgr.Instance.Cooking.m_TutorialStepsFather.Find("InteractionGuide_Tutorial_Wait/Icons/3_WaitTimer/Animation/Timer/Animation/FX/FX_Warning").GetComponent<ParticleSystem>().Play();
            //Setup overlay
            CoreStateMgr.Instance.Overlay.SetActive(true);
            // The pause menu and score bar leave while the tutorial is shown and re-enter in
            // StartModul.
            CoreStateMgr.Instance.Cooking.m_MenuPauseAnim.Play("Leave");
            CoreStateMgr.Instance.Cooking.m_Scorebar.Play("Leave");

            //Setup tutorial continue button
            var anim = CoreStateMgr.Instance.Cooking.m_TutorialContinueButton;
            anim.Play("Enter");
            var button = anim.transform.Find("Button_Small").GetComponent<ButtonClicked>();
            button.m_GameObjectToCall = this.gameObject;
            // The button calls the method by this name on this object; the string must match
            // StartModul, while typeof keeps the script name in step with the class.
            button.m_MethodToCall = "StartModul";
            button.m_ScriptToCall = typeof(WaitModul).Name;
        }
        else
        {
            StartModul();
        }
    }

    public void StartModul()
    {
        // The tutorial teardown runs once: the flag is set and the profile saved, so later wait
        // steps skip it.
        if (!PlayerOperations.IsWaitingTutorialDone())
        {
            AudioMgr.Instance.PlayWorkingSoundOneShot("Game-OK");
            CoreStateMgr.Instance.Cooking.m_TutorialStepsFather.Find("InteractionGuide_Tutorial_Wait").gameObject.SetActive(false);
            CoreStateMgr.Instance.Overlay.SetActive(false);
            CoreStateMgr.Instance.Cooking.m_TutorialContinueButton.Play("Leave");
            CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("ScoreGained/Animation").GetComponent<Animation>().Play("GainScore_Out");
            CoreStateMgr.Instance.Cooking.m_MenuPauseAnim.Play("Enter");
            CoreStateMgr.Instance.Cooking.m_Scorebar.Play("Enter");
            PlayerOperations.WaitingTutorialFinished();
            ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
        }
        // Invoke looks the method up by name, so renaming AddHandler breaks the delayed unlock.
        Invoke("AddHandler", 2.5f);
        // Absolute deadline: a 5 s wait started at 20 s gives 25.
        m_TimeToWait = m_BalancingData.WaitTimeInSec + Time.realtimeSinceStartup;
        m_IsDone = true;
        CoreStateMgr.Instance.Cooking.InitWaitTimer(m_BalancingData.RecipeWaitTimeInSec, m_BalancingData.WaitTimeInSec, m_TimeToWait, this);
        m_EnableTimer = true;
        // Clicks stay off until AddHandler turns them back on.
        CoreStateMgr.Instance.Cooking.AllowWaitClick(false);
    }
    
    private void OnDestroy()
    {
        Debug.LogError("Wait Module Destroyed");
        RemoveHandler();
    }

    

    private void OnDisable()
    {
        RemoveHandler();
    }

    private void AddHandler()
    {
        Debug.Log("Wait module allows finger input now");
        m_TapAllowed = true;
        CoreStateMgr.Instance.Cooking.AllowWaitClick(true);
    }

    private void RemoveHandler()
    {
        m_TapAllowed = false;
    }
}
