/*
 * Registers this cooktop with SceneMgr on Awake, moves it under the core scene root while in the
 * menu, and clears the registration on destroy.
 */
using UnityEngine;

public class CooktopController : MonoBehaviour
{

    private void Awake()
    {        
        if (SceneMgr.Instance != null)
        {
            SceneMgr.Instance.m_Cooktop = this;
            if(SceneMgr.Instance.isInMenu)
            {
                transform.parent = CoreStateMgr.Instance.SceneRoot;
            }
            CameraMgr.Instance.AddAllCameras();
            
        }
    }

    private void OnDestroy()
    {
        SceneMgr.Instance.m_Cooktop = null;
    }
}
