/*
 * Handles a click on a decoration tab, but only when buttons are enabled and this tab's Animation
 * is not already the active one. It plays Tab_Inactive on the previous tab, makes this tab active
 * and rebuilds the decoration bar. The tag passed on is the object name after its first
 * underscore: "Tab_X" gives "X", and a name with no underscore is passed whole.
 */
using UnityEngine;

public class DecorationTab : MonoBehaviour 
{
	void OnClick()
	{
		if( DecorationStateMgr.Instance.m_ActiveTab!=GetComponentInChildren<Animation>() && DecorationStateMgr.Instance.m_EnableButtons==true)
		{
			// m_ActiveTab is null on the first click, so there is no old tab to deactivate.
			if(DecorationStateMgr.Instance.m_ActiveTab!=null)
			{
				DecorationStateMgr.Instance.m_ActiveTab.Play("Tab_Inactive");
                Debug.Log("m_ActiveTab.transform.name: " + DecorationStateMgr.Instance.m_ActiveTab.transform.name);
			}
	 		
			DecorationStateMgr.Instance.m_ActiveTab=GetComponentInChildren<Animation>();
			DecorationStateMgr.Instance.m_ActiveTab.Play("Tab_Active");
			
			// Build Decoration List, passing in Tag name of active Tab
			DecorationStateMgr.Instance.BuildDecoBar(transform.name.Substring(transform.name.IndexOf("_") + 1));
		}
	}
}
