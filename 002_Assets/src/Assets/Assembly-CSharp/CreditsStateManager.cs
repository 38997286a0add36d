/*
 * Runs the credits screen from entry animation to teardown. Awake parents the object under the
 * scene root and registers it as "Credits". Start plays the details entry, and once that clip ends
 * the back button enters and input is turned on. Pressing back or Escape plays the leave
 * animations, hands control back to the registered "Options" menu, and destroys the screen once
 * the details leave clip has finished.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;


public class CreditsStateManager : MonoBehaviour
{
	/// <summary>
	/// Gates both the Escape key and the back button. It is set only once the back button has
	/// entered and is cleared on the first leave request.
	/// </summary>
	private bool m_ButtonsEnabled;

	public Animation m_CreditsDetailAnim;
	public Animation m_CharacterAnim;
	public Animation m_BackButtonAnim;

	private void Awake()
	{
		transform.parent = CoreStateMgr.Instance.SceneRoot;
		SceneMgr.Instance.LoadedMenuSceneRoots.Add("Credits", gameObject);
		CameraMgr.Instance.AddAllCameras();
	}

	private void Update()
	{
		// Escape goes through the same guarded path as the on-screen button, so it is ignored
		// until the intro has finished.
		if (m_ButtonsEnabled && Input.GetKeyUp(KeyCode.Escape))
		{
			BackButtonClicked();
		}
	}

	private void Start()
	{
		StartIntro();
	}

	private void StartIntro()
	{
		m_CreditsDetailAnim.Play("Enter_Right");
		// Invoke takes a method name, so renaming BackButtonEnter silently breaks this delayed
		// call. The delay equals the clip length, so the button appears just as the details finish
		// entering.
		Invoke("BackButtonEnter", m_CreditsDetailAnim.GetClip("Enter_Right").length);
	}

	private void CharacterEnter()
	{
		m_CharacterAnim.Play("Enter");
		Invoke("BackButtonEnter", m_CharacterAnim.GetClip("Enter").length);
	}

	private void BackButtonEnter()
	{
		m_BackButtonAnim.Play("Enter");
		m_ButtonsEnabled = true;
	}

	public void BackButtonClicked()
	{
		if (m_ButtonsEnabled)
		{
			// Clearing the flag before leaving makes repeated clicks or Escape presses start the
			// leave sequence only once.
			m_ButtonsEnabled = false;
			StartLeave();
		}
	}

	private void StartLeave()
	{
		m_BackButtonAnim.Play("Leave");
		m_CreditsDetailAnim.Play("Leave_Right");

		GameObject pauseMenu;
		// The options menu is looked up through the shared registry by its "Options" key and is
		// told to re-enable itself while the credits slide out.
		SceneMgr.Instance.LoadedMenuSceneRoots.TryGetValue("Options", out pauseMenu);
		pauseMenu.GetComponent<OptionsStateManager>().EnableMenuAfterCredits();

		Invoke("CleanUp", m_CreditsDetailAnim.GetClip("Leave_Right").length);
	}

	private void CharacterLeave()
	{
		m_CharacterAnim.Play("Leave");
		m_CreditsDetailAnim.Play("Leave_Right");

		GameObject pauseMenu;
		SceneMgr.Instance.LoadedMenuSceneRoots.TryGetValue("Options", out pauseMenu);
		pauseMenu.GetComponent<OptionsStateManager>().EnableMenuAfterCredits();

		Invoke("CleanUp", m_CreditsDetailAnim.GetClip("Leave_Right").length);
	}

	private void CleanUp()
	{
		// Removing the "Credits" key frees it, so the next credits instance can register in Awake.
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Credits");
		Destroy(gameObject);
	}
}
