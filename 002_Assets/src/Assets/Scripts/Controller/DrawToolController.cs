using UnityEngine;

[AddComponentMenu("Kestrel/Controller/DrawToolController")]
public class DrawToolController : MonoBehaviour {
	
	// The Transform to move, this reference may change during the game
	public Transform CurrentTransform;
	public Transform TransformBeforeActivation;
	
	private static DrawToolController _instance;

	/// <summary>
	/// The instance is kept in ClientInfo.DrawToolMgr, and each Awake overwrites it with the newest
	/// component.
	/// </summary>
	public static DrawToolController Instance {
		get {
			return ClientInfo.DrawToolMgr;
		}
		set{
			ClientInfo.DrawToolMgr = value;
		}
	}
	
	private void Awake()
	{
		Instance = this;
		DontDestroyOnLoad(Instance.gameObject);
	}
}
