/*
 * Hosts the Event_OnDoneTurn graph as a Unity component and forwards Awake, Start, Update and
 * OnDestroy to the graph object it owns. Awake also compares the runtime version string; on a
 * mismatch it logs an error, sets the graph to null and pauses the editor.
 */
using System;

using UnityEngine;

[AddComponentMenu("uScript/Graphs/Event_OnDoneTurn")]
public class Event_OnDoneTurn_Component : uScriptCode
{
  public Event_OnDoneTurn uScript = new Event_OnDoneTurn();

    private void Awake()
    {
        useGUILayout = false;
        uScript.Awake();
        uScript.SetParent(gameObject);
        // The graph is already woken and parented before this check runs, so a mismatch discards a
        // graph that was already wired.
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
