/*
 * Lets a UI event report this GameObject as the selected decoration to the assigned
 * DecorationStateMgr.
 */
using UnityEngine;

public class DecorationClicked : MonoBehaviour {

    // The manager
    public DecorationStateMgr m_DecorationStateMgr;

	void Start ()
    {
	}

    public void DecorationSelected()
    {
        m_DecorationStateMgr.DecorationSelected(this.gameObject);
    }

}
