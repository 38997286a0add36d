/*
 * On click, destroys the picture's loaded texture and unloads unused assets. It then deletes the
 * file named by that texture and its thumb.png counterpart.
 */
using UnityEngine;
using System.IO;

public class DeleteFromPopup : MonoBehaviour
{
	public GameObject m_Picture;
	
	public void OnClick()
	{
		UITexture uitex = m_Picture.GetComponentInChildren<UITexture>();
		// The texture's name holds the full file path, because GalleryStateMgr.LoadTex stores it
		// there.
		string file = m_Picture.GetComponent<UITexture>().mainTexture.name;
		// For example, "p/a_full.png" becomes "p/a_thumb.png".
		string secondFile=file.Replace("full.png", "thumb.png");
		
		Object.Destroy(uitex.material.mainTexture);
		
		Resources.UnloadUnusedAssets();
		
		File.Delete(file);
		File.Delete(secondFile);
	}
}
