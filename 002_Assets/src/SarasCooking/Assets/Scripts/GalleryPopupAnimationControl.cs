/*
 * Plays the Enter clip on the gallery popup and on its delete button together.
 */
using UnityEngine;

public class GalleryPopupAnimationControl : MonoBehaviour {
	
	public Animation m_GalleryPopupAnim;
	public Animation m_GalleryPopupDeleteAnim;
	
	
	public void StartAnimationInstant()
	{
		m_GalleryPopupAnim.Play("Enter");
		m_GalleryPopupDeleteAnim.Play("Enter");
	}
	
}
