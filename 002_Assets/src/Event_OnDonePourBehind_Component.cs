/*
 * Puts the generated done-pour-behind uScript graph on a GameObject and forwards Awake, Start,
 * Update and OnDestroy to it. After the graph is parented, its expected runtime version is
 * checked. A different runtime version logs an error, sets the graph to null and calls
 * Debug.Break.
 */
using System;
using UnityEngine;
using Debug = UnityEngine.Debug;

[AddComponentMenu("uScript/Graphs/Event_OnDonePourBehind")]
public class Event_OnDonePourBehind_Component : uScriptCode
{
    public Event_OnDonePourBehind uScript = new Event_OnDonePourBehind();
    
    public Event_OnDonePourBehind_Component()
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
