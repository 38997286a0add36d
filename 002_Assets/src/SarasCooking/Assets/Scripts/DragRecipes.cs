/*
 * Turns horizontal drags on the recipe list into arrow clicks on the RecipeSelectionAnimControl
 * found under the scene root. Faster drags produce shorter scroll times.
 */
using UnityEngine;

public class DragRecipes : MonoBehaviour
{
	
	private RecipeSelectionAnimControl manager;
	
	private bool m_IsDragging;
	
	
/// <summary>
/// This is a field, so it carries over between drags. After a 200 drag sets 0.3, a later 30 drag
/// passes no threshold and still uses 0.3.
/// </summary>
float scrollTime = 0.5f;
	
	// Use this for initialization
	void Awake () {
	
	// If no control is found, the only result is a logged error.
	manager = ((Transform)CoreStateMgr.Instance.SceneRoot).GetComponentInChildren<RecipeSelectionAnimControl>();
		if(manager == null)
			Debug.LogError("Error in Recipe List: NO RecipeSelectionAnimControl found!");
	}
	
	void OnDrag (Vector2 delta)
	{
		
		// A rightward drag of more than 25 goes back one step, and only while the left arrow
		// renders and buttons are enabled.
		if (delta.x > 25f && manager.m_ArrowLeft.GetComponent<Renderer>().enabled == true && manager.m_EnableButtons==true)
		{
			// The thresholds apply in order and each can override the last: 160 sets 0.4 and then
			// 0.3, and 230 ends at 0.15.
			if(delta.x > 50.0f) {scrollTime = 0.4f;}
			if(delta.x > 150.0f) {scrollTime = 0.3f;}
			if(delta.x > 220.0f) {scrollTime = 0.15f;}
			
			manager.m_ScrollTime = scrollTime;
			
			manager.ArrowLeftClicked();
		}
		
		else if (delta.x < -25f && manager.m_ArrowRight.GetComponent<Renderer>().enabled == true && manager.m_EnableButtons==true)
		{
			
			if(delta.x < -50.0f) {scrollTime = 0.4f;}
			if(delta.x < -150.0f) {scrollTime = 0.3f;}
			if(delta.x < -220.0f) {scrollTime = 0.15f;}
				manager.m_ScrollTime = scrollTime;
				
			manager.ArrowRightClicked();
		}
	}
}
