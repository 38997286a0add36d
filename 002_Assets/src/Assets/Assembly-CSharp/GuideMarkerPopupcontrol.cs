/*
 * Shows a yes/no popup during cooking about turning off guide markers. Awake registers the popup
 * under "GuideMarkerPopUp" and caches the cooking state manager. Start blocks the cooking buttons
 * and plays the entry animation, and this popup's own buttons only work once that clip ends.
 * Either answer records in the profile that the popup was shown, and "yes" also switches the
 * marker setting off. Close then gives the buttons back to cooking and destroys the popup after
 * its leave animation.
 */
using System.Collections.Generic;
using UnityEngine;

public class GuideMarkerPopupcontrol : MonoBehaviour
{
    public Animation m_MainAnim;
    public UILabel m_Label;
    public bool m_ButtonsEnabled = false;

    private CookingStateManager m_CookingStateMgr;

    private void Awake()
    {
	 	transform.parent = CoreStateMgr.Instance.SceneRoot;
	    SceneMgr.Instance.LoadedMenuSceneRoots.Add("GuideMarkerPopUp", gameObject);
	    CameraMgr.Instance.AddAllCameras();
		// Cached so that Start and Close toggle the same cooking manager's button flag.
		m_CookingStateMgr = CoreStateMgr.Instance.Cooking;
    }

    private void Start()
    {
		// Cooking input stays blocked from here until Close, so the player must answer.
		m_CookingStateMgr.m_EnableButtons = false;
		m_Label.text = LocaHelper.Tr("pg_txt_disablemarker");
		m_MainAnim.Play("Enter");
		// Answers are ignored until the Enter clip has played fully.
		Invoke("EnableButtons", m_MainAnim.GetClip("Enter").length);
    }

    private void EnableButtons()
    {
        m_ButtonsEnabled = true;
    }

    public void YesButtonClicked()
    {
        if (m_ButtonsEnabled == true)
        {
			// The setting is stored as the enum's name string, which is "Off".
			ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings = GuidMarkerSetting.Off.ToString();
			ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerPopup = true;
			ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
            Close();
        }
    }
	
    public void NoButtonClicked()
    {
        if (m_ButtonsEnabled == true)
        {
			// "No" leaves the marker setting unchanged and only marks the popup as shown.
			ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerPopup = true;
			ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
            Close();
        }
    }

    private void Close()
    {
		m_MainAnim.Play("Leave");
		// Cooking buttons come back as the leave animation starts, not after the popup is
		// destroyed.
		m_CookingStateMgr.m_EnableButtons = true;
		Invoke("InvokeDestroy", m_MainAnim.GetClip("Leave").length);
    }

    private void InvokeDestroy()
    {
		// Removing the key lets a later popup register under the same name.
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove("GuideMarkerPopUp");
		Destroy(gameObject);
    }
}
