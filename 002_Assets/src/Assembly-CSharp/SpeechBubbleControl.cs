/*
 * Exposes the speech bubble's text label, which result code writes messages into.
 */
using UnityEngine;

public class SpeechBubbleControl : MonoBehaviour {

	public UILabel BubbleContent;
	
}
