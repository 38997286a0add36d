/*
 * Tracks which kitchen door is open so that only one stays open at a time, and sends drag-and-drop
 * modules to the door they belong to. Awake registers the component with CoreStateMgr and sizes
 * the open-flag array to match m_Doors, so m_Doors must be filled before Awake runs and the two
 * stay index-aligned. DoorOpend closes any open door before it flags the new one. The other
 * methods find doors by list position: 0–3 for the cabinets, 4 for the freezer, 5 for the fridge
 * and 6 for the oven, as SetModul assigns them.
 */
using System.Collections.Generic;
using UnityEngine;

public class KitchendDoorController : MonoBehaviour
{
    public List<DoorController> m_Doors;
    public bool[] m_DoorOpen;

    private void Awake()
    {
        CoreStateMgr.Instance.m_KitchenController = this;

        m_DoorOpen = new bool[m_Doors.Count];

        for (int i = 0; i < m_DoorOpen.Length; i++)
        {
            m_DoorOpen[i] = false;
        }
    }

    public void DoorOpend(DoorController ctrl)
    {
        // ctrl must be an entry of m_Doors, because IndexOf returns -1 otherwise and the
        // assignment after the loop then throws.
        int index = m_Doors.IndexOf(ctrl);

        // Every open door is closed, ctrl included if it was already open, before ctrl alone is
        // flagged open.
        for (int i = 0; i < m_DoorOpen.Length; i++)
        {
            if (m_DoorOpen[i])
            {
                m_Doors[i].CloseDoor();
                m_DoorOpen[i] = false;
            }
        }

        m_DoorOpen[index] = true;

    }

    public bool IsDoorClosed(DoorController ctrl)
    {
        int index = m_Doors.IndexOf(ctrl);
        // Returns true when the door's flag is false, and has the same membership precondition as
        // DoorOpend.
        return !m_DoorOpen[index];
    }

    public int GetDoorIndex(DoorController ctrl)
    {
        return m_Doors.IndexOf(ctrl);
    }

    public void DisableOtherMarker(DoorController ctrl)
    {
        // Every door except ctrl loses its module and its guide marker, which leaves ctrl as the
        // only target.
        foreach(DoorController d in m_Doors)
        {
            if(d != ctrl)
            {
                d.m_Modul = null;
                Destroy(d.m_GuideMarker);
            }
        }
    }

    public void SetModul(DragAndDropModul modul)
    {
        // The door is chosen by the name prefix of the module's parent object. A parent named
        // Fridge_A goes to index 5. A name with none of these prefixes leaves every door
        // unchanged.
        string name = modul.transform.parent.gameObject.name;
        Debug.Log(name);
        if(name.StartsWith("Freezer_"))
        {
            m_Doors[4].m_Modul = modul;
        }
        else if (name.StartsWith("Fridge_"))
        {
            m_Doors[5].m_Modul = modul;
        }
        else if (name.StartsWith("Cabinet1_"))
        {
            m_Doors[0].m_Modul = modul;
        }
        else if (name.StartsWith("Cabinet2_"))
        {
            m_Doors[1].m_Modul = modul;
        }
        else if (name.StartsWith("Cabinet3_"))
        {
            m_Doors[2].m_Modul = modul;
        }
        else if (name.StartsWith("Cabinet4_"))
        {
            m_Doors[3].m_Modul = modul;
        }
        else if (name.StartsWith("Oven_"))
        {
            m_Doors[6].m_Modul = modul;
        }
    }

	public void CloseOvenDoor()
	{
		// Index 6 is the door that SetModul gives to Oven_ modules.
		if(this.m_DoorOpen[6])
		{
			this.m_DoorOpen[6]= false;
			this.m_Doors[6].CloseDoor();
		}
	}

	public void CloseFridge()
	{
		// Closes doors 4 and 5 (the freezer and fridge slots in SetModul) step by step instead of
		// calling CloseDoor. For each it re-enables the close collider, deactivates the open-click
		// target, queues the Close animation and restores the saved z position.
		if(this.m_DoorOpen[4])
		{
			this.m_Doors[4].m_CloseCollider.enabled = true;
			this.m_Doors[4].m_OpenDoorCtrl.Deactivate();
			this.m_Doors[4].m_DoorAnim.PlayQueued("Close");
			this.m_Doors[4].transform.position = new Vector3(this.m_Doors[4].transform.position.x, this.m_Doors[4].transform.position.y, 
			                                                 this.m_Doors[4].initialZ);
			this.m_DoorOpen[4]= false;
		}
		if(this.m_DoorOpen[5])
		{
			this.m_Doors[5].m_CloseCollider.enabled = true;
			this.m_Doors[5].m_OpenDoorCtrl.Deactivate();
			this.m_Doors[5].m_DoorAnim.PlayQueued("Close");
			this.m_Doors[5].transform.position = new Vector3(this.m_Doors[5].transform.position.x, this.m_Doors[5].transform.position.y,
			                                                 this.m_Doors[5].initialZ);
			this.m_DoorOpen[5]= false;
		}
	}
}
