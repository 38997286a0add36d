/*
 * Delete button for the gallery. Start polls each frame until GalleryStateMgr has a DeletePopup
 * registered, which happens in DeletePopup.Awake after its scene loads additively, and then caches
 * it. A click opens the popup only while at least one page indicator exists.
 */
using UnityEngine;
using System.Collections;

public class DeletePicture : MonoBehaviour
{
	public GameObject m_Picture;
	public DeletePopup m_DeletePopup;
    public GalleryStateMgr m_GalleryStateMgr;


    private IEnumerator Start()
    {
        while(GalleryStateMgr.Instance.m_DeletePopup == null)
        {
                yield return new WaitForEndOfFrame();
        }
                m_DeletePopup = GalleryStateMgr.Instance.m_DeletePopup;
                  
        // The gallery manager is taken from CoreStateMgr and not from GalleryStateMgr.Instance.
        m_GalleryStateMgr = CoreStateMgr.Instance.m_GalleryStateMgr;
    }
	void OnClick()
	{
        if (m_GalleryStateMgr.GetCount() != 0) { 
            m_DeletePopup.EnterPopup();
        }
    }
}
