using UnityEngine;

public class ScaleForExtremAspectRatio : MonoBehaviour {

	void Awake()
	{
		// Only screens wider than about 16:9 stretch X. For example, a 2.0 ratio gives 2.0/1.7778
		// + 0.01 ≈ 1.135.
		if((float)Screen.width/(float)Screen.height > 1.7877778f)
		{
			float relSize = ((float)Screen.width/(float)Screen.height)/1.7777778f + 0.01f;
			
			Debug.Log("Relative Scree delta: " + relSize);
			transform.localScale = new Vector3(transform.localScale.x * relSize, transform.localScale.y, transform.localScale.z);
		}
	}
}
