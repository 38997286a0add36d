using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Bellanor.SarasCookingClass.Localization;
using UnityEngine;

public class DecorationStateMgr : MonoBehaviour {
	public DecorationAnimationControl m_DecorationAnimControl;             //  Reference for Animation Control
	public Animation m_DecorationAnim;                                          //  Reference for Decoration-UI being animated
	public Animation m_DecorationLeftButtonAnim;                                //  Reference for LeftArrow being animated
	public Animation m_DecorationRightButtonAnim;                               //  Reference for RightArrow being animated
	public Animation m_CategoryAnim;                                            //  Reference for Category Buttons being animated
	public Animation m_ShopButtonAnim;                                          //  Reference for ShopButton being animated
	public Animation m_Flash;                                                   //  Reference for Screenshot-Flash being animated
	public Animation m_PhotoFrame;                                              //  Reference for the Screenshot's Frame being animated
	public Animation ContinueButton;                                            //  Reference for continue button being animated
	public Animation ContinueText;                                              //  Reference for continuetext being animated
	public GameObject m_DecoList;                                               //  Reference for next to Sara list of Decoration
	public GameObject m_ArrowLeft;                                              //  Reference for clickable left arrow
	public GameObject m_ArrowRight;                                             //  Reference for clickable right arrow
	public GameObject m_Tutorial;                                               //  Reference for the tutorial root
	public GameObject[] m_TutorialSteps;                                        //  Reference for the single tutorial steps
	private List<GameObject> m_DecorationObjectList = new List<GameObject>();   //  Global Game List of Decoration Objects in the Photo
	public GameObject m_DeleteHover;                                            //  Animation of the Bin when a Decoration Item is being dragged
	public GameObject m_BigCan;                                                 //  Reference of the Bin when a Decoration Item is being dragged
	public GameObject m_SmallCan;                                               //  Reference of the smaller Bin for when an item is being dragged around the photo
	private bool m_AllowDelete = false;                                         //  Checks if deleting things is allowed currently
	public Transform m_DecoListButton;                                          //  Prefab for Icons of the Decoration available to the player
	public GameObject m_DraggedFatherprefab;                                    //  Reference for future father of on the photoened Decoration Item
	public GameObject m_DraggableListElement;                                   //  Prefab of an Decoration Item
	public bool m_EnableButtons = true;                                         //  Checks if buttons are currently allowed to be pressed (not the case when something is dragged)
	private bool m_EnableScrollRight = false, m_EnableScrollLeft = false;       //  Checks if scrolling to the right/left is active (triggered by the arrows).
	private float m_ScrollTime = 0.5f;                                          //  ScrollSpeed by the arrows
	private float m_ActualScrollTime = 0f;                                      //  Actual time the arrows are being scrolling
	private float m_ScrollAmount = 825.0f;                                      //  Distance the arrows scroll the list
	private float m_StartX;                                                     //  startpoint of lerp scrolling
	private bool m_IsDragging;                                                  //  IsDragging is used to check if the player is dragging anything at the moment --> shouldn't be able to switch modes or drag and drop further items
	private int m_Screenshots = 0;                                              //  Amount of Screenshots made ---> decides if the menu is blocked because of the Screenshot Limit 
	private GameObject m_DraggedObject = null;                                  //  Standard Item -> Decoration Item being dragged
	private GameObject m_LastActiveObject = null;                               //  The Decoration Item we are currently editing
	public GameObject m_Dish1;                                                  //  reference for the background Dish and Food
	public GameObject m_Dish2;                                                  //  reference for the background Dish and Food
	public GameObject m_Dish;                                                   //  reference for the background Dish and Food
	private float m_ActiveChildren;                                             //  In below array how many gameobjects are active currently        
	public Animation m_LimitCounterMax;                                         //  Reference for animation of counter running out
	private DateTime m_LastActionTime;                                          //  For hints if player doesnt do anything
	private bool m_Wobble;                                                      //  For hints if player doesnt do anything
	public MakeScreenshot m_screenShot;                                        //  Class to make the actual screenshot

	private string m_DishName;                                                  //  name of the dish, used in the screenshot file names
	public OverwritePopup m_OverwritePopup;                                     //  reference to the overwrite popup
	private bool m_AllreadyExist;                                               //  used to check if should overwrite the screenshot


	public GameObject m_DecorationCategory;                                     //  reference to the group of all tabs that can be used to filter between decoration categories
	private string m_ActiveTabName = "";                                        //  last used tab name for item list

	public Animation m_ActiveTab = null;                                        //  last used deco tab anim for marking it as active
	static int m_MaxDeco = 15;                                                  //  Maximum number of Decoration Items the Photo can have 
	private DecoItemListBalancingData[] m_DecoGroupListBalancing;               //  data of deco item groups (tabs), umsortiert
	private DecoItemBalancingData[][] m_DecoItemsBalancing;                		//  array of deco items and their data, unsorted
	private Dictionary<string, List<DecoItemBalancingData>> m_DecoItemsInTabs;  //  all deco items by name of tab to add to, these are unlocked and sorted

	private bool m_editDecoration;                                              //  for checking if editing is allowed, false when model is placed (model isn't draggable anymore)
	private static DecorationStateMgr _instance;                                //  Singleton Instance

	private bool m_Done;                                                        //  set once the photo is finished
	public Transform TutorialStepsFather;                                       //  parent of the tutorial steps
	private int m_TutorialStep;                                                 //  current tutorial step, -1 when the tutorial is closed
	public Transform ListFeedback;                                              //  prototype of the tutorial progress bubbles
	private UISprite[] Feedbackbuttons;                                         //  tutorial progress bubbles
	private int ActiveListElement;                                              //  index of the highlighted progress bubble

	/// <summary>Getter for DecorationStateMgr singleton</summary>
	public static DecorationStateMgr Instance {
		get {
			return _instance;
		}
	}

	private void Awake () {
		if (_instance != null) {
			Debug.LogWarning ("tried to instanciate more then one DecorationStateMgr");
		} else {
			_instance = this;
		}
		m_TutorialStep = -1;
		Application.LoadLevelAdditive ("OverwritePopup");
		CoreStateMgr.Instance.m_DecorationStateMgr = this;
		transform.parent = CoreStateMgr.Instance.SceneRoot;
		SceneMgr.Instance.LoadedMenuSceneRoots.Add ("Decoration", gameObject);
		CameraMgr.Instance.AddAllCameras ();
		SceneMgr.Instance.isInMenu=false;
		m_EnableButtons = true;
		StartCoroutine(m_DecorationAnimControl.InitSara());
	}

	public void Init () {
		// Start Decoration UI Animation, set Sprite for Food/Dish in Background from last Cooking Process
		if (RecipeMgr.m_ActualRecipe != null && RecipeMgr.m_ActualRecipe.m_FinishedMeal != null) {
			setDecorationSprite (RecipeMgr.m_ActualRecipe.m_FinishedMeal);
			m_DishName = RecipeMgr.m_ActualRecipe.m_RecipeName;
		} else {
			setDecorationSprite (m_Dish1);
			m_DishName = "DecoDish";
		}

		if (RecipeMgr.m_ActualCookBook == null) {
			AudioMgr.Instance.PlayMusicLoop ("mexican_level");
		} else if (RecipeMgr.m_ActualCookBook.NameId.Equals ("gen_lbl_cookbook_mexican")) {
			AudioMgr.Instance.PlayMusicLoop ("mexican_level");
		} else if (RecipeMgr.m_ActualCookBook.NameId.Equals ("gen_lbl_cookbook_italy")) {
			AudioMgr.Instance.PlayMusicLoop ("italian_level");
		}

		orderDecorationItems ();
		m_DecorationAnimControl.StartAnimationInstant ();
		m_DecorationAnim.Play ("Enter");
		m_DecorationLeftButtonAnim.Play ("Enter");
		m_DecorationRightButtonAnim.Play ("Enter");
		m_CategoryAnim.Play ("Enter");
		m_ShopButtonAnim.Play ("Enter");

		// Check if File already exists -> needed to check for overwriting
		DirectoryInfo dir = new DirectoryInfo (Application.persistentDataPath + "/");

		FileInfo[] screenshotInfo = dir.GetFiles ("*.png");
		FileInfo[] infos = dir.GetFiles ("Screenshot" + m_DishName + "full.png");
		if (infos.Length > 0) {
			m_AllreadyExist = true;
		} else {
			m_AllreadyExist = false;
		}

		orderGroupButtons ();
		BuildDecoBar (m_DecoGroupListBalancing[0].GetGroupName());							// build deco bar for first deco tab available on start
	}

	void orderGroupButtons() {
		for (int i = 0; i < m_DecoGroupListBalancing.Length; i++) {				//order deco group buttons (slightly wobbling around in a vertical row)
			Transform childTransform = m_DecorationCategory.transform.Find ("Animation/Button_" + m_DecoGroupListBalancing [i].GetGroupName ());

			childTransform.localPosition = new Vector3 (-420, 176.5f - (i * 80), 100);


			if (i == 0) {
				m_ActiveTab = childTransform.GetComponentInChildren<Animation>(); 			// active tab anim will be set here
				m_ActiveTab.Play ("Tab_Active");											// mark the first tab as active
			}
		}
	}

	void orderDecorationItems ()	{														//find out which deco items are unlocked and map them to their tabs, decorations are sorted correctly afterwards
		m_DecoItemsInTabs = new Dictionary<string, List<DecoItemBalancingData>> ();		//Dictionary (tabname,List) of all unlocked decoration items of each tab

		m_DecoGroupListBalancing = BalancingDataProvider.GetDecoitemBalancingData().GetOrderedGroups();														//sort decoration tab definitions in balancing data

		m_DecoItemsBalancing = new DecoItemBalancingData[m_DecoGroupListBalancing.Length][];

		for (int i = 0; i < m_DecoGroupListBalancing.Length; i++) {			//sortiere die simulatenous list nach m_DecoGroupList[i]
			m_DecoItemsBalancing [i] = m_DecoGroupListBalancing [i].GetOrderedDecoitems(); //Build sorted simultaneous list

			string tabName = m_DecoGroupListBalancing[i].GetGroupName();

			foreach (DecoItemBalancingData decoitem in m_DecoItemsBalancing[i]) {		//for each deco item inside, check if item is unlocked
				if (PlayerOperations.GetUnlockedDecorationItems ().Contains (decoitem.GetSpriteName () )) {	//if unlocked:

					if ( ! m_DecoItemsInTabs.ContainsKey(tabName) ) {					//add new entry <tab,List<items>> to dictionary
						m_DecoItemsInTabs.Add(tabName, new List<DecoItemBalancingData> ());
						m_DecoItemsInTabs[tabName].Add(decoitem);
					} else {
						m_DecoItemsInTabs[tabName].Add(decoitem);
					}

				}
			}
		}
	}

	public IEnumerator SwitchState(bool overwritten) {					//  changes the decoration state 
		Dictionary<string, string> parameters = new Dictionary<string, string>();

		int i = 1;
		foreach (GameObject decoItem in m_DecorationObjectList) {
			parameters.Add("Decoitems.used " + i, decoItem.transform.GetComponentInChildren<UISprite>().spriteName);
			i++;
		}
		parameters.Add("decotime.spent", "" + Time.timeSinceLevelLoad);
		parameters.Add("picture.overwritten", "" + overwritten);

		DIContainer.GetTrackingService().logEvent("game.button.photo", parameters);
		Debug.Log ("switchstate() called");
		yield return new WaitForSeconds (.1f);
		RecipeMgr.m_ActualRecipe = null;							//Build actual recipe in main menu new => no checkmark
		SceneMgr.Instance.LoadedMenuSceneRoots.Remove("Decoration");						//remove scene from menus list, if not started from there
		SceneMgr.Instance.StartCoroutine(SceneMgr.Instance.SwitchToMainMenu());
		string backup=   Application.persistentDataPath + "/Screenshot" + m_DishName + "backup.png";


		File.Delete(backup);
	}


	private void Update() {

		if (Input.GetMouseButtonUp (0) && m_DraggedObject != null) {		//no drag and drop items by player click -> only one at a time for designers
			DecorationReleased ();
		}

		if (m_LastActiveObject != null) {
			Ray ray = Camera.mainCamera.ScreenPointToRay (Input.mousePosition);

			RaycastHit hit;
			if (Physics.Raycast (ray, out hit)) {
				if (Input.GetMouseButtonDown (0) && m_LastActiveObject.collider.bounds.Contains (hit.point)) {	//if player is able to drag and drop the item by interacting with it
					m_LastActiveObject.transform.Find ("Child/Move").gameObject.SetActive (true);	//Move Guide can be set visible
					m_LastActiveObject.transform.Find ("Child/Guides").gameObject.SetActive (false);//Take away Rotation Arrows
					if (m_Wobble) {
						m_DecorationAnimControl.m_ConfirmButtonAnim.Stop ();						//Hint animation of Confirm button for new players (who haven't edited a photo yet)
					}
					m_Wobble = false;				
					m_LastActionTime = DateTime.Now;
				} else if (Input.GetMouseButtonUp (0)) {												//Player releases dragged item
					m_LastActiveObject.transform.Find ("Child/Move").gameObject.SetActive (false);		//Take Guides away
					m_LastActiveObject.transform.Find ("Child/Guides").gameObject.SetActive (true);		//Rotation arrows visible again
				}
			}
			if ((DateTime.Now - m_LastActionTime).Seconds >= 4 && !m_Wobble) {							//If player didnt interact with the item for a while -> give tipp -> confrim button animation is activated
				m_DecorationAnimControl.m_ConfirmButtonAnim.Play ("Warning");
				m_Wobble = true;
			}
			if (m_LastActiveObject.transform.position.x > 240f && m_LastActiveObject.transform.position.y < -110f) {	//If the active decoration item is above the small bin -> delete possible (-> is set in ConfirmButtonClicked() again)
				m_DeleteHover.SetActive (true);														//Activate Big Bin animation
				m_BigCan.SetActive (true);															//Turn small bin off and big bin on
				m_SmallCan.SetActive (false);
			} else {
				m_DeleteHover.SetActive (false);															//Turn small bin on and big bin off
				m_BigCan.SetActive (false);
				m_SmallCan.SetActive (true);
			}
		}
		

		if (m_DecoList.transform.childCount <= 5) 														//Hide arrows if not enough deco icons there to scroll
		{
			m_ArrowLeft.gameObject.SetActive (false);
			m_ArrowRight.gameObject.SetActive (false);
		} else {
			if (m_DecoList.transform.localPosition.x >= -514)	{ 										//If the list is at its start, remove left scroll arrow
				m_ArrowLeft.gameObject.SetActive(false);
			} else {
				m_ArrowLeft.gameObject.SetActive(true);
			}
			if (m_DecoList.transform.localPosition.x <= 475 - (165 * m_ActiveChildren)) { 				//If the list is at its end, remove right scroll arrow
				m_ArrowRight.gameObject.SetActive(false);
			} else {
				m_ArrowRight.gameObject.SetActive(true);
			}
		}

		if (m_EnableScrollLeft) 																		//If arrow was clicked and the deco icons are still lerping -> continue lerping
		{
			m_ActualScrollTime +=Time.deltaTime;
			float x = Mathf.Lerp(m_StartX, (m_StartX + m_ScrollAmount), (m_ActualScrollTime / m_ScrollTime)); 
			m_DecoList.transform.localPosition = new Vector3(x, m_DecoList.transform.localPosition.y, m_DecoList.transform.localPosition.z);
			
			if (m_ActualScrollTime >= m_ScrollTime) {
				m_ActualScrollTime = 0.0f;
				m_ScrollAmount = 825.0f;
				m_EnableScrollLeft = false;
				m_IsDragging = false;
			}
		}
		if (m_EnableScrollRight) 																		//If arrow was clicked and the deco icons are still lerping -> continue lerping
		{
			m_ActualScrollTime +=Time.deltaTime;																//Calculation of the lerping value, as long as it can be lerped, continue lerping
			float x = Mathf.Lerp(m_StartX, (m_StartX - m_ScrollAmount), (m_ActualScrollTime / m_ScrollTime));  
			m_DecoList.transform.localPosition = new Vector3(x, m_DecoList.transform.localPosition.y, m_DecoList.transform.localPosition.z);;
			
			if (m_ActualScrollTime >= m_ScrollTime) {
				m_ActualScrollTime = 0.0f;
				m_ScrollAmount = 825.0f;
				m_EnableScrollRight = false;
				m_IsDragging = false;
			}
		}
	}
	
	public void ArrowRightClicked () 																//ScrollTo(right);
	{	
		if (!m_IsDragging && m_EnableButtons) {														//If you dragging a Deco Item on the screen scrolling shouldn't be possible
			m_IsDragging = true;																	//But you start draggin the scrolling;-)
			m_StartX = m_DecoList.transform.localPosition.x;
			if ((m_StartX - m_ScrollAmount) <= -350 - ((m_ActiveChildren - (m_ActiveChildren % 5)) * 165)) {	//Check if you don't want to scroll further right than allowed
				m_ScrollAmount = Mathf.Max (1, m_ActiveChildren % 5) * 165;									//If you are too far right (without this.... you can scroll into space)
			}
			m_EnableScrollRight = true;
		}
	}
	
	public void ArrowLeftClicked () 																//ScrollTo(left);
	{
		if (!m_IsDragging && m_EnableButtons) {														//If you dragging a Deco Item on the screen scrolling shouldn't be possible
			m_IsDragging = true;																	//But you start draggin the scrolling;-)
			m_StartX = m_DecoList.transform.localPosition.x;										//If you are too far left (without this.... you can scroll into space)
			if (m_StartX + m_ScrollAmount > -350) {													//Check if you don't want to scroll further left than allowed
				m_ScrollAmount = Mathf.Max (1, m_ActiveChildren % 5) * 165;									
			}
			m_EnableScrollLeft = true;
		}
	}

	public void BuildDecoBar(string tabName) {

		Debug.Log ("Try to build \"" + tabName + "\" decoration tab");

		m_ActiveTabName = tabName;								//this will be used overwriting Continue method
		int list_counter = 1;									//# of buttons in this categorie 
		int counter=0;											
		if(m_DecoItemsInTabs.ContainsKey(tabName)){
			counter =m_DecoItemsInTabs [tabName].Count;
		}
	

		while (m_DecoList.transform.childCount < counter) { 										//Instantiate menu Icon if not enough icons are active
			Transform buttonListElement = (Transform)Instantiate (m_DecoListButton, new Vector3 (m_DecoListButton.position.x + (165 * list_counter), m_DecoListButton.position.y, m_DecoListButton.position.z), m_DecoListButton.rotation);
			buttonListElement.parent = m_DecoListButton.parent;																		//Set Icon child of the list
			list_counter++;
		}
		list_counter = 0;
		if (counter != 0) {																		//Activate and set all Icons to be visible neede to be when building the list
			foreach(DecoItemBalancingData decoItemData in m_DecoItemsInTabs[tabName] ) {			
				m_DecoList.transform.GetChild(list_counter).gameObject.SetActive(true);
				UIAtlas foundAtlas=null;
				if(UIAtlasMgr.Instance.TryGetAtlas(decoItemData.GetAtlasId(),out foundAtlas)){
					//search real Atlas bei Namen ...
					m_DecoList.transform.GetChild(list_counter).GetComponentInChildren<UISprite> ().atlas=foundAtlas;
				}
				m_DecoList.transform.GetChild(list_counter).GetComponentInChildren<UISprite> ().spriteName=decoItemData.SpriteName;
				m_DecoList.transform.GetChild(list_counter).GetComponentInChildren<UISprite> ().MakePixelPerfect();
				m_DecoList.transform.GetChild(list_counter).Find("Animation").GetComponent<ResizeDecorationIcons>().Resize();
				list_counter++;			
			}
		}
		for (; list_counter < m_DecoList.transform.childCount; list_counter++) {										//Turn off Icons there aren't available to be built
			m_DecoList.transform.GetChild(list_counter).gameObject.SetActive(false);
		}
		int visibleIcons = 0;
		for (int i = 0; i < m_DecoList.transform.childCount; i++) {  //skip icons not enabled
			if (m_DecoList.transform.GetChild(i).gameObject.activeSelf)
				visibleIcons++;
		}
					
		m_ActiveChildren = visibleIcons;


		m_DecoList.transform.localPosition = new Vector3 (-350, 0, 0);
		m_DecoListButton.parent.GetComponent<UIGrid> ().repositionNow = true;
		UIDragObject [] dragObjects = m_DecoList.GetComponentsInChildren<UIDragObject>();
		
		
		foreach (UIDragObject drag in dragObjects) {
			drag.target = m_DraggableListElement.transform;
		}
	}
	
	public void DecorationSelected (GameObject go) 													//Switch to Decoration Mode
	{
		if (!m_EnableButtons|| m_Tutorial.activeSelf)
			return; 																				//If buttons aren't allowed to be pressed, no switching of the mode should be allowed
		m_LastActionTime = DateTime.Now;															//If something is done, reset the Hint system so player doesn't get pestered
		if (m_DecorationObjectList.Count < m_MaxDeco && !go.tag.Equals("Decoration")) {				//If you are allowed to drag another Decoration Item into the photo, and the object selected doesn't alreafy exist
			if (m_editDecoration) {
				return; 																			//Dont drag and drop if active object is "Editable"
			} else {
				m_editDecoration = true;															//start drag, now no other object can be dragged until model is confirmed
			}
			m_IsDragging = true;																	//Block mode switching
			if (m_DraggedObject != null) {
				return; 																			//Only one Deocoration Item at a time for drag and drop, just the first one gets accepted
			}
			if (m_DecorationObjectList.Count < m_MaxDeco) {											//If another item is allowed to be drag and dropped
				//Start Editing Mode Animation: Everything except the decoration editing components get deactivated
				m_DecorationAnim.Play ("Leave");
				m_DecorationLeftButtonAnim.Play ("Leave");
				m_DecorationRightButtonAnim.Play ("Leave");
				m_CategoryAnim.Play ("Leave");
				m_ShopButtonAnim.Play ("Leave");
				m_DecorationAnimControl.m_TutorialButton.Play("Leave");
			}
			m_DecorationAnimControl.DragUIActive ();												//Activate Bin Animation
			Invoke("AllowDeleting",m_DecorationAnimControl.m_CancelButtonAnim["Enter"].length);		//After Bin Animation delay is over, allow deleting
			m_DraggedObject = m_DraggableListElement;												//Decoration Item that is currently dragged around the screen
			m_DraggedObject.SetActive(true);														//DraggedObject gets set active, Icon from last Deco List is set to active again
			m_DraggedObject.transform.position = go.transform.position;												//Set position of Object to the position to the mouse pointer
			
			UISprite [] sprites = m_DraggedObject.transform.Find("Child/Animation").GetComponentsInChildren<UISprite>();
			foreach (UISprite spriteUI in sprites) {
				spriteUI.atlas = go.GetComponentInChildren<UISprite>().atlas;						//Set Atlas of the dragged object is set
				spriteUI.spriteName = go.GetComponent<DecorationDragControl>().m_Image.spriteName;	//Sprite of the Image the Object is gonna have if placed
				spriteUI.MakePixelPerfect();														//Sprite is gonna be exact according to the given pixels	
			}
			m_DraggedObject.transform.Find ("Child/Move").gameObject.SetActive (true);				//Start Guide Animation of "Move" since you are draggin it currently
			m_DraggedObject.transform.Find ("Child").collider.enabled = true;						//Activate Collider
			m_DecorationObjectList.Add (m_DraggedObject);											//Add the current Deco Item to the list of all Deco Items in the current Photo
			m_DraggableListElement = Instantiate(m_DraggableListElement, new Vector3 (go.transform.position.x, go.transform.position.y, go.transform.position.z + 50), go.transform.rotation) as GameObject; //Instantiate next to Sara's Deco List a new draggable next list Item
			m_DraggedObject.tag = "Decoration";														//Tag the Object as Decoration
			m_DraggedObject.transform.position = new Vector3 (m_DraggableListElement.transform.position.x, m_DraggableListElement.transform.position.y, m_DraggableListElement.transform.position.z - m_DecorationObjectList.Count);	//Position the current dragged object in the list on the absolute correct 
			BoxCollider icon_col = go.GetComponent<BoxCollider>();
			//Set Colliders in Deco Item icons to be more accurate							//z-Position and add +50 colliders depend on the ratio of the Icon's sprite
			m_DraggedObject.GetComponent<BoxCollider>().size = new Vector3 ((((icon_col.size.x - 165) * 10) + 165), (((icon_col.size.y - 150) * 10) + 150), (0));
			m_DraggableListElement.transform.parent = m_DraggedFatherprefab.transform;				//Set given button to be child of the Deco List
			m_DraggableListElement.SetActive (false);												//Turn off button until next drag and dropped item has to be set (prototype icon in List)
			m_LastActiveObject = m_DraggedObject;													//The Item that is currently active (only active on is allowed)
			m_LastActiveObject.transform.Find("Child/Animation/List_DecoInstances/1_Image").GetComponent<Animation> ().Play("Fokus");// Set Focus Animation loose
			m_LastActiveObject.transform.Find("Child/Animation/List_DecoInstances/1_Image").GetComponent<Animation> ().wrapMode = WrapMode.Loop; //Set Focus Animation to Loopmode
			if (m_DecorationObjectList.Count >= m_MaxDeco) {										//If max amount of items are reached, activate a safezone around the Deco-List, so you can only confirm your currently edited model
				m_LimitCounterMax.Play("Enter");
			}
		} else if (go.tag.Equals("Decoration")) {														//If triple tapped a model you can edit this last placed model again!
			if (m_editDecoration) {
				return; 																				//Dont drag and drop if active object is "Editable" - might be obsolete through triple tap
			} else {
				m_editDecoration = true;
			}
			if (m_DraggedObject != null) {
				return;																					//Don't try to spawn two model by accident since dragdrop is async. We're late!
			}
			if (m_DecorationObjectList.Count < m_MaxDeco) {												//if the model is editable again, hide the UI from the player again so the user can focus!
				//Hide everything to avoid mistakes!
				m_DecorationAnim.Play ("Leave");
				m_DecorationLeftButtonAnim.Play ("Leave");
				m_DecorationRightButtonAnim.Play ("Leave");
				m_CategoryAnim.Play ("Leave");
				m_ShopButtonAnim.Play ("Leave");
				m_DecorationAnimControl.m_TutorialButton.Play("Leave");
			}
			m_DecorationAnimControl.DragUIActive ();													//reactivate the bin
			Invoke("AllowDeleting",m_DecorationAnimControl.m_CancelButtonAnim["Enter"].length);			//and make sure, we allow deletion again, aftering the animation has played
			m_DraggedObject = go;																		//the draged object is now the last placed model! We're editing again
			m_DraggedObject.transform.Find("Child/Guides").gameObject.SetActive(true);					//We want to be able to see the guides because we're editing again
			m_DraggedObject.transform.Find("Child").collider.enabled = true;					//Important: We reenable the collider of the model
			m_DraggedObject.GetComponentInChildren<DecorationRotation>().enabled = true;				//our model will be rotateable again
			m_DraggedObject.GetComponent<UIDragObject>().enabled = true;								//our model will be dragable again	
			foreach (GameObject other in m_DecorationObjectList) {
				if (!m_DraggedObject.gameObject.Equals(other)) {
				other.transform.collider.enabled = false;												//other models will not be handlable while we're editing our model
				}
			}
			
			m_LastActiveObject = m_DraggedObject;														//the model is our focus model
			m_LastActiveObject.transform.Find("Child/Animation/List_DecoInstances/1_Image").GetComponent<Animation> ().Play("Fokus");// Set Focus Animation loose
		}
	}
	
	void DecorationReleased () 																		//End of drag and drop Animation
	{
		m_LastActionTime = DateTime.Now;																//reset Hint Animation feature
		m_DraggedObject.transform.Find ("Child/Guides").gameObject.SetActive(true);						//Activate back Guides of Deco Item which was activated to be learned about dragging and dropping
		m_DraggedObject.SetActive (true);																//Set Icon of new Deco Item back active in List and ungrab it so it can be used Objects grabbed above the Deco List can be deleted
		m_IsDragging = false;																			//Dragging is over
		
		UIDragObject [] dragObjects = m_DecoList.GetComponentsInChildren<UIDragObject>();
		
		foreach (UIDragObject drag in dragObjects) {													//Drag and dropping is aggressive, doesn't allow scrolling, reset in here!
			drag.target = m_DraggableListElement.transform;
		}
		
		if (m_AllowDelete && m_LastActiveObject != null) {												// In Editing Mode the Bin gets activated again, if the object is placed above it, it will be deleted
			if (m_LastActiveObject.transform.position.x > 240f) {										//If the drag and dropped object is in proximity to the bin, make it possible to delete
				if (m_LastActiveObject.transform.position.y < -110f) {
					m_DecorationAnimControl.m_CancelButtonAnim.transform.Find("Button_Small/Animation").GetComponent<Animation>().Play("Pressed");
					StartCoroutine(CancelButtonClicked());
				}
			}
		}
	}
	
	public void DoneButtonClicked (){
		if (!m_EnableButtons) {
			return; 																			   //the fastest return in the west
		}
		//Start decomode animation: all Decoration mode Deco-Items -- DecoBar, Tutorial-Button, Categories, Shop-Button, deactivate, since u need your full focus when taking a shot
		if (m_DecorationObjectList.Count < m_MaxDeco) {
			m_DecorationAnim.Play ("Leave");
			m_DecorationLeftButtonAnim.Play ("Leave");
			m_DecorationRightButtonAnim.Play ("Leave");
			m_CategoryAnim.Play ("Leave");
			m_ShopButtonAnim.Play ("Leave");
			m_DecorationAnimControl.m_TutorialButton.Play("Leave");
		} else {
			m_LimitCounterMax.Play ("Leave");
		}
		
		foreach (GameObject other in m_DecorationObjectList) {
			other.transform.collider.enabled = false;												//Object can start another drag and drop: no other Object can be dragged until here
		}
		
		m_DecorationAnimControl.LeaveForPhoto ();													//Confirm-Button and Reset will be deactivate
		m_Flash.Play ("Flash"); 																	//Flash will flash
		StartCoroutine(AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_deco_takephoto", 0.6f));  
		StartCoroutine(ReadyforScreenshot ());												//After a while the screenshot will be taken
	}
	
	public void LeaveForScreenshot ()																//every animation which is not deactivated gets deactivated when the screenshot happens
	{
		m_Flash.Play ("Flash");
		StartCoroutine (ReadyforScreenshot ());
		m_Done = true;
	}

	public IEnumerator ReadyforScreenshot () {		//Guides will be deactivated, UI rendering in whole scene will be deactivated, a cover will be next to screenshot-Frame so no tiling of the photo will be available, screenshot is taken
		yield return new WaitForSeconds (2);
		if (m_AllreadyExist) {
			m_screenShot.ScreenshotNow (m_DishName, true);
		} else {
			m_screenShot.ScreenshotNow (m_DishName, false);
		}
	}

	public void ShopButtonClicked () {
		if (!m_EnableButtons) {
			return; //early return if buttons arent allowed to be pressed, no request should be made here then!
		}
		//Start Deactivate all Decoration Buttons to enter Shop
		m_DecorationAnim.Play ("Leave");
		m_DecorationLeftButtonAnim.Play ("Leave");
		m_DecorationRightButtonAnim.Play ("Leave");
		m_CategoryAnim.Play ("Leave");
		m_ShopButtonAnim.Play ("Leave");
		m_DecorationAnimControl.AllUILeave();
		StartCoroutine (EnterShop ());
	}

	private IEnumerator EnterShop () {
		yield return new WaitForSeconds (m_DecorationAnim ["Leave"].length);
		m_Dish.SetActive (false);																		//Turn backgrounddish off
		foreach (GameObject other in m_DecorationObjectList) {
			other.SetActive(false);																		//Turn every decoration off 
		}
		Application.LoadLevelAdditive("Shop");
	}

	public IEnumerator BackFromShop () {																//Coroutine for the back button in the shop: incl. animation and reset of everything since the shop scene
		foreach (GameObject other in m_DecorationObjectList) {
			other.SetActive(true);																		//Turn alle decoration Items in the list on
		}
		yield return new WaitForSeconds(0.5f);
		m_Dish.SetActive(true); 																		//Backgrounddish on
		orderDecorationItems();																			//Refresh deco item list 
		BuildDecoBar (m_ActiveTabName);																			//Rebuild decoration bar
		
		m_DecorationAnim.Play ("Enter");
		m_DecorationLeftButtonAnim.Play ("Enter");
		m_DecorationRightButtonAnim.Play ("Enter");
		m_CategoryAnim.Play ("Enter");
		m_ShopButtonAnim.Play ("Enter");
		m_DecorationAnimControl.StartAnimationInstant ();
		Destroy (GameObject.Find ("/Shop"));	
	}
	
	public void ConfirmButtonClicked () {															//Player accepts model he has editing and will go on with the other ones
		if (!m_EnableButtons) {
			return; //early return if buttons arent allowed to be pressed, no request should be made here then!
		}
		if (!m_editDecoration) {
			return;
		}

		if (m_DecorationObjectList.Count == m_MaxDeco) {											//if max elements count were reached, start animation "checkmark" over icons, all icons dont need visualization anymore as the user has put most critical stuff
			foreach (Transform child in m_DecoList.transform) {
				child.Find ("Animation/1_Image").gameObject.SetActive (false);
				child.Find ("Animation/2_Shadow").gameObject.SetActive(true);
			}
		}

		if (m_DecorationAnimControl.m_ConfirmButton) {												//if the confirm button is available
			m_LastActiveObject.transform.Find("Child/Animation/List_DecoInstances/1_Image").GetComponent<Animation> ().wrapMode = WrapMode.Once; //  Tell player that editing the Deco item is over with Animation
			m_LastActiveObject.transform.Find("Child/Guides").gameObject.SetActive(false);			//  Turn Guides off
			m_LastActiveObject.transform.Find("Child/Move").gameObject.SetActive(false);			//  Turn Guides off
			m_LastActiveObject.transform.Find("Child").collider.enabled = false;		//  Collider of Decoration is off: Object can not be mistakenly dragged around
			m_LastActiveObject.GetComponent<UIDragObject>().enabled = false;						//  Object can't be dragged anymore
			m_LastActiveObject.GetComponentInChildren<DecorationRotation>().enabled = false;		//  Object can't be rotated anymore
			m_LastActiveObject = null;																//  No active Object so the Bin can be actived -> Safezone isn't triggered when you go over the middle of the photo
			m_DraggedObject = null;																	//  No selected Item which can be dragged around
			
			foreach (GameObject other in m_DecorationObjectList) {
				other.transform.collider.enabled = true;											//  Every Decoration Object down there is ready to be dragged around again
			}
			m_DecorationAnimControl.DecorationUIActive ();											//  Bin will be deactivated
			
			m_AllowDelete = false;																	//  Deletion will not be allowed anymore -> since you hit confirm

			if (m_DecorationObjectList.Count < m_MaxDeco) {											//  If you haven't reached the max amount of Objects currently: Bring Deocration Mode Buttons back on to screen - can't be in box factor
				m_DecorationAnim.Play ("Enter");
				m_DecorationLeftButtonAnim.Play ("Enter");
				m_DecorationRightButtonAnim.Play ("Enter");
				m_CategoryAnim.Play ("Enter");									//  No draggin Deco Objects anymore -> You take Decoration Icons away from wiggling off the Deocration list
				m_ShopButtonAnim.Play ("Enter");
				m_DecorationAnimControl.m_TutorialButton.Play("Enter");
			} else {
				m_DecorationAnimControl.PhotoWarning ();											//  Second confirm so you hit "Yes, I want to go and make the Screenshot"
			}
		}
		m_editDecoration = false;
	}
	
	IEnumerator CancelButtonClicked () {															//  If decoration item was dragged to the bin
		if ((m_editDecoration) && (m_EnableButtons)){
			m_editDecoration = false;
			AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_feedback_delete");						//  Play Trashcan Sound - Object is trashed	
			if (m_DecorationObjectList.Count == m_MaxDeco) {
				m_LimitCounterMax.Play ("Leave");													//  if Icons were masked, you deleted one, so the limit counter leaves again
			}
			m_DecorationObjectList.Remove (m_LastActiveObject);										//  Delete Decoration Object from the list
			
			List<GameObject> tempList = new List<GameObject> ();									//  Temporary List
			tempList.AddRange (m_DecorationObjectList);												//  Add across all decoration items down there

			m_DecorationObjectList.Clear ();															//  Clear the list down there!!!
			foreach (GameObject obj in tempList) {
				m_DecorationObjectList.Add (obj);													//  Add temporary list back to normal list
				if (obj.transform.position.z <= m_LastActiveObject.transform.position.z) {										//  Fixing z-Position of deleted list with the correct z position of each object.. i know..
					obj.transform.position = new Vector3 (obj.transform.position.x, obj.transform.position.y, obj.transform.position.z + 1);
				}
			}
			m_DraggedObject = null;																	//  Nothing to be dragged around currently
			Destroy (m_LastActiveObject);															//  Destroy graphical Items and its collider down there!
			yield return new WaitForSeconds (m_DecorationAnimControl.m_CancelButtonAnim.transform.Find("Button_Small/Animation").GetComponent<Animation>()["Pressed"].length);
			m_DecorationAnimControl.DecorationUIActive ();											//  Delete Button gets deactivated/Safezone (limitmaxcounter) too
			
			m_AllowDelete = false;																	//  Deletion is to wait for next dragdrop activity..
			
			if (m_DecorationObjectList.Count < m_MaxDeco) {											//  When you lock down after Cancel, activate decoration Mode
				m_DecorationAnim.Play ("Enter");
				m_DecorationLeftButtonAnim.Play ("Enter");
				m_DecorationRightButtonAnim.Play ("Enter");
				m_CategoryAnim.Play ("Enter");	
				m_ShopButtonAnim.Play ("Enter");
				m_DecorationAnimControl.m_TutorialButton.Play("Enter");
			}
			
			foreach (GameObject other in m_DecorationObjectList) {
				other.transform.collider.enabled = true;											// Turn Collider back on of Objects down there, so you an click on them 
			}
			
			if (m_DecorationObjectList.Count != m_MaxDeco) {										//Turn Masking of Icons next to Sara off, since you didn't reach Maximum amount of Decoration Items yet
				foreach (Transform child in m_DecoList.transform) {
					child.Find ("Animation/1_Image").gameObject.SetActive (true);
					child.Find ("Animation/2_Shadow").gameObject.SetActive(false);
				}
			}
		}
	}
	
	public void ResetButtonClicked () {																//If player wants to start over/reset current photo decoration, but not sure if he/she/it really wants to leave all the work behind
		if (!m_EnableButtons) {
			return; 																				//insurance against clicking tons of buttons at once
		}
		Application.LoadLevelAdditive ("ConfirmationPopup");										//Loads Popup making sure he/she/it wants to reset
	}
	
	public void Reset () {																			//Everything must be made blank and everything that needs to be deactivated has to be deactivated here
		if (m_DecorationObjectList.Count == m_MaxDeco) {                                            //Maximum checlmarks and shade over Icons need to be deactivated
			m_LimitCounterMax.Play ("Leave");
			m_DecorationAnim.Play ("Enter");
			m_DecorationLeftButtonAnim.Play ("Enter");
			m_DecorationRightButtonAnim.Play ("Enter");
			m_CategoryAnim.Play ("Enter");	
			m_ShopButtonAnim.Play ("Enter");
			m_DecorationAnimControl.m_TutorialButton.Play("Enter");
			m_DecorationAnimControl.m_DoneButtonAnim.Stop();
		}
		foreach (GameObject other in m_DecorationObjectList) {											//Destroy every Deco Item in the Photo
			Destroy (other);
		}
		m_DecorationObjectList.Clear();																//Clear Deco List
		m_DraggedObject = null;																		//No currently dragged object to see/edit
		foreach (Transform child in m_DecoList.transform) {											//Any Masking of Icons in DecoList gets turned off since there are no Deco Items left to be character/maximumchecked
			child.Find ("Animation/1_Image").gameObject.SetActive (true);
			child.Find ("Animation/2_Shadow").gameObject.SetActive(false);
		}
	}

	public static void setMaxDeco(int maxDeco) {
		if(maxDeco==0)
			maxDeco=15;
		m_MaxDeco = maxDeco;
	}

	public void setDecorationSprite(GameObject decoSprite) {
		m_Dish = decoSprite;
		m_Dish.SetActive (true);
		if(RecipeMgr.m_ActualRecipe!=null) {
			m_Dish.transform.parent=GameObject.Find("/GameRoot/Scenes/Decoration/3_DishSlots/"+RecipeMgr.m_ActualRecipe.m_FinishedMealSlot).transform;
			m_Dish.transform.localPosition = new Vector3(0f,0f,0f);
			m_Dish.transform.localScale = new Vector3(1f,1f,1f);
		}

	}
	
	public void BacktoDecomode ()																										//Go back from Confirmation Overwrite Popup or Picture not satisfied enough
	{																																	//Go Back to DecomODE
		string screenShotFullApp = Application.persistentDataPath + "/Screenshot" + m_DishName + (m_AllreadyExist ? "tmp.png" : "full.png");	//new screenshot file of the current dish
		try {
			File.Delete (screenShotFullApp);																							//Delete that fault screenshot in Application datapath
		} catch (Exception e) {
			Debug.Log (e.Message);
		}
		m_DecorationAnimControl.m_DoneButtonAnim.Play ("Enter");																		//All animations that were turned off befor start back up again
		m_DecorationAnimControl.m_ResetButtonAnim.Play ("Enter");
		if (m_DecorationObjectList.Count < m_MaxDeco) {
			m_DecorationAnim.Play ("Enter");
			m_DecorationLeftButtonAnim.Play ("Enter");
			m_DecorationRightButtonAnim.Play ("Enter");
			m_CategoryAnim.Play ("Enter");
			m_ShopButtonAnim.Play ("Enter");
			m_DecorationAnimControl.m_TutorialButton.Play("Enter");
		} else {
			m_LimitCounterMax.Play ("Enter");
		}
		ContinueButton.Play ("Leave");																									//Deactivate continueButton and continuetext which were turned on for continue
		ContinueText.Play ("Leave");
		m_PhotoFrame.Play ("Frame_Leave");																								//Deactivate the Photoframe
		foreach (GameObject other in m_DecorationObjectList) {																			//turn back on the colliders of all Decoration Items so you can drag them around
			other.transform.collider.enabled = true;
		}
		Resources.UnloadUnusedAssets ();																								//Unload Assets because we need them all back again one could say
	}
	
	public void ContinueClicked () 																										//Continue Button from Confirmation screen
	{
		if (m_AllreadyExist) {																											//If screenshot already exists, then the continue takes you into the overwrite popup
				ContinueButton.Play ("Leave");																				//Deactivate continue button and text
				ContinueText.Play ("Leave");
				m_OverwritePopup.EnterPopup(m_DishName);																		//Loads Overwrite Popup
		} else {	
				ContinueButton.Play ("Leave");																				//Deactivate continue button and text because you are leaving the decomode
				ContinueText.Play ("Leave");
				m_Done = true;
				StartCoroutine (SwitchState (false));																			//Start Level end
		}
	}
	
	public void DecorationTutorial()
	{
		if (!m_EnableButtons) {
			return;
		}
		m_EnableButtons = false;
		m_Tutorial.SetActive (true);
		
		if (m_TutorialStep == -1) {
			ActiveListElement =0;
			m_DecorationAnimControl.AllUILeave ();
			m_ShopButtonAnim.Play("Leave");
			m_DecorationAnim.Play("Leave");
			m_DecorationLeftButtonAnim.Play ("Leave");
			m_DecorationRightButtonAnim.Play ("Leave");
			m_CategoryAnim.Play ("Leave");
			CoreStateMgr.Instance.Overlay.SetActive(true);
			CoreStateMgr.Instance.Overlay.transform.localPosition = new Vector3(CoreStateMgr.Instance.Overlay.transform.localPosition.x,
			                                                                    CoreStateMgr.Instance.Overlay.transform.localPosition.y,
			                                                                    -550);
			foreach (Animation anim in m_Tutorial.transform.GetComponentsInChildren<Animation>()) {
				if (anim["Enter"] != null) {
					anim.Play ("Enter");
				}
			}
			InitListFeedBack();
			ActiveListElement=-1;
		} else {
			m_TutorialSteps [m_TutorialStep].transform.Find ("Animation").GetComponent<Animation> ().Play ("Leave_Left");
		}
		m_TutorialStep ++;
		if(m_TutorialStep==3){
			m_TutorialSteps[2].transform.Find ("Animation").GetComponent<Animation> ().Play ("Leave_Left");
			StartCoroutine(RemoveTutorial());
		}else {

			m_TutorialSteps [m_TutorialStep].transform.Find ("Animation").GetComponent<Animation> ().Play ("Enter_Right");
			foreach (Animation anim in m_TutorialSteps [m_TutorialStep].transform.GetComponentsInChildren<Animation> ()) {
				if (anim ["Enter"] != null) {
					anim.Play ("Enter");
				}
			}
			ActiveListElement++;
			foreach(UISprite sprite in Feedbackbuttons){
				sprite.spriteName="List_Inactive";
			}
			Feedbackbuttons [ActiveListElement].spriteName = "List_Active";
				}


		StartCoroutine (EnableButtons());
	}
	
	public void StepBackTutorial() {
		
		if (!m_EnableButtons) {
			return;
		}
		m_EnableButtons = false;
		
		m_TutorialSteps [m_TutorialStep].transform.Find ("Animation").GetComponent<Animation> ().Play ("Leave_Right");
		m_TutorialStep--;
		
		if (m_TutorialStep < 0) {
			StartCoroutine(RemoveTutorial());
		}
		else {
			m_TutorialSteps [m_TutorialStep].transform.Find ("Animation").GetComponent<Animation> ().Play ("Enter_Left");
			foreach (Animation anim in m_TutorialSteps [m_TutorialStep].transform.GetComponentsInChildren<Animation> ()) {
				if (anim ["Enter"] != null) 
				{
					anim.Play ("Enter");
				}
			}
			ActiveListElement --;
			foreach(UISprite sprite in Feedbackbuttons){
				sprite.spriteName="List_Inactive";
			}
			Feedbackbuttons [ActiveListElement].spriteName = "List_Active";
		}
		StartCoroutine (EnableButtons());
	}
	
	private IEnumerator EnableButtons () {
		yield return new WaitForSeconds(1);
		m_EnableButtons = true;
	}
	
	public void CloseTutorial() {
		m_TutorialSteps[m_TutorialStep].transform.Find ("Animation").GetComponent<Animation> ().Play ("Leave_Left");
		StartCoroutine(RemoveTutorial());
	}
	
	private IEnumerator RemoveTutorial() {
		yield return new WaitForSeconds (m_TutorialSteps[0].transform.Find ("Animation").GetComponent<Animation>()["Leave_Left"].length);
		m_EnableButtons = true;
		m_DecorationAnimControl.StartAnimationInstant ();
		m_ShopButtonAnim.Play ("Enter");
		m_DecorationAnim.Play("Enter");
		m_DecorationLeftButtonAnim.Play ("Enter");
		m_DecorationRightButtonAnim.Play ("Enter");
		m_CategoryAnim.Play ("Enter");
		foreach (UISprite sprite in Feedbackbuttons) {
			Destroy(sprite.gameObject);	
		}
		CoreStateMgr.Instance.Overlay.SetActive(false);	
		CoreStateMgr.Instance.Overlay.transform.localPosition = new Vector3(CoreStateMgr.Instance.Overlay.transform.localPosition.x,
		                                                  CoreStateMgr.Instance.Overlay.transform.localPosition.y,
		                                                  -480);
		m_Tutorial.SetActive(false);
		m_TutorialStep = -1;;
	}
	
	private void InitListFeedBack() {
		float AdditionalMovePerStep = 1;
		float NeededMovePerStep = 3;
		int amountoffields = (int) Mathf.Ceil(NeededMovePerStep / AdditionalMovePerStep);
		ListFeedback.transform.parent.parent.GetComponent<Animation>().Play ("Enter");

		Feedbackbuttons = new UISprite[amountoffields];
		float posX = 15;
		if (amountoffields % 2 != 0) posX = 0;
		
		
		posX-=Mathf.Floor(amountoffields /2) * 30;
		
		for (int i = 0; i < amountoffields; i++) {
			
			//instantiate Picture of Tutorial Step
			Transform buttonListElement = (Transform)Instantiate (ListFeedback);
			buttonListElement.parent = ListFeedback.parent;
			buttonListElement.gameObject.SetActive (true);
			buttonListElement.transform.name = "Bubble"+i;
			buttonListElement.localPosition = new Vector3 (posX+ (30 * i) , 0, 0);
			buttonListElement.localScale = ListFeedback.localScale;
			Feedbackbuttons[i]=buttonListElement.GetComponentInChildren<UISprite>();
		}
		if(Feedbackbuttons.Length>0){
		Feedbackbuttons[ActiveListElement].spriteName="List_Active";
		}
		ListFeedback.gameObject.SetActive (false);
	}
	private void DestroyListFeedback(){
		foreach (UISprite sprite in Feedbackbuttons) {
			Destroy(sprite.gameObject);	
		}
	}

	private void AllowDeleting() {
		m_AllowDelete = true;
	}

}
