/*
 * Yes/no popup that confirms either leaving or restarting a cooking session, or a reset in
 * decoration mode. Awake registers it under "ConfirmationPopUp" and picks the mode by whether a
 * DecorationStateMgr instance exists. Start sets the label and plays Enter, and the buttons are
 * ignored until that clip has finished. Both buttons end in Close, which plays Leave, unlocks the
 * owning manager's buttons and destroys the popup once Leave is over, removing its registry entry.
 */
using UnityEngine;

public class ConfimationPopupControl : MonoBehaviour 
{

    public Animation m_MainAnim;
    public UILabel m_Label;

    public bool m_ButtonsEnabled;

    private CookingStateManager m_CookingStateMgr;
    private bool DecoResetScene;

    void Awake()
    {
        transform.parent = CoreStateMgr.Instance.SceneRoot;

        SceneMgr.Instance.LoadedMenuSceneRoots.Add("ConfirmationPopUp",gameObject);
        CameraMgr.Instance.AddAllCameras();
        m_CookingStateMgr = CoreStateMgr.Instance.Cooking;

        // A live DecorationStateMgr selects reset mode; otherwise the cooking manager's
        // m_LeaveState drives both the text and the Yes action.
        if(DecorationStateMgr.Instance != null)
        {
            DecoResetScene = true;
            DecorationStateMgr.Instance.m_EnableButtons = false;
        }
    }

	// Use this for initialization
	void Start () 
    {
        if(!DecoResetScene)
        {
            m_CookingStateMgr.m_EnableButtons = false;
            // Menu and RecipeSelection show the leave warning; every other leave state, Restart
            // and None included, shows the restart warning.
            if(m_CookingStateMgr.m_LeaveState == CookingStateManager.LeavePauseState.Menu || m_CookingStateMgr.m_LeaveState == CookingStateManager.LeavePauseState.RecipeSelection)
                m_Label.text = LocaHelper.Tr("pc_txt_warningleave");
            else
                m_Label.text = LocaHelper.Tr("pc_txt_warningrestart");
        }
        else
             m_Label.text = LocaHelper.Tr("gen_txt_decomode_resetwarning");

        m_MainAnim.Play("Enter");
        // Buttons unlock only after the Enter clip's length, so taps during the entry animation do
        // nothing.
        Invoke("EnableButtons",m_MainAnim.GetClip("Enter").length);
	}

    private void EnableButtons()
    {
        m_ButtonsEnabled = true;
    }

    public void YesButtonClicked()
    {
        if(m_ButtonsEnabled)
        {
            if(!DecoResetScene)
            {
                // A leave state of None matches no case, so Yes then only closes the popup.
                switch(m_CookingStateMgr.m_LeaveState)
                {
                    case CookingStateManager.LeavePauseState.Restart:
                        {
                            m_CookingStateMgr.RestartButtonConfirmed();
                            break;
                        }
                    case CookingStateManager.LeavePauseState.Menu:
                        {
                            m_CookingStateMgr.MenuButtonConfirmed();
                            break;
                        }
                    case CookingStateManager.LeavePauseState.RecipeSelection:
                        {
                            m_CookingStateMgr.RecipeButtonConfirmed();
                            break;
                        }
                }
            }
            else
            {
                DecorationStateMgr.Instance.Reset();
                DecorationStateMgr.Instance.m_EnableButtons = true;
            }

            Close();
        }
    }

    public void NoButtonClicked()
    {
        if(m_ButtonsEnabled)
        {
            // Setting the state back to None drops the pending choice in the cooking manager.
            if(!DecoResetScene)
                m_CookingStateMgr.m_LeaveState = CookingStateManager.LeavePauseState.None;

            Close();
        }
    }

    private void Close()
    {
        m_MainAnim.Play("Leave");

        if(!DecoResetScene)
            m_CookingStateMgr.m_EnableButtons = true;
        else
            DecorationStateMgr.Instance.m_EnableButtons = true;

        // Destruction waits for the Leave clip's length so the exit animation can play out.
        Invoke("InvokeDestroy",m_MainAnim.GetClip("Leave").length);
    }

    private void InvokeDestroy()
    {
        SceneMgr.Instance.LoadedMenuSceneRoots.Remove("ConfirmationPopUp");
        Destroy(gameObject);
    }
}
