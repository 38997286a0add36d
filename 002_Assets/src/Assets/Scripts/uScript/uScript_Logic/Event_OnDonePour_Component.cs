/*
 * Hosts the generated uScript graph for the done-pour event on a GameObject and passes Unity's
 * lifecycle calls on to it. Awake attaches the graph to this object, then compares the runtime
 * version with a fixed string. On a mismatch it logs an error, drops the graph and pauses the
 * editor.
 */
using System;
using UnityEngine;
using Debug = UnityEngine.Debug;

[AddComponentMenu("uScript/Graphs/Event_OnDonePour")]
public class Event_OnDonePour_Component : uScriptCode
{
    public Event_OnDonePour uScript = new Event_OnDonePour();
    
    public Event_OnDonePour_Component()
    {
    }
    
    private void Awake()
    {
        this.useGUILayout = false;
        this.uScript.Awake();
        this.uScript.SetParent(this.gameObject);
        if (("1.CMR" != uScript_MasterComponent.Version))
        {
            uScriptDebug.Log(("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version), uScriptDebug.Type.Error);
            this.uScript = null;
            Debug.Break();
        }
    }
    
    private void Start()
    {
        this.uScript.Start();
    }
    
    private void Update()
    {
        this.uScript.Update();
    }
    
    private void OnDestroy()
    {
        this.uScript.OnDestroy();
    }
}
