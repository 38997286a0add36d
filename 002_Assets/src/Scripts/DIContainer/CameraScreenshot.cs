/*
 * Renders one camera off-screen at the requested size and returns the image as PNG bytes.
 */
using UnityEngine;

public class CameraScreenshot

{
    private bool takeHiResShot;

    public CameraScreenshot()
    {
    }

    // Take a shot immediately
	public static byte[] TakeScreenShot(Camera camera, int resWidth, int resHeight)
	{
		Debug.Log ("Camera: " + camera + " resWidth: " + resWidth + " resHeight: " + resHeight);
		RenderTexture rt = new RenderTexture(resWidth, resHeight, 24);
        camera.targetTexture = rt;
        Texture2D screenShot = new Texture2D(resWidth, resHeight, TextureFormat.RGB24, false);
        camera.Render();
        // ReadPixels reads from the active render texture. The camera target and the active
        // texture are reset afterwards.
        RenderTexture.active = rt;
        screenShot.ReadPixels(new Rect(0, 0, resWidth, resHeight), 0, 0);
        camera.targetTexture = null;
        RenderTexture.active = null;
        Object.Destroy(rt);     
        return (screenShot.EncodeToPNG());
    }
}
