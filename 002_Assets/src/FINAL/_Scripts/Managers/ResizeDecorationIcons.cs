using UnityEngine;

public class ResizeDecorationIcons : MonoBehaviour {

	public Transform m_Icon;
	
	float m_MaxHeight = 95f;
	float m_MaxWidth = 123f;
	
	void Start () {
		Resize();
	}
	
	public void Resize () 
	{
		m_Icon.GetComponent<UISprite>().MakePixelPerfect();
		float iconH = m_Icon.localScale.y;
		float iconW = m_Icon.localScale.x;
		
		// Scales uniformly so the longer side fits 95 tall or 123 wide. For example, a height of
		// 190 halves the scale.
		if (iconH > iconW)
		{
			m_Icon.localScale *= m_MaxHeight / iconH;
		}
		else
		{
			m_Icon.localScale *= m_MaxWidth / iconW;
		}
	}
}
