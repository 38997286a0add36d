/*
 * Runs the gallery screen, which shows the saved full-size screenshots in the persistent data
 * folder one page at a time. Awake registers the singleton, loads the DeletePopup scene additively
 * and lists every *full.png file in reverse of the order GetFiles returned. Start logs a visit
 * event, plays the entry animation, calls Reorganize and builds one page indicator per picture.
 * Reorganize is the shared refresh: it loads the current page's image and updates the arrows and
 * counter, or returns to the main menu when no pictures remain. Arrow clicks change m_Page at
 * once, and the animation control calls SwitchPage partway through a scroll to free the old
 * texture and reload.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

public class GalleryStateMgr : MonoBehaviour
{
	
	private static GalleryStateMgr _instance = null;	
	
	public static GalleryStateMgr Instance					
	{
		get{ return _instance; }
	}	
	
	public GalleryAnimationControl m_GalleryAnimControl;
	public GameObject m_PageIndicatorPrefab;
	public GameObject m_PageIndicatorRoot;
	public DeletePopup m_DeletePopup;
    public DeletePicture m_DeletePicture;
	
	
	/// <summary>
	/// This is the folder path with a trailing "/", which is prepended to each stored file name.
	/// </summary>
	private string m_Path;
	private string m_ScreenshotName;
	
	/// <summary>
	/// Holds bare file names without the folder, in display order.
	/// </summary>
	private List<string> m_ListFull = new List<string>();
	public GameObject m_Screenshot;
	public UIWidget m_UIWidget;
	
	
	/// <summary>
	/// Zero-based index into m_ListFull of the picture that is shown.
	/// </summary>
	private int m_Page;
	private int m_MaxPages;
	
	
	public Material m_Material;
	
	
	public UILabel m_ScreenshotCounter;
	
	private List<ListFeedback> m_PageIndicatorList= new List<ListFeedback>();
	
	
	/// <summary>
	/// Set by the arrow handlers so that SwitchPage can destroy the texture that is scrolling away.
	/// </summary>
	private UITexture m_Olduitex;
	
	public GameObject m_ArrowLeft;
	public GameObject m_ArrowRight;
	
	
	private int resWidth;
	private int resHeight;

	private int resWidthThumb;
	private int resHeightThumb;
	
	/// <summary>
	/// Set by GalleryDragControl and cleared in ArrowCountUpdate, so each drag gesture turns at
	/// most one page.
	/// </summary>
	public bool m_IsDragging;
	
	public GameObject m_LoadingSpinner;
	
	void Awake()
    {
        // A later instance leaves _instance pointing at the first one, but it still runs the rest
        // of Awake.
        if (_instance != null) {
            Debug.Log("tried to instanciate more the none DecorationStateMgr");
        } else {
            _instance = this;
        }

		transform.parent=CoreStateMgr.Instance.SceneRoot;
		
		SceneMgr.Instance.LoadedMenuSceneRoots.Add("Gallery", this.gameObject);
		CameraMgr.Instance.AddAllCameras();
		
		// The popup scene's own Awake later fills m_DeletePopup, which DeletePicture waits for.
		Application.LoadLevelAdditive("DeletePopup");
		
		// set reference
		CoreStateMgr.Instance.m_GalleryStateMgr=this;
		
		SceneMgr.Instance.isInMenu=false;
		CoreStateMgr.Instance.Overlay.SetActive(false);
				
		m_Path=Application.persistentDataPath+"/";
		
		
		DirectoryInfo dir = new DirectoryInfo(m_Path);
		FileInfo[] info = dir.GetFiles("*full.png");
		
		if(info!=null)
		{
			
			
			// Walking backwards reverses the listing: if GetFiles returns a, b, c, the list
			// becomes c, b, a.
			for (int i = info.Length - 1; i >= 0; i--)
			{
				m_ListFull.Add(info[i].Name);
				// The spinner is switched on whenever at least one file was found.
				m_LoadingSpinner.SetActive(true);
				
			}
		}
		
		m_Screenshot.active=false;
		
		if(m_ListFull.Count!=0)
		{
			m_MaxPages=m_ListFull.Count;
		}
		else{m_MaxPages=0;}
		
		m_Page=0;
		
		m_ArrowLeft.active=false;
		m_ArrowRight.active=false;
		
	}
	
	// Use this for initialization
	void Start() {
        // The visit count is raised before it is read, so the event reports this visit, and the
        // profile is saved afterwards.
        PlayerOperations.IncreaseGalleryVisit();
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters.Add("times.entered", "" + PlayerOperations.GetGalleryVisits());
        parameters.Add("pictures.deleted", "" + PlayerOperations.GetDeletedPictures());
        parameters.Add("Pictures.total", "" + m_ListFull.Count);

        DIContainer.GetTrackingService().logEvent("game.scene.gallery", parameters);
        ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();

        m_GalleryAnimControl.StartAnimationInstant();
		
		Reorganize();
		
		int resolution;
		// The aspect ratio is multiplied by 100 and truncated, so 1024x768 gives 133 and 1136x640
		// gives 177.
		resolution=(int)((float)Screen.width/Screen.height*100.0f);
		// Below 150 (roughly 4:3) the initial texture size is 1024x768, otherwise it is 960x640.
		if (resolution < 150) {
			resWidth = 1024;
			resHeight = 768;

			resWidthThumb = 256;
			resHeightThumb = 192;
		} else if (resolution >= 150) {
			resWidth = 960;
			resHeight = 640;

			resWidthThumb = 240;
			resHeightThumb = 160;
			
		} else if (resolution > 170) {
			resWidth = 720;
			resHeight = 1280;

			resWidthThumb = 180;
			resHeightThumb = 320;
		}
		
		for(int i=0;i<m_ListFull.Count;i++)
		{
			GameObject clone;
			clone = Instantiate(m_PageIndicatorPrefab) as GameObject;
            // Indicators are named with two-digit indices, so index 3 becomes "03_ListIndicator".
            clone.name = i.ToString("00") + "_ListIndicator";
			clone.transform.parent=m_PageIndicatorRoot.transform;
			m_PageIndicatorList.Add(clone.GetComponent<ListFeedback>());
			
			
			
			// Only the indicator for the current page, which is 0 here, starts active.
			if(i==m_Page)
			{
				m_PageIndicatorList[i].SetActive();
			}
			else
			{
				m_PageIndicatorList[i].SetInactive();
			}
			
		}
		
		
		// This centres the row at 30 units per indicator. With 4 pictures: 15 - 2*30 = -45. With 3
		// pictures: 0 - 1*30 = -30.
		float a = 15;
		if (m_ListFull.Count % 2 != 0) { a = 0; }
		int PageListHalf = m_ListFull.Count / 2;
		
		m_PageIndicatorRoot.GetComponent<UIGrid>().transform.localPosition = new Vector3(a - (PageListHalf * 30), 0, 0);
	}
	
	/// <summary>
	/// With no pictures left, it hides the spinner and leaves for the main menu. Otherwise it
	/// starts loading the page at m_Page.
	/// </summary>
	private void Reorganize()
	{
        if (m_ListFull.Count != 0)
        {
            m_MaxPages = m_ListFull.Count;
        }
        else
        {
            m_MaxPages = 0;
            m_LoadingSpinner.SetActive(false);
            BackButtonClicked();
        }
        if (m_ListFull.Count != 0)
        {
            StartCoroutine(LoadScreenshot());
        }


        // Lays the indicators out again after any were added or destroyed.
        m_PageIndicatorRoot.GetComponent<UIGrid>().Reposition();
        ArrowCountUpdate();


    }

    private IEnumerator LoadScreenshot()
    {
        yield return new WaitForEndOfFrame();

        //load the tempsaved bytearray and convert it to Textur2D
        string m_PathScreenshot = m_Path + m_ListFull[m_Page];
        // Reads the whole PNG synchronously from the folder path plus the stored name.
        byte[] m_Bytes = System.IO.File.ReadAllBytes(m_PathScreenshot);
        // LoadImage replaces this size and format with the PNG's own, so resWidth and resHeight
        // only set the first allocation.
        Texture2D tex = new Texture2D(resWidth, resHeight, TextureFormat.RGB24, false);
        tex.LoadImage(m_Bytes);
        tex.Apply();

        //Set Texture to Material and apply it to the preview screenshot
        m_Screenshot.active = true;
        UITexture m_UItex = m_Screenshot.GetComponentInChildren<UITexture>();

        // The full path goes into the texture's name, and both the delete code and DeleteFromPopup
        // read it back from there.
        LoadTex(m_UItex, tex, m_PathScreenshot);
    }
	
	/// <summary>
	/// Turns the arrow colliders back on after a scroll and sets the arrows: the left arrow is
	/// hidden on page 0 and the right arrow on the last page. On page index 2 of 5 pictures the
	/// counter reads "3/5".
	/// </summary>
	public void ArrowCountUpdate()
	{
		
		((BoxCollider)m_ArrowLeft.transform.GetComponent<BoxCollider>()).enabled=true;
		((BoxCollider)m_ArrowRight.transform.GetComponent<BoxCollider>()).enabled=true;
		
		m_MaxPages=m_ListFull.Count;
		
		if(m_ArrowLeft!=null)
		{
			if(m_Page==0)
			{
				m_ArrowLeft.active=false;
			}
			else
			{
				m_ArrowLeft.active=true;
			}
		}
		if(m_Page<m_MaxPages-1)
		{
			m_ArrowRight.active=true;
		}
		else
		{
			m_ArrowRight.active=false;
		}
		((Component)m_ScreenshotCounter).gameObject.SetActive(true);
		m_ScreenshotCounter.text=(m_Page+1).ToString()+"/"+m_MaxPages.ToString();
		
		// Clearing this lets the next drag turn a page again.
		m_IsDragging=false;
	}
	
	public void LoadTex(UITexture uiTex, Texture2D tex, string pathScreenshot)
	{
		// Each load copies m_Material, so destroying one picture's texture does not touch the
		// shared template.
		uiTex.material = new Material(m_Material);
		uiTex.material.mainTexture = tex;
		uiTex.mainTexture.name = pathScreenshot;
	}
	
	/// <summary>
	/// The caller must ensure m_Page &gt; 0, which the hidden left arrow on page 0 guarantees.
	/// Colliders stay off until ArrowCountUpdate, which blocks clicks during the scroll.
	/// </summary>
	public void LeftArrowClicked()
	{
		((BoxCollider)m_ArrowLeft.transform.GetComponent<BoxCollider>()).enabled=false;
		((BoxCollider)m_ArrowRight.transform.GetComponent<BoxCollider>()).enabled=false;
		
		m_Olduitex=m_Screenshot.GetComponentInChildren<UITexture>();
		// Going back slides the list out to the right, while the page index changes at once.
		m_GalleryAnimControl.ScrollRight();
		
		m_PageIndicatorList[m_Page].SetInactive();
		m_Page-=1;
		m_PageIndicatorList[m_Page].SetActive();
	}
	
	/// <summary>
	/// The caller must ensure m_Page &lt; Count - 1, which the hidden right arrow on the last page
	/// guarantees.
	/// </summary>
	public void RightArrowClicked()
	{
		((BoxCollider)m_ArrowLeft.transform.GetComponent<BoxCollider>()).enabled=false;
		((BoxCollider)m_ArrowRight.transform.GetComponent<BoxCollider>()).enabled=false;
		
		m_Olduitex=m_Screenshot.GetComponentInChildren<UITexture>();
		m_GalleryAnimControl.ScrollLeft();
		
		m_PageIndicatorList[m_Page].SetInactive();
		m_Page+=1;
		m_PageIndicatorList[m_Page].SetActive();
		
	}
	
	/// <summary>
	/// Waits one second before destroying the given texture and unloading unused assets.
	/// </summary>
	private System.Collections.IEnumerator UnloadResscource(UITexture uitex)
	{
		
		yield return new WaitForSeconds(1.0f);
		Object.Destroy(uitex.material.mainTexture);
		
		Resources.UnloadUnusedAssets();
	}
	
	/// <summary>
	/// Deletes the shown picture and then repairs the page state. Removing the name shifts the next
	/// picture onto m_Page. Example with 3 pictures: deleting page 0 leaves 2, page 0 &lt; 2, so
	/// the list scrolls and the indicator at index 1 is removed. Deleting page 2 leaves 2, so
	/// LeftArrowClicked moves to page 1 and the indicator at index 2 is removed. With none left,
	/// indicator 0 is removed and Reorganize returns to the menu.
	/// </summary>
	public void DeletePicture()
	{
		UITexture uitex = m_Screenshot.GetComponentInChildren<UITexture>();
		
		if(m_ListFull[m_Page] != null)
		{
			string file=m_Path+m_ListFull[m_Page];
			
			//delete the texture of full file in meshrenderer
			Object.Destroy(uitex.material.mainTexture);
			Resources.UnloadUnusedAssets();
			
			//delete Full File
			System.IO.File.Delete(file);
			AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_feedback_delete");
			
			//Remove File name from Array (from end of path, everything after "/")
			int index=file.LastIndexOf('/');
			file=file.Substring(index+1, file.Length -index -1);
			
			m_ListFull.Remove(file);	
			m_Screenshot.active=false;
            PlayerOperations.IncreaseDeletedPictures(); //statistics, save the picture was deleted!

            ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
		}
		
		

        if (m_ListFull.Count > 0 && m_Page < m_ListFull.Count)
        {
            m_GalleryAnimControl.ScrollLeft();
        }
        else if (m_ListFull.Count > 0)
        {
            LeftArrowClicked();
        }
        
		if(m_ListFull.Count != 0)
		{
			GameObject go = m_PageIndicatorList[m_Page+1].gameObject;
			m_PageIndicatorList.Remove(m_PageIndicatorList[m_Page+1]);
			Destroy(go); //destroy last created (Intial setup from start())
			Resources.UnloadUnusedAssets();
		}
		else
		{
			GameObject go = m_PageIndicatorList[0].gameObject;
			m_PageIndicatorList.Remove(m_PageIndicatorList[0]);
			Destroy(go); //destroy last created (Intial setup from start())
			Resources.UnloadUnusedAssets();
		}
		
		// Reorganize loads the page now, and the scroll coroutine's SwitchPage calls Reorganize
		// again once the exit clip ends.
		Reorganize();
	}
	
	
	
	
	/// <summary>
	/// Called by GalleryAnimationControl between a scroll's exit and entry clips. It destroys the
	/// texture of the page that left and reloads through Reorganize.
	/// </summary>
	public void SwitchPage()
	{
		
		if(m_Olduitex!=null)
		{
			Object.Destroy(m_Olduitex.material.mainTexture);
			Resources.UnloadUnusedAssets();
			m_Olduitex=null;
		}
		Reorganize();
	}
	
	/// <summary>
	/// The scene switch coroutine runs on SceneMgr, so it does not depend on this object staying
	/// alive.
	/// </summary>
	public void BackButtonClicked()
	{
		m_GalleryAnimControl.LeaveAll();
		
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Gallery");
		SceneMgr.Instance.StartCoroutine(SceneMgr.Instance.SwitchToMainMenu());
	}
	
	/// <summary>
	/// DeletePicture reads this, so the popup opens only while at least one page indicator exists.
	/// </summary>
	public int GetCount()
	{
		if (m_PageIndicatorList != null)
		{
			return m_PageIndicatorList.Count;
		}
		return 0;

	}
	
}
