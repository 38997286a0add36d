/*
 * Maps horizontal drags over the gallery to arrow clicks. A rightward drag goes to the previous
 * page and a leftward drag to the next one. The manager's m_IsDragging flag allows one page change
 * per gesture until ArrowCountUpdate clears it.
 */
using UnityEngine;

public class GalleryDragControl : MonoBehaviour
{
	
	
	public GalleryStateMgr manager;

	
	void OnDrag (Vector2 delta)
	{
		if (delta.x > 25f && manager.m_IsDragging == false && manager.m_ArrowLeft.active == true)
		{
			manager.LeftArrowClicked();
			manager.m_IsDragging=true;
		}
		
		else if (delta.x < -25f && manager.m_IsDragging == false && manager.m_ArrowRight.active == true)
		{
			manager.RightArrowClicked();
			manager.m_IsDragging=true;
		}
	}
}
