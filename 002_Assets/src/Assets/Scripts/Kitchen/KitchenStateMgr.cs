using UnityEngine;

/// <summary>
/// Root of the Kitchen scene: sets itself on the SceneMgr and into the scene.
/// </summary>
public class KitchenStateMgr : MonoBehaviour
{
    private void Awake()
    {
        SceneMgr.Instance.m_Kitchen = this;

        if (SceneMgr.Instance.isInMenu)
        {
            transform.parent = CoreStateMgr.Instance.SceneRoot;
        }

        CameraMgr.Instance.AddAllCameras();
    }

    private void OnDestroy()
    {
        SceneMgr.Instance.m_Kitchen = null;
    }
}
