/*
 * Tells GameObjectMgr to remove this game object when it is destroyed; the two strings are only
 * stored.
 */
using UnityEngine;

public class ButtonInteractionControl : MonoBehaviour 
{
    public string ScriptToCall;
    public string MethodToCall;

    void OnDestroy()
    {
        GameObjectMgr.Instance.RemoveGameObject(gameObject);
    }
}
