/*
 * Wraps the graph logic as a Unity component: Awake binds this GameObject as its parent, then
 * Start, Update and OnDestroy forward to it; a runtime version other than "1.CMR" logs an error
 * and pauses the editor.
 */
using System;
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Event_UIButtonResultConfirm")]
public class Event_UIButtonResultConfirm_Component : uScriptCode
{
    public Event_UIButtonResultConfirm uScript = new Event_UIButtonResultConfirm();

    private void Awake()
    {
        this.useGUILayout = false;
        this.uScript.Awake();
        // The parent must be set here, before Start binds it as the comparison owner.
        this.uScript.SetParent(this.gameObject);


        if (uScript_MasterComponent.Version != "1.CMR")
        {
            uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
            this.uScript = null;
            Debug.Break();
        }
    }

    //Use for initialization
    private void Start()
    {
        this.uScript.Start();
    }

    //Update is called once per frame
    private void Update()
    {
        this.uScript.Update();
    }

    void OnDestroy()
    {
        this.uScript.OnDestroy();
    }
}
