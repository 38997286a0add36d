/*
 * On click, destroys the texture shown under m_Picture and unloads unused assets.
 */
using UnityEngine;

public class ClosePopup : MonoBehaviour 
{
	public GameObject m_Picture;
	
	void OnClick() 
	{	
		UITexture tex = m_Picture.GetComponentInChildren<UITexture>();	
		Destroy (tex.material.mainTexture);
		Resources.UnloadUnusedAssets();
	}
}
