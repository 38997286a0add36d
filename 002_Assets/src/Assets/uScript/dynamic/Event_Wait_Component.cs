/// <summary>
/// Unity component that hosts an Event_Wait instance, gives it this game object in Awake and
/// forwards Start, Update and OnDestroy to it. If the runtime version is not "1.CMR", Awake logs an
/// error, drops the instance and pauses the editor.
/// </summary>
[UnityEngine.AddComponentMenu("uScript/Graphs/Event_Wait")]
public class Event_Wait_Component : uScriptCode
{
    public Event_Wait uScript = new Event_Wait();
    
    
    private void Awake()
    {
        useGUILayout = false;
        uScript.Awake();
        uScript.SetParent(gameObject);
        if ("1.CMR" != uScript_MasterComponent.Version)
        {
            uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
            uScript = null;
            UnityEngine.Debug.Break();
        }
    }
    
    
    private void Start()
    {
        uScript.Start();
    }
    
    
    private void Update()
    {
        uScript.Update();
    }
    
    
    private void OnDestroy() 
    {
        uScript.OnDestroy();
    }
}
