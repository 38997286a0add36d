/*
 * Holds one result star's sprite and animation root for ScoreControl.
 */
using UnityEngine;

public class ScoreStarControl : MonoBehaviour {

    public Transform AnimationRoot;
	
	public UISprite StarSprite;
}
