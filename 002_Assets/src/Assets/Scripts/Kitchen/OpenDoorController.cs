/*
 * Acts as the click target of an opened door. Activate enables its collider and marks it open, a
 * click then asks the DoorController to close manually, and Deactivate undoes both.
 */
using UnityEngine;

public class OpenDoorController : MonoBehaviour
{
    public BoxCollider m_OpenCollider;
    public DoorController m_DoorController;

    public bool m_DoorOpen;

    private void OnClick()
    {
        if (m_DoorOpen)
        {
            m_DoorController.CloseDoorManual();
        }
    }

    public void Activate()
    {
        m_OpenCollider.enabled = true;
        m_DoorOpen = true;
    }

    public void Deactivate()
    {
        m_OpenCollider.enabled = false;
        m_DoorOpen = false;
    }
}
