/*
 * Drives one kitchen door: freezer, oven, fridge or generic, chosen in Start from the GameObject's
 * exact name. A click opens the door, and CloseDoor or CloseDoorManual closes it. Opening and
 * closing queue animations, toggle the close collider and the OpenDoorController, write open flags
 * into the shared m_KitchenCtrl.m_DoorOpen array, and switch the door's z between its initial
 * value and the OpenDoors offset. A guide marker prefab, picked by the player's marker setting, is
 * spawned under m_Guide while the assigned DragAndDropModul is unfinished and destroyed on
 * opening, when the module's own marker is enabled instead. Fridge and freezer paths reach other
 * doors through fixed indices into m_KitchenCtrl's arrays.
 */
using UnityEngine;

public class DoorController : MonoBehaviour {

	public GameObject m_GuideMarkerPrefab;
	public GameObject m_GuideMarkerAlternativePrefab;
	public GameObject m_GuideMarker;
	public DragAndDropModul m_Modul;
	public KitchendDoorController m_KitchenCtrl;
    /// <summary>
    /// Set only in Start from the GameObject name; at most one kind flag becomes true, and a door
    /// with none takes the generic branch everywhere.
    /// </summary>
    private bool m_IsFreezer = false;
    public bool m_IsOven = false;
    private bool m_IsFridge = false;
    public Animation m_DoorAnim;
	public BoxCollider m_CloseCollider;
    /// <summary>
    /// OnClick reads this sprite's alpha, so an Oven needs a UISprite named Light in its hierarchy
    /// or one assigned in the inspector.
    /// </summary>
    public UISprite m_OvenLight;
    /// <summary>
    /// Captured in Start and written back by both close methods to undo the OpenDoors depth set in
    /// OnClick.
    /// </summary>
    public float initialZ = 0;
    /// <summary>
    /// Set by InstantiateTabGuide and cleared when the door opens; RefreshMarker rebuilds the
    /// marker only while it is true.
    /// </summary>
    public bool HasMarker = false;

    public OpenDoorController m_OpenDoorCtrl;
	public Transform m_Guide;
	// Use this for initialization
	void Start () {
		initialZ = transform.position.z;
		// Door kind comes only from the exact GameObject name, so renaming a door in the scene
		// changes its behaviour.
		if(gameObject.name.Equals("Freezer")) {
			m_IsFreezer = true;
		}else if(gameObject.name.Equals("Oven")) {
            m_IsOven = true;

            // GetComponentsInChildren also returns this GameObject's own UISprite; the first one
            // named Light is kept.
            UISprite[] spriteArray = this.GetComponentsInChildren<UISprite>();
            foreach (UISprite child in spriteArray)
            {
                if (child.gameObject.name.Equals("Light"))
                {
                    m_OvenLight = child;
                    break;
                }
            }
        }
        else if (gameObject.name.Equals("Fridge"))
        {
            m_IsFridge = true;
        }
	}

    /// <summary>
    /// Assigns the module this door serves and shows its guide marker, hiding other doors' markers
    /// through m_KitchenCtrl.DisableOtherMarker.
    /// </summary>
    public void EnableGuideMarker(DragAndDropModul modul)
    {
        if (m_IsFreezer)
        {
            // A null module leaves the freezer's current module in place, which matters when the
            // fridge path in OnClick passes its own null m_Modul.
            if (modul != null)
            {
                m_Modul = modul;
            }

            // The freezer shows its marker only while slot 5 is open; otherwise door 5 gets a
            // marker through EnableMarkerForFreezer, which assigns no module.
            if (m_KitchenCtrl.m_DoorOpen[5])
            {
                m_KitchenCtrl.DisableOtherMarker(this);
                // The null check keeps repeated calls from stacking markers on the freezer.
                if (m_GuideMarker == null)
                {
                    InstantiateTabGuide();
                    m_GuideMarker.transform.parent = m_Guide;
                    // The marker sits 105 units below m_Guide's local origin; every marker spawn
                    // in this class uses the same offset.
                    m_GuideMarker.transform.localPosition = new Vector3(0, -105, 0);
                    m_GuideMarker.GetComponent<TabGuide>().Deactivate();
                }
            }
            else
            {
                m_KitchenCtrl.m_Doors[5].EnableMarkerForFreezer();
            }
        }
        else if (m_IsOven)
        {
            // Unlike the freezer path there is no null or open-state check, so each call spawns a
            // fresh marker.
            InstantiateTabGuide();
            m_GuideMarker.transform.parent = m_Guide;
            m_GuideMarker.transform.localPosition = new Vector3(0, -105, 0);
            m_GuideMarker.GetComponent<TabGuide>().Deactivate();
            m_KitchenCtrl.DisableOtherMarker(this);
            m_Modul = modul;
        }
        else
        {
            InstantiateTabGuide();
            m_GuideMarker.transform.parent = m_Guide;
            m_GuideMarker.transform.localPosition = new Vector3(0, -105, 0);
            m_GuideMarker.GetComponent<TabGuide>().Deactivate();
            m_KitchenCtrl.DisableOtherMarker(this);
            m_Modul = modul;
        }
    }

    /// <summary>
    /// Clicks are ignored while the scene menu or the cooking menu is active.
    /// </summary>
    void OnClick()
    {

        if (SceneMgr.Instance.isInMenu)
        {
            return;
        }

        if (CoreStateMgr.Instance.Cooking.m_MenuActive)
        {
            return;
        }
		// An oven reacts only when its Light sprite is fully transparent or a TabGuide sits below
		// it; otherwise the click does nothing.
		if (m_IsOven) {
            if (m_OvenLight.color.a <= 0.0f)
            {
                Debug.Log("OpenOven");
                // Closed oven: slot 6 is marked open, the marker is removed, the module's marker
                // is enabled and the oven sound plays.
                if (m_KitchenCtrl.IsDoorClosed(this))
                {
                    Debug.Log("Doorwasclosed");
                    m_KitchenCtrl.m_DoorOpen[6] = true;
                    m_DoorAnim.PlayQueued("Open");
                    m_CloseCollider.enabled = false;
                    m_OpenDoorCtrl.Activate();
                    HasMarker = false;
                    Destroy(m_GuideMarker);

                    if (m_Modul != null)
                    {
                        m_Modul.EnableMarker();
                    }

                    AudioMgr.Instance.PlayWorkingSoundOneShot("open oven");
                }
                else
                {
                    // When m_KitchenCtrl reports the oven as not closed, slot 6 is cleared, the
                    // Open animation is still queued and no marker or sound changes.
                    Debug.Log("DoorWasOpen2");
                    m_KitchenCtrl.m_DoorOpen[6] = false;
                    m_DoorAnim.PlayQueued("Open");
                    m_CloseCollider.enabled = false;
                    m_OpenDoorCtrl.Activate();
                }
            }

            else if (this.GetComponentInChildren<TabGuide>() != null)
            {

                // Same steps as the light-off case above, reached through an attached guide
                // marker.
                Debug.Log("OpenOven");
                if (m_KitchenCtrl.IsDoorClosed(this))
                {
                    Debug.Log("Doorwasclosed");
                    m_KitchenCtrl.m_DoorOpen[6] = true;
                    m_DoorAnim.PlayQueued("Open");
                    m_CloseCollider.enabled = false;
                    m_OpenDoorCtrl.Activate();
                    HasMarker = false;
                    Destroy(m_GuideMarker);

                    if (m_Modul != null)
                    {
                        m_Modul.EnableMarker();
                    }

                    AudioMgr.Instance.PlayWorkingSoundOneShot("open oven");
                }
                else
                {
                    Debug.Log("DoorWasOpen2");
                    m_KitchenCtrl.m_DoorOpen[6] = false;
                    m_DoorAnim.PlayQueued("Open");
                    m_CloseCollider.enabled = false;
                    m_OpenDoorCtrl.Activate();
                }
            }
		}else if(m_IsFreezer) {
        	// The freezer only opens here; an open freezer ignores the click.
        	if(m_KitchenCtrl.IsDoorClosed(this)) {
				// The freezer writes slot 4 directly instead of calling DoorOpend; the fridge's
				// close methods read slot 4 to close door 4 along with it.
				m_KitchenCtrl.m_DoorOpen[4] = true;
                m_DoorAnim.PlayQueued("Open");
				m_CloseCollider.enabled = false;
				m_OpenDoorCtrl.Activate();
				Destroy (m_GuideMarker);
				HasMarker = false;
				if(m_Modul != null) {
					m_Modul.EnableMarker();
				}

                AudioMgr.Instance.PlayWorkingSoundOneShot("open_close frozen case");

                transform.position = new Vector3(transform.position.x, transform.position.y, ZOffsetMgr.Instance.GetZOffsetByTag("OpenDoors"));
			}
		}else if(m_KitchenCtrl.IsDoorClosed(this)) {
				// Generic doors and the fridge let m_KitchenCtrl record their open state.
				m_KitchenCtrl.DoorOpend(this);
				m_DoorAnim.PlayQueued("Open");
				m_CloseCollider.enabled = false;
				m_OpenDoorCtrl.Activate();
				Destroy(m_GuideMarker);
				HasMarker = false;
				// If the fridge has no module but door 4 has one, door 4 is asked to show its
				// marker; the null passed keeps door 4's module only if that door takes the
				// freezer branch.
				if(m_IsFridge && m_Modul == null && m_KitchenCtrl.m_Doors[4].m_Modul != null) {
						m_KitchenCtrl.m_Doors[4].EnableGuideMarker(m_Modul);
				}
				if(m_Modul != null) {
					m_Modul.EnableMarker();
				}

                  if(m_IsFridge) {

                     AudioMgr.Instance.PlayWorkingSoundOneShot("open fridge");
                  }
                  else if(m_KitchenCtrl.m_Doors[0] == this || m_KitchenCtrl.m_Doors[1] == this){
                       AudioMgr.Instance.PlayWorkingSoundOneShot("open cupboard");
                  }
                  else
                  {
                        AudioMgr.Instance.PlayWorkingSoundOneShot("open closet");
                  }

                // The fridge keeps its z on opening, so the initialZ written on closing matches
                // its current z.
                if (!m_IsFridge)
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y, ZOffsetMgr.Instance.GetZOffsetByTag("OpenDoors"));
                }
			}
		
	}
    /// <summary>
    /// Rebuilds an existing marker, so a changed marker setting takes effect; does nothing while no
    /// marker is flagged.
    /// </summary>
    public void RefreshMarker()
    {
        if (HasMarker)
        {
            Destroy(m_GuideMarker);
            HasMarker = false;
            InstantiateTabGuide();
            m_GuideMarker.transform.parent = m_Guide;
            m_GuideMarker.transform.localPosition = new Vector3(0, -105, 0);
            m_GuideMarker.GetComponent<TabGuide>().Deactivate();
        }
    }

	/// <summary>
	/// Does not clear this door's own slot in m_DoorOpen, unlike CloseDoorManual; a fridge also
	/// closes door 4 while slot 4 is set.
	/// </summary>
	public void CloseDoor () {
        m_DoorAnim.PlayQueued("Close");
		m_CloseCollider.enabled = true;
		m_OpenDoorCtrl.Deactivate();
		if(m_IsFridge && m_KitchenCtrl.m_DoorOpen[4]){
			m_KitchenCtrl.m_Doors[4].CloseDoor();
			m_KitchenCtrl.m_DoorOpen[4] = false;
		}
		// The door marker returns only while the module is unfinished, and the module's own marker
		// is disabled in exchange.
		if(m_Modul != null && !m_Modul.m_IsDone) {
			InstantiateTabGuide();
			m_GuideMarker.transform.parent = m_Guide;
			m_GuideMarker.transform.localPosition = new Vector3(0, -105, 0);
			m_GuideMarker.GetComponent<TabGuide>().Deactivate();
			m_Modul.DisableMarker();
		}
        transform.position = new Vector3(transform.position.x, transform.position.y, initialZ);
	}

    /// <summary>
    /// Sets HasMarker, then spawns the alternative prefab when the profile's setting string equals
    /// the name of GuidMarkerSetting.Off, else the normal one; callers parent and place it, and an
    /// existing marker is not destroyed here.
    /// </summary>
    private void InstantiateTabGuide()
    {
        HasMarker = true;
        if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings.Equals(GuidMarkerSetting.Off.ToString()))
        {
            m_GuideMarker = (GameObject)Instantiate(m_GuideMarkerAlternativePrefab);
        }
        else
        {
            m_GuideMarker = (GameObject)Instantiate(m_GuideMarkerPrefab);
        }
    }
		
		/// <summary>
		/// Like CloseDoor, plus clearing this door's flag at the index m_KitchenCtrl reports for
		/// it, and playing the freezer sound for the freezer.
		/// </summary>
		public void CloseDoorManual () {
		m_DoorAnim.PlayQueued("Close");
		m_CloseCollider.enabled = true;
		m_OpenDoorCtrl.Deactivate();
		m_KitchenCtrl.m_DoorOpen[m_KitchenCtrl.GetDoorIndex(this)] = false;
		if(m_IsFridge && m_KitchenCtrl.m_DoorOpen[4]){
			m_KitchenCtrl.m_Doors[4].CloseDoor();
			m_KitchenCtrl.m_DoorOpen[4] = false;
		}
		if(m_Modul != null && !m_Modul.m_IsDone) {
			InstantiateTabGuide();
			m_GuideMarker.transform.parent = m_Guide;
			m_GuideMarker.transform.localPosition = new Vector3(0, -105, 0);
			m_GuideMarker.GetComponent<TabGuide>().Deactivate();
			m_Modul.DisableMarker();
		}
        if (m_IsFreezer)
        {
            AudioMgr.Instance.PlayWorkingSoundOneShot("open_close frozen case");
        }
        transform.position = new Vector3(transform.position.x, transform.position.y, initialZ);
	}

	/// <summary>
	/// Spawns a marker only if none exists and leaves m_Modul untouched.
	/// </summary>
	public void EnableMarkerForFreezer() {
		if(m_GuideMarker == null) {
			InstantiateTabGuide();
			m_GuideMarker.transform.parent = m_Guide;
			m_GuideMarker.transform.localPosition = new Vector3(0, -105, 0);
			m_GuideMarker.GetComponent<TabGuide>().Deactivate();
		}
	}



}
