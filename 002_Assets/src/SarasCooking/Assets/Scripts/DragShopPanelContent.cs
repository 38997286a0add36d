/*
 * Drag-to-scroll for shop panel content, using the ShopMgr that Init hands in, so Init must run
 * before any drag. Thresholds are 50, 80 and 140, and an arrow only counts when its GameObject is
 * active. Each accepted drag sets the manager's dragging flag, and further drag events are ignored
 * until that flag is cleared.
 */
using UnityEngine;

public class DragShopPanelContent : MonoBehaviour 
{
	
	private ShopMgr manager;
	private bool m_IsDragging;
		
	/// <summary>
	/// This value persists across drags: a drag of 26 keeps whatever the previous drag set.
	/// </summary>
	float scrollTime = 0.5f;
	
	public void Init(ShopMgr mgr)
	{
		manager = mgr;
	}

	void OnDrag (Vector2 delta)
	{
		
		if (delta.x > 25f && manager.m_ArrowLeft.gameObject.activeSelf == true && manager.isDragging()==false)
		{
			if(delta.x > 50.0f) {scrollTime = 0.4f;}
			// The checks run in order, so 100 sets 0.4 and then 0.3.
			if(delta.x > 80.0f) {scrollTime = 0.3f;}
			if(delta.x > 140.0f) {scrollTime = 0.15f;}
			
			manager.setScrollTime(scrollTime);
			
			manager.ArrowLeftClicked();
			manager.setDragging(true);
		}
		
		else if (delta.x < -25f && manager.m_ArrowRight.gameObject.activeSelf == true && manager.isDragging()==false)
		{
			
			if(delta.x < -50.0f) {scrollTime = 0.4f;}
			if(delta.x < -80.0f) {scrollTime = 0.3f;}
			if(delta.x < -140.0f) {scrollTime = 0.15f;}
				manager.setScrollTime(scrollTime);
				
			manager.ArrowRightClicked();
			manager.setDragging(true);
		}
	}
}
