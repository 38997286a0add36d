/*
 * Plays the gallery screen's legacy animation clips by name: the opening entry, leaving and
 * re-entering for the list, back button and counter, and page scrolls. A scroll coroutine plays
 * the list's exit clip and waits for that clip's length. It then calls GalleryStateMgr.SwitchPage,
 * which frees the old texture and loads the current page. Finally it plays the entry clip from the
 * opposite side, so the new picture slides in.
 */
using UnityEngine;

public class GalleryAnimationControl : MonoBehaviour {
	
	public Animation m_BackButtonAnim;
	public Animation m_GalleryScreenAnim;
	public Animation m_GalleryListAnim;
	public Animation m_GalleryCounter;
	public Animation m_PageIndicatorAnimation;
	
	public UIButtonPlayAnimation m_BackButton;
	
	
	public void StartAnimationInstant()
	{
		m_GalleryScreenAnim.Play("Enter_Right");
		m_BackButtonAnim.Play("Enter");
		m_PageIndicatorAnimation.Play("Enter");
		
	}
	
	public void LeaveAll()
	{
		m_BackButtonAnim.Play("Leave");
		m_GalleryListAnim.Play("Leave");
		m_GalleryCounter.Play("Leave");
		
		
	}
	
	public void EnterAll()
	{
		m_BackButtonAnim.Play("Enter");
		m_GalleryListAnim.Play("Enter");
		m_GalleryCounter.Play("Enter");
	}
	
	private System.Collections.IEnumerator eScrollLeft()
	{
		m_GalleryListAnim.Play("Leave_Left");
                 	 
        // Because the wait uses the clip's own length, SwitchPage runs only once the list has
        // fully left.
        yield return new WaitForSeconds(m_GalleryListAnim["Leave_Left"].length);

			GalleryStateMgr.Instance.SwitchPage();
        	m_GalleryListAnim.Play("Enter_Right");
	}
	
	/// <summary>
	/// GalleryStateMgr calls this when moving to a higher page and after a deletion.
	/// </summary>
	public void ScrollLeft()
	{
		StartCoroutine(eScrollLeft());
	}
	
	private System.Collections.IEnumerator eScrollRight()
	{
		m_GalleryListAnim.Play("Leave_Right");
                 	 
        yield return new WaitForSeconds(m_GalleryListAnim["Leave_Right"].length);

			GalleryStateMgr.Instance.SwitchPage();
        	m_GalleryListAnim.Play("Enter_Left");
	}
	
	/// <summary>
	/// GalleryStateMgr calls this when moving to a lower page.
	/// </summary>
	public void ScrollRight()
	{
		StartCoroutine(eScrollRight());
	}	
}
