/*
 * Renders this object's camera once into a temporary render texture and shows that texture on the
 * blur target's material, so the target displays a frozen snapshot. Update renders only while
 * m_RenderNew is set. Regaining focus or resuming raises a SceneMgr flag, and Update then frees
 * and reallocates the texture before rendering again.
 */
using UnityEngine;

public class BlurCameraScript : MonoBehaviour
{
    public Transform m_BlurTarget;

    private bool m_RenderNew;
    private Camera m_RenderCamera;

    private bool m_UseSmallFormat;

    private bool m_FirstTime = true;

    private RenderTexture m_RT;
    private int i;

    void OnEnable()
    {
        // Size comes from the target's lossy scale, cast to int and then halved, e.g. a scale of
        // 800 by 480 gives a 400 by 240 texture.
        m_RT = RenderTexture.GetTemporary((int)m_BlurTarget.lossyScale.x / 2, (int)m_BlurTarget.lossyScale.y / 2, 0, m_UseSmallFormat ? RenderTextureFormat.RGB565 : RenderTextureFormat.Default);
        m_RT.Create();
		
        m_RenderNew = true;
        
        AudioMgr.Instance.PlayWorkingSoundOneShot("screen foggy");
    }

    void OnDisable()
    {
        RenderTexture.ReleaseTemporary(m_RT);
    }

    void Awake()
    {
        m_RenderCamera = camera;
        m_UseSmallFormat = SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RGB565);
    }

    // Use this for initialization
    void Start()
    {
    }

    void RenderAgain()
    {
        camera.Render();
    }

    // Update is called once per frame
    void Update()
    {
        if (SceneMgr.Instance.StartBlurTexture)
        {
            // Calling OnDisable and then OnEnable frees the old texture and creates a new one,
            // which also sets m_RenderNew for the render below in this same frame.
            OnDisable();
            OnEnable();
			SceneMgr.Instance.StartBlurTexture = false;
        }

        if (m_RenderNew)
        {
            if (m_RT != null && m_RT.IsCreated())
            {
                m_RenderCamera.targetTexture = m_RT;
                m_BlurTarget.renderer.material.mainTexture = m_RT;

                m_RenderCamera.Render();
                m_RenderNew = false;
            }
        }
    }

    void OnApplicationFocus(bool focused)
    {
        if (focused)
        ///Damit beim Starten Blur erstmal mitgeladen wird
            SceneMgr.Instance.StartBlurTexture = true;
    }

    void OnApplicationPause(bool paused)
    {
        if (!paused)
            SceneMgr.Instance.StartBlurTexture = true;
    }
}
