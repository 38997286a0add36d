/*
 * Builds a sideways-scrolling city backdrop. On wake it registers itself as a menu scene root
 * while in the menu. It then gives each city's child panel, found by the city's order, that city's
 * atlas and its left, center and right sprites. Callers slide it one 1138-unit page with MoveLeft
 * or MoveRight, which Update animates, or jump with MoveInstant.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CityBackGround : MonoBehaviour
{
	private UIAtlas m_Atlas;
	
	private bool m_MoveLeft = false;
	private bool m_MoveRight = false;
	
	private float m_Acceleration = 0;
	private float m_Xpos;

	private Transform m_Blur;
	
	void Awake()
	{
	    if( SceneMgr.Instance.isInMenu )
		{
			transform.parent = CoreStateMgr.Instance.SceneRoot;
	        // Checked first so a repeated wake does not add the key twice.
	        if (!SceneMgr.Instance.LoadedMenuSceneRoots.ContainsKey("CityBackground"))
	        {
	            SceneMgr.Instance.LoadedMenuSceneRoots.Add("CityBackground", gameObject);
	        }	
		}
		
		List<CityBalancingData> list = BalancingDataProvider.GetCityBalancingData().GetCities();
		foreach( CityBalancingData city in list)
		{
			Transform t = transform.Find("CityBackground_" + city.GetOrder() );
			
			string cityName = city.GetCodeCityName();
			// A city with no atlas keeps the sprites its panel already has.
			if( UIAtlasMgr.Instance.TryGetAtlas("City"+cityName, out m_Atlas))
			{
				t.Find("Center/Background").GetComponent<UISprite>().atlas = m_Atlas;
				t.Find("Center/Background").GetComponent<UISprite>().spriteName = "city"+cityName+"_Center";
				t.Find("Left/Background").GetComponent<UISprite>().atlas = m_Atlas;
				t.Find("Left/Background").GetComponent<UISprite>().spriteName = "city"+cityName+"_Left";
				t.Find("Right/Background").GetComponent<UISprite>().atlas = m_Atlas;
				t.Find("Right/Background").GetComponent<UISprite>().spriteName = "city"+cityName+"_Right";
			}
		}
		StartCoroutine( Reactivate() );
	}
	
	IEnumerator Reactivate()
	{
		yield return new WaitForSeconds(0.1f);
	}
	
	public void MoveInstant( int position )
	{
		// Position 1 gives x = 0 and position 2 gives x = -1138, so each position is one page
		// further left.
		transform.position = new Vector3(1138*(1-position),0,10);
	}
	
	public void MoveLeft()
	{
		m_MoveLeft = true;
		// The start x is stored so the target is exactly one page from where this move began.
		m_Xpos = transform.position.x;
		m_Acceleration = 0.0f;
	}
	
	public void MoveRight()
	{
		m_MoveRight = true;
		m_Xpos = transform.position.x;
		m_Acceleration = 0.0f;
	}
	
	void Update()
	{
		// Grows every frame and is reset by each move, so after 0.5 s a frame may step 187.5
		// units.
		m_Acceleration += Time.deltaTime;
		
		if( m_MoveLeft )
		{
	        transform.position = Vector3.MoveTowards(transform.position, new Vector3(m_Xpos-1138, 0, 10), m_Acceleration*375);
			// MoveTowards lands exactly on its target, so an exact float compare ends the move.
			if( transform.position.x == m_Xpos - 1138 )
			{
				m_MoveLeft = false;
			}
		}
		
		if( m_MoveRight )
		{
	        transform.position = Vector3.MoveTowards(transform.position, new Vector3(m_Xpos+1138, 0, 10), m_Acceleration*375);
			if( transform.position.x == m_Xpos + 1138 )
			{
				m_MoveRight = false;
			}
		}
	}

    void OnDestroy()
    {
        SceneMgr.Instance.LoadedMenuSceneRoots.Remove("CityBackground");
        SceneMgr.Instance.m_Kitchen = null;
    }
}
