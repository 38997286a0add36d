/*
 * Captures the decorated dish as a PNG in the persistent data folder, then plays a photo-frame
 * animation. ScreenshotNow records the dish name and starts a coroutine. It waits for the frame to
 * finish rendering, captures Camera.mainCamera at the size CameraMgr.GetAspec reports and writes
 * Screenshot<name>full.png. When a picture already exists it writes Screenshot<name>tmp.png
 * instead, for OverwritePopup to keep or discard. Afterwards the screen aspect ratio is restored
 * and the continue button and text enter.
 */
using UnityEngine;
using System.Collections;

public class MakeScreenshot : MonoBehaviour {
	
	private int m_screenshotCount;
	private string m_DateAndTime;
	private string m_DishName;
	
	public Animation m_PhotoFrameAnim;
	
	public DecorationStateMgr m_DecorationStateMgr;
	
	private int m_OrigWidth;
	private int m_OrigHeight;
	private Camera m_OrigCamera;
	private long m_timestamp;
	
	void Awake ()
	{
		m_DecorationStateMgr = CoreStateMgr.Instance.m_DecorationStateMgr;
	}
	
	void Start()
	{
		m_OrigWidth = (int)Camera.mainCamera.GetScreenWidth();
		m_OrigHeight = (int)Camera.mainCamera.GetScreenHeight();
		m_OrigCamera = Camera.mainCamera;
	}
	
	public void ScreenshotNow(string name, bool allreadyexist)
	{
		m_DishName = name;
		StartCoroutine(ScreenshotEncode(allreadyexist));
	}
	
	private IEnumerator ScreenshotEncode(bool allreadyexist)
	{
		yield return new WaitForEndOfFrame();
		int w;
		int h;
		int tw;
		int th;

		CameraMgr.GetAspec(out w, out h, out tw, out th);


        byte[] bytes = CameraScreenshot.TakeScreenShot(Camera.mainCamera, w, h);
		string fullPath = Application.persistentDataPath + "/Screenshot" + m_DishName + "full.png";

		string tmpPath = Application.persistentDataPath + "/Screenshot" + m_DishName + "tmp.png";
		if (allreadyexist)
		{

			System.IO.File.WriteAllBytes(tmpPath, bytes);

		}
		else
		{

			System.IO.File.WriteAllBytes(fullPath, bytes);
		}

		CameraMgr.Instance.SetScreenAspectRatio();
		StartCoroutine(PhotoFrame());
	}
	
	private IEnumerator PhotoFrame()
	{
		yield return new WaitForEndOfFrame();
		m_PhotoFrameAnim.Play("Frame");
		yield return new WaitForSeconds(m_PhotoFrameAnim["Frame"].length);
		m_DecorationStateMgr.ContinueButton.Play("Enter");
		m_DecorationStateMgr.ContinueText.Play("Enter");
	}
}
