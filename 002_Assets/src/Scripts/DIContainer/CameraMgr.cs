/*
 * Persistent registry of scene cameras, with at most one camera kept per tag. Awake publishes the
 * instance through ClientInfo, keeps it across scene loads, collects every camera in the scene and
 * sizes the orthographic views for the screen shape. Cameras tagged with PreviewCameraTags are
 * destroyed, and any other camera whose tag is already registered is destroyed too. Each kept
 * camera survives scene loads. GetAspec separately picks screenshot and thumbnail sizes from the
 * screen ratio.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class CameraMgr : MonoBehaviour
{
    [SerializeField]
    public List<Camera> Cameras = new List<Camera>();
    public static CameraMgr Instance { get { return ClientInfo.CameraMgr; } set { ClientInfo.CameraMgr = value; } }

	public string PreviewCameraTags = "preview";

	private Dictionary<string, LayerMask> InitialMasks = new Dictionary<string, LayerMask>();

    private void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(Instance.gameObject);
        AddAllCameras();
        SetScreenAspectRatio();
    }

    public Camera GetCameraByTag(string tag)
    {
        // Skips null entries, which include cameras destroyed after they were added. Returns the
        // first match, or logs a warning and returns null when nothing matches.
        Camera result = Cameras.FirstOrDefault(c => c != null && c.tag == tag);

        if (result != null)
        {
            return result;
        }
        else
        {
            Debug.LogWarning("No Camera availiable with Tag: " + tag);
            return null;
        }
    }

    /// <summary>
    /// Alle Cameras hinzufügen die im Scene existieren
    /// ACHTUNG soll nur beim ersten mal aufgerufen werden, alle anderen Cameras werden im Skript tell_me_if_done geladen
    /// </summary>
    public void AddAllCameras()
    {
        foreach (Object cameraObj in FindSceneObjectsOfType(typeof(Camera)))
            AddCamera((Camera)cameraObj);
    }

    private void AddCamera(Camera camera)
    {
		if(camera.tag == PreviewCameraTags)
		{
			Destroy(camera.gameObject);
			Debug.Log("Removed Preview Camera");
			return;
		}

		Camera tmpCam = Cameras.FirstOrDefault(c => c != null && c.tag == camera.tag);
		if (tmpCam != null)
		{
			// A camera that is already registered and is seen again, as when AddAllCameras runs a
			// second time, is kept. Only a different object with the same tag is destroyed.
			if (tmpCam.gameObject != camera.gameObject)
			{
				Debug.Log("Camera with same TAG already exists duplicate destroyed. Tag: " + camera.tag);
				Destroy(camera.gameObject);
			}
			return;
		}
		Cameras.Add(camera);

		
		DontDestroyOnLoad(camera.gameObject);
	}
	
	public void SetScreenAspectRatio()
	{
		foreach(Camera c in Cameras)
		{
			if(c != null)
			{
				if(c.tag == "BlurCamera") continue;
				const float maxAr = (3f / 2f);

				float tmpOldSize = c.orthographicSize;
				// Thresholds on width/height are: below 1.49 gives size 384, below 1.7 gives 320,
				// below 1.8 gives 300, below 1.9 gives 280, and anything else gives 260. Every
				// case except the first also sets wideScreen. For example, 1024x768 (1.33) gets
				// 384, and 1920x1080 (1.78) gets 300.
				if(((float)Screen.width/(float)Screen.height) < (maxAr-0.01f))
				{//RatioBasis+RatioDif 3:2 and Bigger
					c.orthographicSize = Mathf.Min(384);
				}
				else if(((float)Screen.width/(float)Screen.height) < (maxAr+0.2f))
				{//Ratio Between 4,5:3 - 3,5:2 - 15,5:10
					c.orthographicSize = Mathf.Min(320);
					CoreStateMgr.Instance.wideScreen = true;
				}
				else if(((float)Screen.width/(float)Screen.height) < (maxAr+0.3f))
				{//Ratio between 3,5,:2 - 16:10
					c.orthographicSize = Mathf.Min(300);
					CoreStateMgr.Instance.wideScreen = true;
				}
				else if(((float)Screen.width/(float)Screen.height) < (maxAr+0.4f))
				{//Ratio between 16:10 - 16:9
					c.orthographicSize = Mathf.Min(280);
					CoreStateMgr.Instance.wideScreen = true;
				}
				else
				{//Ratio bigger then 16:9
					c.orthographicSize = Mathf.Min(260);
					CoreStateMgr.Instance.wideScreen = true;
				}

				// ResetAspect makes the camera follow the current screen aspect again.
				c.ResetAspect();
			}
		}
	}

	/// <summary>
	/// ACHTUNG. Wenn man diese Funktion aufruft, soll die intern Variablen für Auflösungen auf geändert haben!!!
 	/// </summary>
	/// <param name="resWidth"></param>
	/// <param name="resHeight"></param>
	/// <param name="resWidthThumb"></param>
	/// <param name="resHeightThumb"></param>
	public static void GetAspec(out int resWidth, out int resHeight, out int resWidthThumb, out int resHeightThumb)
	{
		// The ratio is multiplied by 100 and truncated to int. 1024x768 gives 133 (1024x768,
		// thumbnail 256x192). 960x640 gives 150 (960x640, thumbnail 240x160). 1920x1080 gives 177
		// (1280x720, thumbnail 320x180).
		int AspectRationInPercent = (int)((float)Screen.width / (float)Screen.height * 100);
		if (AspectRationInPercent < 150)
		{//3:2 and Bigger - 5:3 (3152x768/ 1:1 with screenshot)
			resWidth = 1024;
			resHeight = 768;
			resWidthThumb = 256;
			resHeightThumb = 192;
		}
		else if (AspectRationInPercent >= 150 && AspectRationInPercent < 170)
		{//3,5,:2 - 16:10
			resWidth = 960;
			resHeight = 640;
			resWidthThumb = 240;
			resHeightThumb = 160;
		}
		else
		{//16:10 - 16:9 or BIGGER!
			resWidth = 1280;
			resHeight = 720;
			resWidthThumb = 320;
			resHeightThumb = 180;
		}		
	}
}
