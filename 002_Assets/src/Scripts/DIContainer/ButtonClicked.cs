using UnityEngine;

/// <summary>
/// Möglichkeit für einen NGUI Button gegeben, ein Script über einen angegebenen Methodenname auszulösen.
/// </summary>
public class ButtonClicked : MonoBehaviour
{
    /// <summary>
    /// GameObjekt mit dem Script, das ausgelöst werden soll.
    /// </summary>
    public GameObject m_GameObjectToCall;

    /// <summary>
    /// Name des Scripts, welches ausgelöst werden soll.
    /// </summary>
    public string m_ScriptToCall;

    /// <summary>
    /// Name der Methode, der ausgelöst werden soll.
    /// Die Methode muss als public markiert werden.
    /// Die Methode darf keine Parameter haben.
    /// </summary>
    public string m_MethodToCall;

    private void OnClick()
    {
        // The component is looked up by its type name and must exist on m_GameObjectToCall, or
        // script is null. Invoke with delay 0 schedules the call rather than running it inside
        // OnClick.
        MonoBehaviour script = m_GameObjectToCall.GetComponent(m_ScriptToCall) as MonoBehaviour;
        script.Invoke(m_MethodToCall, 0);
    }
}
