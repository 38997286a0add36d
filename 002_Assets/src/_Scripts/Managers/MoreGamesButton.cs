/*
 * On click, opens the more-games page if menu buttons are enabled.
 */
using UnityEngine;

public class MoreGamesButton : MonoBehaviour 
{
	public MainMenuAnimationControl animCtrl;
	
	void OnClick() 
	{
		if (animCtrl.m_EnableButtons)
		{
			Application.OpenURL("http://publisher.example/moregames");
		}
	}
}
