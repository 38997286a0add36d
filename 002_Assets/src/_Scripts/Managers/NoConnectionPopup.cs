/*
 * Plays Enter on Awake. DestroyPopup re-enables buttons on the main menu and, if loaded, on recipe
 * selection, then hides CoreStateMgr's overlay at z -480 and destroys the popup.
 */
using UnityEngine;

public class NoConnectionPopup : MonoBehaviour {

	public Animation anim;
	
	void Awake()
	{	
		anim.Play("Enter");
	}
	
	public void DestroyPopup()
	{
		GameObject.Find("/GameRoot/Scenes/Main/Menu_Main").GetComponent<MainMenuAnimationControl>().m_EnableButtons = true;

	    var rSel = GameObject.Find("/GameRoot/Scenes/Cookbook/2_Menu_RecipeSelection");
	    if (rSel != null)
	    {
            GameObject.Find("/GameRoot/Scenes/Cookbook/2_Menu_RecipeSelection").GetComponent<RecipeSelectionAnimControl>().m_EnableButtons = true;
	    }

		CoreStateMgr.Instance.Overlay.SetActive(false);
		CoreStateMgr.Instance.Overlay.transform.localPosition = new Vector3(CoreStateMgr.Instance.Overlay.transform.localPosition.x,CoreStateMgr.Instance.Overlay.transform.localPosition.y, -480f);
		
		Destroy(this.gameObject);
	}
}
