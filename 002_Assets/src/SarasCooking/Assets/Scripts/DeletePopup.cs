/*
 * Delete confirmation popup that is loaded as its own scene. Awake parents it under the gallery
 * manager and registers it there, and that registration ends DeletePicture's polling loop.
 * EnterPopup only plays the popup's Enter clip. Yes deletes the current picture through the
 * gallery manager and then plays Leave, while No only plays Leave.
 */
using UnityEngine;

public class DeletePopup : MonoBehaviour
{
	public DeletePicture m_DeletePicture;
	
	public Animation DeletePopupAnim;
	public Animation YesButtonAnim;
	public Animation NoButtonAnim;
	
	public UIButtonPlayAnimation m_YesButton;
	public UIButtonPlayAnimation m_NoButton;
	
	
	public void Awake()
	{
		// Set anchor
		transform.parent=CoreStateMgr.Instance.m_GalleryStateMgr.transform;
		
		CoreStateMgr.Instance.m_GalleryStateMgr.m_DeletePopup=this;
		
		// This reads whatever DeletePicture reference the gallery manager holds at the moment this
		// Awake runs.
		m_DeletePicture=GalleryStateMgr.Instance.m_DeletePicture;
	}
	
	public void EnterPopup()
	{
		// The legacy .animation shortcut reaches the Animation component on the same GameObject as
		// DeletePopupAnim.
		DeletePopupAnim.animation.Play("Enter");
	}
	
	public void YesButtonClicked()
	{
		CoreStateMgr.Instance.m_GalleryStateMgr.DeletePicture();
		DeletePopupAnim.animation.Play("Leave");
	}
	
	public void NoButtonClicked()
	{
		DeletePopupAnim.animation.Play("Leave");
	}
}
