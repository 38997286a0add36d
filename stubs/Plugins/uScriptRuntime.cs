// Stand-in for the uScript runtime (Detox Studios): base classes, master component, debug log and attributes of the generated graphs.
using System;
using System.Collections.Generic;
using UnityEngine;

public class uScriptLogic
{
	public virtual void SetParent(GameObject g) { }
}

public class uScriptCode : MonoBehaviour { }

public class uScriptEvent : MonoBehaviour { }

public class uScript_GUI : uScriptEvent { }

// One per scene: the graphs report their values to it and ask it for breakpoints.
public class uScript_MasterComponent : MonoBehaviour
{
	public static GameObject LatestMaster;
	public static uScript_MasterComponent LatestMasterComponent;

	public static string Version { get { return "1.CMR"; } }

	public string CurrentBreakpoint = "";
	public HashSet<string> Breakpoints = new HashSet<string>();
	public Dictionary<string, object> NodeValues = new Dictionary<string, object>();

	void Awake()
	{
		LatestMaster = gameObject;
		LatestMasterComponent = this;
	}

	public void UpdateNodeValue(string guid, object value) { NodeValues[guid] = value; }

	public bool HasBreakpoint(string guid) { return Breakpoints.Contains(guid); }
}

public class uScriptDebug
{
	public enum Type { Message, Warning, Error, Debug }

	public static void Log(string message, Type type)
	{
		message = "uScript: " + message;
		if (type == Type.Error) UnityEngine.Debug.LogError(message);
		else if (type == Type.Warning) UnityEngine.Debug.LogWarning(message);
		else UnityEngine.Debug.Log(message);
	}
}

public class FriendlyNameAttribute : Attribute
{
	public readonly string FriendlyName, Desc;

	public FriendlyNameAttribute(string friendlyName, string desc) { FriendlyName = friendlyName; Desc = desc; }
}

public class NodePathAttribute : Attribute
{
	public readonly string Value;

	public NodePathAttribute(string value) { Value = value; }
}

public class SocketStateAttribute : Attribute
{
	public readonly bool Visible, Locked;

	public SocketStateAttribute(bool visible, bool locked) { Visible = visible; Locked = locked; }
}

public class DrivenAttribute : Attribute { }
