/// <summary>
/// Controller der den Arbeitstisch transportiert.
/// </summary>
using UnityEngine;

public class WorktopController : MonoBehaviour
{
    /// <summary>
    /// Setzt den WorkTop auf den SceneMgr und stellt ihn in die Szene
    /// </summary>
    private void Awake()
    {
        // OnDestroy sets this back to null, so SceneMgr.m_Worktop is non-null only while a worktop
        // exists.
        SceneMgr.Instance.m_Worktop = this;

        if (SceneMgr.Instance.isInMenu)
        {
            // In the menu, the worktop is moved under the shared scene root.
            transform.parent = CoreStateMgr.Instance.SceneRoot;
        }

        // Registers this scene's cameras. CameraMgr destroys any whose tag is already registered.
        CameraMgr.Instance.AddAllCameras();
    }

    private void OnDestroy()
    {
        // Wir setzten den worktop aus dem SceneMgr wieder auf null;
        // Dies dient eigentlich nur dem Überprüfen im SceneMgr ob der WorktopController vorhanden ist.
        SceneMgr.Instance.m_Worktop = null;
    }
}
