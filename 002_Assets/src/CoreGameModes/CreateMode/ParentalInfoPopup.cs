/*
 * Plays the popup's entry animations and registers its root with the scene manager, accepting a
 * leave request only after the full entry animation ends; leaving plays the exit animation, then
 * unregisters the popup, replays the main menu's entry animation and destroys the popup.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ParentalInfoPopup : MonoBehaviour 
{
    public Animation m_FullAnim;
    public Animation m_ButtonAnim;

    private bool m_EnableButton;

    void Awake()
    {
		m_ButtonAnim.Play("Enter");
		m_FullAnim.Play("Enter_Left");
		StartCoroutine(EnableBackButton());
        SceneMgr.Instance.LoadedMenuSceneRoots.Add("ParentalInfo", this.gameObject);
        m_EnableButton = false;
    }
	
	IEnumerator EnableBackButton()
	{	
		yield return new WaitForSeconds(m_FullAnim["Enter_Left"].length);
       m_EnableButton = true;
	}
	
	public void Leave()
	{	
        // Calls are ignored until EnableBackButton has waited out the entry animation.
        if (m_EnableButton)
        {
		    m_FullAnim.Play("Leave_Left");
		    StartCoroutine(BackToMainMenu());		
        }
	}
	
	
	IEnumerator BackToMainMenu()
	{
		yield return new WaitForSeconds(m_FullAnim["Leave_Left"].length);
        SceneMgr.Instance.LoadedMenuSceneRoots.Remove("ParentalInfo");
        GameObject.Find("/GameRoot/Scenes/Main").GetComponent<MainStateMgr>().m_MainAnim.Play("Enter_Right");		
		Destroy(this.gameObject);
	}
}
