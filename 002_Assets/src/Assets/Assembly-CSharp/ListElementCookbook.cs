/*
 * Fills one cookbook list entry from CookbookData. Init binds the drag target to the list, then
 * sets the localized name and shows the buy icon for any cookbook type other than the default. It
 * picks an icon atlas by name ID, spawns an animation pattern, and derives the sprite name from
 * the name ID.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;

public class ListElementCookbook : MonoBehaviour {

    public UISprite m_Icon;
    public UILabel m_Name1;
    public UILabel m_ValueStars;

	public UISprite m_BuyIcon;

    private CookbookSelectionAnimationControl m_Ctrl;
    private CookbookData m_Data;
	
	public Transform m_AnimationTransform;

    public void Init(CookbookData data, CookbookSelectionAnimationControl ctrl)
    {
        
        GetComponent<UIDragObject>().target = ctrl.m_CookbookList.transform;
        m_Ctrl = ctrl;
        m_Data = data;
        m_Name1.text = LocaHelper.Tr(data.NameId);
		UIAtlas outAtlas = null;

		// The buy icon shows for any cookbook type other than the enum's default value.
		if (PlayerOperations.GetCookbookType(data) != default(RecipeType))
		{
			m_BuyIcon.enabled = true;
		}
		else
		{
			m_BuyIcon.enabled = false;
		}

		// These two cookbooks use a dedicated atlas. If an atlas lookup fails, the icon keeps
		// whatever atlas it already had.
		if ( data.NameId.Equals("gen_lbl_cookbook_italy") ||  data.NameId.Equals("gen_lbl_cookbook_mexican"))
		{
			if (UIAtlasMgr.Instance.TryGetAtlas("Sara_ItalianAndMexican", out outAtlas))
			{
				Debug.Log ("ATLAS: " + outAtlas.name);
				m_Icon.atlas = outAtlas;
			}
		}
		else if ( data.NameId.Equals("gen_lbl_cookbook_xmas"))
		{
			if (UIAtlasMgr.Instance.TryGetAtlas("Sara_Christmas", out outAtlas))
			{
				Debug.Log ("ATLAS: " + outAtlas.name);
				m_Icon.atlas = outAtlas;
			}
		}
		else
		{
			if (UIAtlasMgr.Instance.TryGetAtlas("Sara", out outAtlas))
			{
				Debug.Log ("ATLAS: " + outAtlas.name);
				m_Icon.atlas = outAtlas;
			}
		}

		// Substring(8) removes the first eight characters of the name ID. For example,
		// "gen_lbl_cookbook_xmas" becomes "cookbook_xmas", giving the pattern name
		// "sara_cookbook_xmas".
		GameObject anim = GameObjectMgr.Instance.InstanciatePattern("sara_" + data.NameId.Substring(8), "sara_" + data.NameId.Substring(8), m_AnimationTransform);
		
		Debug.LogWarning("sara_" + data.NameId.Substring(8));
		
		if(anim != null)
		{
			// The spawned animation is scaled down to 75% in x and y. A null result from the
			// pattern manager is tolerated.
			anim.transform.localScale = new Vector3(0.75f,0.75f,1f);
		}
		
		Debug.Log("Spritename: " +data.NameId.Substring(8));
		if(data.NameId.Substring(8).Equals("cookbook_italy"))
		{
			m_Icon.spriteName = "Cookbook_italian";
		}
		else
		{
			// Substring(9) also removes the lowercase "c", and "C" is added back. For example,
			// "gen_lbl_cookbook_xmas" becomes "ookbook_xmas" and then "Cookbook_xmas". The italy
			// cookbook is special-cased above to "Cookbook_italian".
			string s = data.NameId.Substring(9);
			s = "C" + s;
			m_Icon.spriteName = s;
		}
        
    }
}
