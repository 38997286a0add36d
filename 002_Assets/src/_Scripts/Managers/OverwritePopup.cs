/*
 * Asks whether a new dish screenshot should replace the saved one. EnterPopup shows the existing
 * Screenshot<name>full.png as a thumbnail. Yes moves the pending tmp file over full and keeps the
 * old image as backup; No deletes the tmp file. Both close the popup and pass the choice to
 * DecorationStateMgr.SwitchState, and both expect the tmp file MakeScreenshot wrote for the same
 * name to exist.
 */
using UnityEngine;

public class OverwritePopup : MonoBehaviour {

	public DecorationStateMgr m_DecorationStateMgr;
	public Animation m_OverwritePopupAnim, m_YesButtonAnim, m_NoButtonAnim;
	public UIButtonPlayAnimation m_YesButton, m_NoButton;

	string m_DishName;

	public GameObject m_Thumb;
	
	public Material m_Material;
	 private UITexture m_UItex;
	public string fullpath;
	public string tmppath;
	public string backup;

	void Awake()
	{
		// Attaches itself under the decoration manager and registers as its m_OverwritePopup, so
		// that manager can reach it.
		transform.parent = CoreStateMgr.Instance.m_DecorationStateMgr.transform;
		CoreStateMgr.Instance.m_DecorationStateMgr.m_OverwritePopup = this;
		m_DecorationStateMgr = CoreStateMgr.Instance.m_DecorationStateMgr;
	}
	
	public void EnterPopup(string name)
	{
		m_OverwritePopupAnim.Play("Enter");
		m_DishName = name;
	    
	   var m_persistentDataPath = Application.persistentDataPath + "/";
		fullpath = m_persistentDataPath + "Screenshot" + m_DishName + "full.png";
		tmppath = m_persistentDataPath + "Screenshot" + m_DishName + "tmp.png";
		backup =  m_persistentDataPath + "Screenshot" + m_DishName + "backup.png";
		byte[] bytes = System.IO.File.ReadAllBytes(fullpath);
        
	    int w, h;
	    int tw, th;
		CameraMgr.GetAspec(out w, out h, out tw, out th);

        // LoadImage replaces the texture's size with the PNG's own, so the GetAspec size only sets
        // the first allocation.
        Texture2D texture = new Texture2D(w, h, TextureFormat.RGB24, false, false);
		texture.LoadImage (bytes);
		texture.Apply();
		m_Thumb.active = true;
		m_UItex = m_Thumb.GetComponentInChildren<UITexture>();

		LoadTex(m_UItex, texture, m_persistentDataPath);

	}
	
	public void LeavePopup()
	{
		m_OverwritePopupAnim.Play("Leave");
		Resources.UnloadUnusedAssets();

	}
	
	public void YesButtonClicked()
	{
		LeavePopup();
		StartCoroutine(m_DecorationStateMgr.SwitchState(true));
		
		// File.Replace puts the tmp contents at fullpath and saves the previous full image at
		// backup; tmp no longer exists afterwards.
		System.IO.File.Replace(tmppath, fullpath, backup);
		
	}
	
	public void NoButtonClicked()
	{
		System.IO.File.Delete(tmppath);

        
		LeavePopup();

		StartCoroutine(m_DecorationStateMgr.SwitchState(false));
	}

	public void LoadTex(UITexture uiTex, Texture2D tex, string pathScreenshot) {
		// Copying m_Material for each thumbnail leaves the shared material asset unchanged.
		uiTex.material = new Material(m_Material);
		uiTex.material.mainTexture = tex;
		uiTex.mainTexture.name = pathScreenshot;   
	}
}
