using System;
using UnityEngine;
using Object=UnityEngine.Object;
using Bellanor.SarasCookingClass.Localization;

[AddComponentMenu("uScript/Graphs/Event_Stir")]
public class Event_Stir_Component : uScriptCode {
   public Event_Stir uScript = new Event_Stir();   //Instantiate the uScript Class
   // Awake is called when the script instance is being loaded.
   void Awake()
   {
           // Turning off GUI layout skips the OnGUI layout pass for this component.
           base.useGUILayout = false;
      uScript.Awake();
      uScript.SetParent(this.gameObject);

      // The version must match the runtime exactly. On mismatch the graph reference is cleared and
      // the editor is paused.
      if ("1.CMR" != uScript_MasterComponent.Version)
      {
         uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
         uScript = null;
         UnityEngine.Debug.Break();
      }
   }

   // Start is called just before any of the Update methods is called for the first time.
   void Start()
   {
         uScript.Start();
   }

   // Update is called every frame
   void Update()
   {
         uScript.Update();
   }

   void OnDestroy()
   {
      uScript.OnDestroy();
   }
}
