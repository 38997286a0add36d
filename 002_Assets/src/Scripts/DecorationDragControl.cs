using UnityEngine;


public class DecorationDragControl : MonoBehaviour {   

    // Image for the decoration (to ease size checks)
    public UISprite m_Image;

    private bool m_timerEnabled; // flag to enable or disable the timer
    private float m_timer; // timer value
    private float m_timerTrashhold = 0.2f; // trashhold for the timer in seconds to go to drag
    private float m_treshholdDistance = 15f; // distance max in pixels
    private Vector3 m_pressPosition; // position where the button was stroke
	
    public void DecorationSelected()
    {
        m_pressPosition = Input.mousePosition;
        m_timerEnabled = true;
        m_timer = 0f;
    }

    public void StopSelection()
    {
        m_timerEnabled = false;
    }

    public void Update()
    {
        if (m_timerEnabled)
        {
            m_timer += Time.deltaTime;

            // checks the position to see if the mouse moved
            if ((Input.mousePosition - m_pressPosition).magnitude > m_treshholdDistance)
            {
                StopSelection();
                return;
            }

            // if we moved the mouse never gets here
            if (m_timer > m_timerTrashhold)
            {
                DecorationStateMgr.Instance.DecorationSelected(this.gameObject);
                m_timerEnabled = false;
            }
        }
    }
}
