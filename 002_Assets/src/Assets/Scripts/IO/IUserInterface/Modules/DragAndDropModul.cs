/*
 * Handles one drag-and-drop cooking interaction: the player drags this item's asset onto a
 * configured target slot, and the item is then reparented there and the step is scored by time.
 * Init either shows a one-time tutorial overlay, whose continue button later calls StartModul by
 * name, or calls StartModul directly. StartModul resolves the target slot and the current recipe
 * step, then either hands the guide marker to a door hit by a ray or creates tap and drop guides.
 * The input service's drag begin, move and end events drive the drag through shared fields set on
 * begin and read on move and end. A successful drop records the step end time, runs
 * CalculateScore, which rates the drop Perfect, Great or Good against a balancing time and a combo
 * counter, and then finishes the interaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;


public class DragAndDropModul : IInteractionModul
{
    #region member

    /// <summary>
    /// World position of this object at drag begin; the asset is snapped back here whenever a drop
    /// misses or is rejected.
    /// </summary>
    private Vector3 m_StartPos = new Vector3( );
    /// <summary>
    /// Offset in x and y from the object to the pointer's world point at drag begin, so the asset
    /// keeps its grip point: object at (2,2) and pointer at (3,2) give (1,0), and a pointer later
    /// at (5,2) places the asset at (4,2).
    /// </summary>
    private Vector2 m_DragPostionOffset = new Vector2( );
    private Vector3 m_StartScale = new Vector3();

    /// <summary>
    /// True only between an accepted drag begin and the following drag end; OnDragMove ignores
    /// input while it is false.
    /// </summary>
    private bool m_IsDragging = false;
    /// <summary>
    /// Layer of the picked object before it is switched to DraggedObject; every drop outcome
    /// restores it onto the asset's game object.
    /// </summary>
    private int m_StartLayer;
    /// <summary>
    /// Set by a completed kitchen drop to slot "Target"; CreateGuides checks it after its delay so
    /// no guides appear for an already finished step.
    /// </summary>
    private bool m_Finished;

    /// <summary>
    /// Slot the item moves to on success; it also positions the drop guide and becomes this
    /// object's parent.
    /// </summary>
    private WorktopSlotController m_TargetSlot;
    /// <summary>
    /// Container behind the target slot, resolved on the first drag begin and moved to the
    /// TargetContainer layer so the drop pick can find it, then set back to Containers after a
    /// successful drop.
    /// </summary>
    private ItemAssetController m_TargetedContainer;
    private DragAndDropGuide m_DropGuide;
    private TabGuide m_TabInteractionGuide;
    /// <summary>
    /// While true, all three drag handlers return at once; StartModul clears it when the tutorial
    /// continue button is pressed.
    /// </summary>
    private bool m_IsTutorial;

    /// <summary>
    /// Prefabs for the Good effect, Perfect effect, feedback bubble and score star; CalculateScore
    /// instantiates them at this object's position.
    /// </summary>
    [HideInInspector]
    public Transform m_FXGood;
    [HideInInspector]
    public Transform m_FXPerfect;
    [HideInInspector]
    public Transform m_SaraFeedback;
    [HideInInspector]
    public Transform m_Scorestar;
    
    /// <summary>
    /// Step and recipe captured in StartModul; scoring reads and writes the step's times, combo and
    /// score and adds points to the recipe.
    /// </summary>
    private RecipeStep m_Step;
    private Recipe m_Recipe;

    #endregion

    #region unity hooks
    /// <summary>
    /// Removing before adding keeps exactly one subscription per handler even when Awake and
    /// OnEnable both run, since removing a handler that was never added has no effect on a C#
    /// event.
    /// </summary>
    private void Awake()
    {
        RemoveHandler();
        AddHandler();
    }
    #endregion

    #region IInteractionModul Methods

    /// <summary>
    /// On the first run for a profile, the module is blocked by m_IsTutorial, the drag tutorial
    /// guide and overlay are shown, the pause menu and scorebar animate out, and the continue
    /// button is wired to call StartModul on this game object by method and script name, so
    /// renaming either breaks that button.
    /// </summary>
    public override void Init(InteractionModulBalancingData balancing)
    {
        base.Init(balancing);
        if (!PlayerOperations.IsDragnDropTutorialDone())
        {
            m_IsTutorial = true;
            CoreStateMgr.Instance.Cooking.m_TutorialStepsFather.Find("InteractionGuide_Tutorial_Drag").gameObject.SetActive(true);
            CoreStateMgr.Instance.Overlay.SetActive(true);
            CoreStateMgr.Instance.Cooking.m_MenuPauseAnim.Play("Leave");
            CoreStateMgr.Instance.Cooking.m_Scorebar.Play("Leave");
            Animation button = CoreStateMgr.Instance.Cooking.m_TutorialContinueButton;
            button.Play("Enter");
            var buttonclicked = button.transform.Find("Button_Small").GetComponent<ButtonClicked>() as ButtonClicked;
            buttonclicked.m_GameObjectToCall = gameObject;
            buttonclicked.m_MethodToCall = "StartModul";
            buttonclicked.m_ScriptToCall = "DragAndDropModul";
            
        }
        else
        {
            StartModul();
        }       
    }

    /// <summary>
    /// When the tutorial is still pending, this undoes the tutorial UI, marks the tutorial done and
    /// saves the profile, so that part runs once per profile before the normal setup below.
    /// </summary>
    public void StartModul()
    {
        if (!PlayerOperations.IsDragnDropTutorialDone())
        {
            AudioMgr.Instance.PlayWorkingSoundOneShot("Game-OK");
            m_IsTutorial = false;
            CoreStateMgr.Instance.Cooking.m_TutorialStepsFather.Find("InteractionGuide_Tutorial_Drag").gameObject.SetActive(false);
            CoreStateMgr.Instance.Overlay.SetActive(false);
            CoreStateMgr.Instance.Cooking.m_TutorialContinueButton.Play("Leave");
            CoreStateMgr.Instance.Cooking.m_Scorebar.transform.Find("ScoreGained/Animation"). GetComponent<Animation>().Play("GainScore_Out");
            CoreStateMgr.Instance.Cooking.m_MenuPauseAnim.Play("Enter");
            CoreStateMgr.Instance.Cooking.m_Scorebar.Play("Enter");
            PlayerOperations.DragnDropTutorialFinished();
            ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
        }
        // Target slot comes from the balancing data and the containing slot container; some
        // branches below resolve it again the same way.
        m_TargetSlot = GameObjectMgr.GetTargetGuideSlot(m_BalancingData, m_ContainingSlotContainer);
        RaycastHit hit;
        RaycastHit hit2;
        // Mask with only bit 14 set; each ray in this class uses it and expects the collider it
        // hits to carry a DoorController.
        int layerMask = (1 << 14);
        // Current step of the current part of the active recipe, read once here; later index
        // changes in RecipeMgr do not change m_Step.
        m_Step = RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_RecipeSteps[RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_CurrentStepIndex];
        m_Recipe = RecipeMgr.m_ActualRecipe;

        if (SceneMgr.Instance.IsSceneKitchenScene())
        {
            // In the kitchen, a leftward RemoveInitialAndResult move to slot "Target" shows the
            // current action's preview help text; a successful drop of the same kind calls
            // WooshText.
            if (BalancingData.DirectionType == DirectionTypes.Left && BalancingData.ReplacementType == ReplacementLogic.RemoveInitialAndResult && BalancingData.TargetSlotId.Equals("Target"))
            {
                var text = m_Step.m_RecipeActions[RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_RecipeSteps[RecipeMgr.m_ActualRecipe.m_RecipeParts[RecipeMgr.m_ActualRecipe.m_CurrentPartIndex].m_CurrentStepIndex].m_CurrentActionIndex].m_BalancingData.PreviewHelp.DescriptionId;
                CoreStateMgr.Instance.Cooking.ShowText(text);
            }
            // Casts from this object along its local -forward with unlimited distance; a hit means
            // the door receives the guide marker instead of guides being created here.
            if (Physics.Raycast(transform.position, transform.TransformDirection(-Vector3.forward) * 10000, out hit, System.Single.PositiveInfinity, layerMask))
            {
                Debug.LogWarning("Kitchendoor hit " + hit.collider.gameObject.name);
                hit.collider.gameObject.GetComponent<DoorController>().EnableGuideMarker(this);
            }
            else if (Physics.Raycast(m_TargetSlot.transform.position, transform.TransformDirection(-Vector3.forward) * 10000, out hit2, System.Single.PositiveInfinity, layerMask))
            {
                Debug.LogWarning("Target Kitchendoor hit " + hit2.collider.gameObject.name);
                hit2.collider.gameObject.GetComponent<DoorController>().EnableGuideMarker(this);
            }
            else
            {
                // No door in front of the item or its target: registers with the kitchen
                // controller and spawns guides after the one-second delay in CreateGuides.
                CoreStateMgr.Instance.m_KitchenController.SetModul(this);
                m_TargetSlot = GameObjectMgr.GetTargetGuideSlot(m_BalancingData, m_ContainingSlotContainer);
                StartCoroutine(CreateGuides());
            }
        }
        else
        {
            if (SceneMgr.Instance.IsSceneKitchenScene())
            {
                CoreStateMgr.Instance.m_KitchenController.SetModul(this);
            }
            // Outside the kitchen the guides are created at once; the drop guide takes the target
            // slot's x, y and rotation and the Z offset registered for the InteractionGuides tag.
            m_TabInteractionGuide = InstanciateTabInteractionGuides(InteractionModulTypes.DragAndDrop);
            m_TargetSlot = GameObjectMgr.GetTargetGuideSlot(m_BalancingData, m_ContainingSlotContainer);
            m_DropGuide = InstanciateDragAndDropTargetInteractionGuides();
            m_DropGuide.transform.position = new Vector3(m_TargetSlot.transform.position.x, m_TargetSlot.transform.position.y, ZOffsetMgr.Instance.GetZOffsetByTag("InteractionGuides"));
            m_DropGuide.transform.rotation = m_TargetSlot.transform.rotation;
        }
        // The tap guide is deactivated right after creation; on the delayed kitchen path it is
        // still null here, so nothing happens.
        if (m_TabInteractionGuide != null)
        {
            m_TabInteractionGuide.Deactivate();
        }
    }
    /// <summary>
    /// Waits one second, then creates both guides unless a successful drop set m_Finished
    /// meanwhile.
    /// </summary>
    IEnumerator CreateGuides()
    {
        yield return new WaitForSeconds(1.0f);
        if (!m_Finished)
        {
            m_TabInteractionGuide = InstanciateTabInteractionGuides(InteractionModulTypes.DragAndDrop);
            m_DropGuide = InstanciateDragAndDropTargetInteractionGuides();
            m_DropGuide.transform.position = new Vector3(m_TargetSlot.transform.position.x, m_TargetSlot.transform.position.y, ZOffsetMgr.Instance.GetZOffsetByTag("InteractionGuides"));
            m_DropGuide.transform.rotation = m_TargetSlot.transform.rotation;
        }        
    }
    /// <summary>
    /// Uses the same door ray as StartModul but only from this object; without a hit it refreshes
    /// the target slot and creates and places both guides.
    /// </summary>
    public override void EnableMarker()
    {
        RaycastHit hit;
        int layerMask = (1 << 14);
        if (Physics.Raycast(transform.position, transform.TransformDirection(-Vector3.forward) * 10000, out hit, System.Single.PositiveInfinity, layerMask))
        {
            Debug.LogWarning("Kitchendoor hit " + hit.collider.gameObject.name);
            hit.collider.gameObject.GetComponent<DoorController>().EnableGuideMarker(this);
        }
        else
        {
            m_TabInteractionGuide = InstanciateTabInteractionGuides(InteractionModulTypes.DragAndDrop);
            m_TargetSlot = GameObjectMgr.GetTargetGuideSlot(m_BalancingData, m_ContainingSlotContainer);
            m_DropGuide = InstanciateDragAndDropTargetInteractionGuides();
            m_DropGuide.transform.position = new Vector3(m_TargetSlot.transform.position.x, m_TargetSlot.transform.position.y, ZOffsetMgr.Instance.GetZOffsetByTag("InteractionGuides"));
            m_DropGuide.transform.rotation = m_TargetSlot.transform.rotation;
        }
        if (m_TabInteractionGuide != null)
        {
            m_TabInteractionGuide.Deactivate();
        }
    }

    /// <summary>
    /// Both guides must already exist, because their game objects are read directly before being
    /// destroyed.
    /// </summary>
    public override void DisableMarker()
    {
        Destroy(m_TabInteractionGuide.gameObject);
        Destroy(m_DropGuide.gameObject);
    }

    #endregion

    #region Intern IUI Design

    /// <summary>
    /// Re-subscribes on enable; OnDisable and OnDestroy unsubscribe so an inactive or destroyed
    /// module stops receiving drag events.
    /// </summary>
    private void OnEnable()
    {
        RemoveHandler();
        AddHandler();
    }

    private void OnDisable()
    {
        RemoveHandler();
    }
    private void OnDestroy()
    {
        RemoveHandler();
    }
    #endregion

    #region create listener

    /// <summary>
    /// Every module instance subscribes to the same input events, so each handler must filter for
    /// its own asset.
    /// </summary>
    private void AddHandler()
    {
        DIContainer.GetInputService().OnDragBegin += OnDragBegin;
        DIContainer.GetInputService().OnDragMove += OnDragMove;
        DIContainer.GetInputService().OnDragEnd += OnDragEnd;
    }

    private void RemoveHandler()
    {
        DIContainer.GetInputService().OnDragBegin -= OnDragBegin;
        DIContainer.GetInputService().OnDragMove -= OnDragMove;
        DIContainer.GetInputService().OnDragEnd -= OnDragEnd;
    }
    #endregion

    #region Input Events

    /// <summary>
    /// Ignored during the tutorial, while a menu is open, or when the door ray from this object
    /// hits something.
    /// </summary>
    private void OnDragBegin(float xStartPos, float yStartPos)
    {
        if (m_IsTutorial)
        {
            return;
        }
        RaycastHit hit;
        int layerMask = (1 << 14);
        if (CoreStateMgr.Instance.Cooking.m_MenuActive || SceneMgr.Instance.isInMenu || Physics.Raycast(transform.position, transform.TransformDirection(-Vector3.forward) * 10000, out hit, System.Single.PositiveInfinity, layerMask))
        {
            return;
        }

        // Picks on the InteractingObject layer; other modules listening to the same event stop
        // here because the picked object is not their asset.
        GameObject pickedObject = PickObject(new Vector2(xStartPos, yStartPos), 1 << LayerMask.NameToLayer("InteractingObject"));
        if (pickedObject != m_AssetController.gameObject)
        {
            return;
        }

        // Resolved once per module: first an ItemAssetController on the target slot's grandparent,
        // otherwise the asset of an interaction module below the slot; it moves to TargetContainer
        // only if it is currently on Containers.
        if (m_TargetedContainer == null)
        {
            WorktopSlotController target = GameObjectMgr.GetTargetSlot(m_BalancingData, m_ContainingSlotContainer);
            if (target.transform.parent.parent != null)
            {
                m_TargetedContainer = target.transform.parent.parent.GetComponent<ItemAssetController>();
            }

            if (m_TargetedContainer != null)
            {
                if (m_TargetedContainer.gameObject.layer == LayerMask.NameToLayer("Containers"))
                {
                    m_TargetedContainer.gameObject.layer = LayerMask.NameToLayer("TargetContainer");
                }
            }         
            else
            {
                IInteractionModul modul = target.GetComponentInChildren<IInteractionModul>();
                if (modul != null)
                {
                    m_TargetedContainer = modul.m_AssetController;
                    if (m_TargetedContainer.gameObject.layer == LayerMask.NameToLayer("Containers"))
                    {
                        m_TargetedContainer.gameObject.layer = LayerMask.NameToLayer("TargetContainer");
                    }
                }
            }
        }

        // While dragging, the tap guide is hidden and the drop guide is shown.
        if (m_TabInteractionGuide != null)
        {
            m_TabInteractionGuide.gameObject.SetActiveRecursively(false);
        }
        if (m_DropGuide != null)
        {
            m_DropGuide.gameObject.SetActiveRecursively(true);
        }

        // store drag mods
        m_StartPos = gameObject.transform.position;       
        m_StartScale = m_AssetController.transform.localScale;

        // Pointer converted to a world point with the main camera; the grip offset is measured
        // against the start position.
        Vector3 localPos = CameraMgr.Instance.GetCameraByTag("MainCamera").ScreenToWorldPoint(new Vector3(xStartPos, yStartPos));
        m_DragPostionOffset = new Vector2(localPos.x - m_StartPos.x, localPos.y - m_StartPos.y);

        // The picked object is the asset's own game object here, so the later restore through
        // m_AssetController targets the same object.
        m_StartLayer = pickedObject.layer;
        pickedObject.layer = LayerMask.NameToLayer("DraggedObject");
        m_IsDragging = true;
        // Places the asset for the start point right away instead of waiting for the first move
        // event.
        OnDragMove(xStartPos, yStartPos);

        if (m_TabInteractionGuide != null)
        {
            m_TabInteractionGuide.Deactivate();
        }

        // The two fixed names are played unchanged; any other name gets a "take " prefix, so
        // "knife" plays "take knife", and a drop uses "put down " in the same way.
        if (m_BalancingData.EndAudioName != null)
        {
            if (m_BalancingData.EndAudioName.Equals("things being taken") || m_BalancingData.EndAudioName.Equals("things to be taken"))
            {
                AudioMgr.Instance.PlayWorkingSoundOneShot(m_BalancingData.EndAudioName);
            }
            else
            {
                AudioMgr.Instance.PlayWorkingSoundOneShot("take " + m_BalancingData.EndAudioName);
            }
        }

        // Tells listeners an interaction began; aborted drops raise the matching aborted event.
        this.RaiseOnInteractionStarted(this, null);
    }

    /// <summary>
    /// Follows the pointer by placing the asset at the drag world point minus the grip offset
    /// stored on drag begin.
    /// </summary>
    private void OnDragMove(float xPos, float yPos)
    {
        if (m_IsTutorial)
        {
            return;
        }
        if (m_IsDragging)
        {
            var dragPos = GetDragWorldPos(new Vector2(xPos, yPos));

            m_AssetController.transform.position = dragPos - new Vector3( m_DragPostionOffset.x, m_DragPostionOffset.y );
        }
    }

    /// <summary>
    /// Picks with a sphere whose radius comes from ColliderSizeMgr, on the TargetContainer layer
    /// set during drag begin.
    /// </summary>
    private void OnDragEnd(float xPos, float yPos)
    {
        if (m_IsTutorial)
        {
            return;
        }
        if (m_IsDragging)
        {
            RaycastHit hit;
            int layerMask = 1 << 14;
            GameObject pickedObject = PickObject(new Vector2(xPos, yPos), ColliderSizeMgr.Instance.GetDropSphereRadius(), 1 << LayerMask.NameToLayer("TargetContainer"));

            // Nothing under the pointer: the asset returns to its start position and layer, the
            // tap guide is shown again and the drag is reported as aborted.
            if (pickedObject == null)
            {
                m_AssetController.transform.position = m_StartPos;
                m_AssetController.gameObject.layer = m_StartLayer;
                if (m_TabInteractionGuide != null)
                {
                    m_TabInteractionGuide.gameObject.SetActiveRecursively(true);
                    m_TabInteractionGuide.Deactivate();
                }
                m_IsDragging = false;
                this.RaiseOnInteractionAborted(this, null);
                return;
            }

            // The drop is accepted when the hit object's parent module sits in a slot named
            // TargetSlotId, or when its grandparent's slot container or its containing container
            // has such a slot (names compared case-insensitively), and when no menu is open and no
            // door ray hits from the hit object.
            if (pickedObject.transform.parent != null)
            {
                var interactionModul = pickedObject.transform.parent.GetComponent<IInteractionModul>();
                if (interactionModul != null)
                {
                    if (interactionModul.m_ContainedSlot.name.ToLower() == m_BalancingData.TargetSlotId.ToLower() || 
                        IsInSameObject(interactionModul) ||
                        (interactionModul.m_ContainingSlotContainer != null && interactionModul.m_ContainingSlotContainer.Slots.FirstOrDefault(s => s.name.ToLower() == m_BalancingData.TargetSlotId.ToLower()) != null))
                    {
                        if (!CoreStateMgr.Instance.Cooking.m_MenuActive && !SceneMgr.Instance.isInMenu && !Physics.Raycast(pickedObject.transform.position, transform.TransformDirection(-Vector3.forward) * 10000, out hit, System.Single.PositiveInfinity, layerMask))
                        {
                            //Tue dies, ziel korrekt                            
                            m_IsDone = true;
                            // Guides are hidden, and the drop guide is parented under this object
                            // so it moves and is destroyed with it.
                            if (m_TabInteractionGuide != null)
                            {
                                m_TabInteractionGuide.gameObject.SetActiveRecursively(false);
                            }
                            if (m_DropGuide != null)
                            {
                                m_DropGuide.gameObject.SetActiveRecursively(false);
                                m_DropGuide.transform.parent = this.transform;
                            }
                            if (m_TabInteractionGuide != null)
                            {
                                m_TabInteractionGuide.Deactivate();
                            }
                            // A kitchen leftward move to "Target" shows WooshText and sets
                            // m_Finished so a pending CreateGuides call creates nothing.
                            if (SceneMgr.Instance.IsSceneKitchenScene() && BalancingData.DirectionType == DirectionTypes.Left && BalancingData.ReplacementType == ReplacementLogic.RemoveInitialAndResult && BalancingData.TargetSlotId.Equals("Target"))
                            {
                                CoreStateMgr.Instance.Cooking.WooshText();
                                m_Finished = true;
                            }
                            // After reparenting to the target slot, placement depends on scene: a
                            // kitchen leftward move sits at local (0,0,-502), another kitchen move
                            // keeps the asset's world x and y with z -502, and other scenes take
                            // the asset's world position.
                            this.transform.parent = m_TargetSlot.transform;
                            m_AssetController.gameObject.layer = m_StartLayer;
                            if (SceneMgr.Instance.IsSceneKitchenScene() && BalancingData.DirectionType == DirectionTypes.Left)
                            {
                                this.transform.localPosition = new Vector3(0f, 0f, -502f);
                            }
                            else if (SceneMgr.Instance.IsSceneKitchenScene())
                            {
                                this.transform.position = new Vector3(m_AssetController.transform.position.x, m_AssetController.transform.position.y, - 502f);
                            }
                            else
                            {
                                this.transform.position = m_AssetController.transform.position;
                            }
                            // The container leaves the TargetContainer layer so later drops no
                            // longer pick it.
                            m_TargetedContainer.gameObject.layer = LayerMask.NameToLayer("Containers");
                            m_IsDragging = false;
                            // End time is written before CalculateScore because the score uses end
                            // minus start.
                            m_Step.m_EndTime = DateTime.Now;
                            CalculateScore();
                            // Resetting scale and the asset's local position makes the asset sit
                            // at this object's origin under the target slot.
                            this.transform.localScale = Vector3.one;
                            m_AssetController.transform.localPosition = Vector3.zero;
                            AddSwoshEffect();
                            if (m_BalancingData.EndAudioName != null)
                            {
                                if (m_BalancingData.EndAudioName.Equals("things being taken") || m_BalancingData.EndAudioName.Equals("things to be taken"))
                                {
                                    AudioMgr.Instance.PlayWorkingSoundOneShot(m_BalancingData.EndAudioName);
                                }
                                else
                                {
                                    AudioMgr.Instance.PlayWorkingSoundOneShot("put down " + m_BalancingData.EndAudioName);
                                }
                            }
                            FinishInteraction();
                            // Start time is reset after finishing so any later drop in this step
                            // is timed from this moment.
                            m_Step.m_StartTime = DateTime.Now;
                        }
                    }
                }
            }

            // Still dragging here means at least one drop check failed; the item is reverted
            // exactly as for a miss.
            if (m_IsDragging)
            {
                m_AssetController.transform.position = m_StartPos;
                m_AssetController.gameObject.layer = m_StartLayer;
                if (m_TabInteractionGuide != null)
                {
                    m_TabInteractionGuide.gameObject.SetActiveRecursively(true);
                    m_TabInteractionGuide.Deactivate();
                }
                m_IsDragging = false;
                this.RaiseOnInteractionAborted(this, null);
            }
        }
        // Also reached when no drag was active, leaving the flag false on every non-tutorial path.
        m_IsDragging = false;
    }


    /// <summary>
    /// Finds the index of "drag" in the step's minigame type list; that index selects the matching
    /// entry in the basic score, max score and time arrays.
    /// </summary>
    private void CalculateScore()
    {
        int index = -1;
        for (int i = 0; i < m_Step.m_BalancingData.GetStepMinigameType(m_Step.m_StepNo).Length; i++)
        {
            if (m_Step.m_BalancingData.GetStepMinigameType(m_Step.m_StepNo)[i].Equals("drag"))
            {
                index = i; break;
            }
        }
        // No "drag" entry: a fixed 10 points go to the recipe and the step, and a score star
        // showing 10 is spawned.
        if (index == -1)
        {
            //fix score
            m_Recipe.addScore(10f);
            m_Step.m_Score += 10f;            
            Transform scorestar = (Transform)Instantiate(m_Scorestar, transform.position, transform.rotation);
            Transform target = CoreStateMgr.Instance.Cooking.m_Scorebar.transform;
            scorestar.GetComponent<Scorestar>().m_Score = 10f;
            scorestar.GetComponentInChildren<UILabel>().text = "10";
            return;
        }
        // A start time still at DateTime.MinValue means the step was never timed: the basic score
        // at the index is added, while the star shows 10.
        if (m_Step.m_StartTime == DateTime.MinValue)
        {
            //no performance system
            m_Recipe.addScore(m_Step.m_BalancingData.GetStepMinigameBasicScore(m_Step.m_StepNo)[index]);
            m_Step.m_Score += m_Step.m_BalancingData.GetStepMinigameBasicScore(m_Step.m_StepNo)[index] ;            
            Transform scorestar = (Transform)Instantiate(m_Scorestar, transform.position, transform.rotation);            
            scorestar.GetComponent<Scorestar>().m_Score = 10f;
            scorestar.GetComponentInChildren<UILabel>().text = "10";
            Transform target = CoreStateMgr.Instance.Cooking.m_Scorebar.transform;
            Debug.Log("Total score: " + m_Recipe.getScore());
            return;
        }
        // Elapsed seconds are compared with the balancing time; the combo grows on each fast drop
        // and returns to 1 on a slow one.
        double optTime = m_Step.m_BalancingData.GetStepMinigameTime(m_Step.m_StepNo)[index];
        double actTime = (m_Step.m_EndTime - m_Step.m_StartTime).TotalSeconds;
        int newscore = 0;
        // Fast with combo above 1 gives Perfect. With basic 5, max 20 and combo 2, a fast drop
        // raises the combo to 3 and scores min(20, 15) = 15; the next fast drop gives min(20, 20)
        // = 20, so the max caps the score from there on.
        if (actTime <= optTime && m_Step.m_Combo > 1)
        {
            m_Step.m_Combo++;
            newscore = Mathf.Min(m_Step.m_BalancingData.GetStepMinigameMaxScore(m_Step.m_StepNo)[index], m_Step.m_BalancingData.GetStepMinigameBasicScore(m_Step.m_StepNo)[index] * m_Step.m_Combo);
            Debug.Log("PERFECT  you took " + actTime + " seconds. You gain " + newscore + " points");
            // Feedback bubble shrunk to 40% in x and y, its sprite object renamed for the rating,
            // its label localized by cookbook id, then the ScoreRating animation is played.
            Transform Feedback = (Transform)Instantiate(m_SaraFeedback, transform.position, transform.rotation);
            Feedback.localScale = new Vector3(.4f * Feedback.localScale.x, .4f * Feedback.localScale.y, 1f);
            Feedback.GetComponentInChildren<UISprite>().name = "Sara_Perfect";
            if (RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
            {
                Feedback.GetComponentInChildren<UILabel>().text = "Perfecto!";
            }
            else if (RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy"))
            {
                Feedback.GetComponentInChildren<UILabel>().text = "Perfetto!";
            }
            else
            {
                Feedback.GetComponentInChildren<UILabel>().text = "Perfect!";
            }
            Feedback.GetComponentInChildren<Animation>().Play("ScoreRating");
            
            Instantiate(m_FXPerfect, this.transform.position, this.transform.rotation);
            // Perfect and Great spawn stars through Cooking.Spawnstars with the new score; Good
            // spawns a single score star instead.
            StartCoroutine(CoreStateMgr.Instance.Cooking.Spawnstars(newscore, transform));
            
        }
        else if (actTime <= optTime)
        {
            m_Step.m_Combo++;
            newscore = Mathf.Min(m_Step.m_BalancingData.GetStepMinigameMaxScore(m_Step.m_StepNo)[index], m_Step.m_BalancingData.GetStepMinigameBasicScore(m_Step.m_StepNo)[index] *m_Step.m_Combo);
            Debug.Log("GREAT  you took " + actTime + " seconds. You gain " + newscore + " points");
            Transform Feedback = (Transform)Instantiate(m_SaraFeedback, transform.position, transform.rotation);
            Feedback.localScale = new Vector3(.4f * Feedback.localScale.x, .4f * Feedback.localScale.y, 1f);
            Feedback.GetComponentInChildren<UISprite>().name = "Sara_Great";
            if (RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
            {
                Feedback.GetComponentInChildren<UILabel>().text = "Super!";
            }
            else if (RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy"))
            {
                Feedback.GetComponentInChildren<UILabel>().text = "Ottimo!";
            }
            else
            {
                Feedback.GetComponentInChildren<UILabel>().text = "Great!";
            }
            Feedback.GetComponentInChildren<Animation>().Play("ScoreRating");
            Instantiate(m_FXPerfect, this.transform.position, this.transform.rotation);
            StartCoroutine(CoreStateMgr.Instance.Cooking.Spawnstars(newscore, transform));
        }
        else
        {
            m_Step.m_Combo = 1;
            newscore = m_Step.m_BalancingData.GetStepMinigameBasicScore(m_Step.m_StepNo)[index];
            Debug.Log("GOOD  you took " + actTime + " seconds. You gain " + newscore + " points");
            Transform Feedback = (Transform)Instantiate(m_SaraFeedback, transform.position, transform.rotation);
            Feedback.localScale = new Vector3(.4f * Feedback.localScale.x, .4f * Feedback.localScale.y, 1f);
            Feedback.GetComponentInChildren<UISprite>().name = "Sara_Good";
            if (RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
            {
                Feedback.GetComponentInChildren<UILabel>().text = "Bien!";
            }
            else if (RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy"))
            {
                Feedback.GetComponentInChildren<UILabel>().text = "Buono!";
            }
            else
            {
                Feedback.GetComponentInChildren<UILabel>().text = "Good!";
            }
            Feedback.GetComponentInChildren<Animation>().Play("ScoreRating");
            Instantiate(m_FXGood, this.transform.position, this.transform.rotation);
            Transform scorestar = (Transform)Instantiate(m_Scorestar, transform.position, transform.rotation);
            scorestar.GetComponent<Scorestar>().m_Score = newscore;
            scorestar.GetComponentInChildren<UILabel>().text = string.Empty+newscore;
        }
        // Only the timed paths reach this point; the two early returns above already added their
        // points.
        m_Recipe.addScore(newscore);
        m_Step.m_Score += newscore;
        Debug.Log("Total score: " + m_Recipe.getScore());        
    }

    /// <summary>
    /// Runs only in the kitchen scene and for moves with a direction; it tries a swipe effect named
    /// after the asset's size type and otherwise falls back to the medium one.
    /// </summary>
    private void AddSwoshEffect()
    {
        if (!SceneMgr.Instance.IsSceneKitchenScene())
        {
            return;
        }
        if (BalancingData.DirectionType == DirectionTypes.None)
        {
            return;
        }

        GameObject prefab = null;
        if (!GameObjectMgr.Instance.TryGetCookingEffect("FX_Disappear_Swipe_" + m_AssetController.SizeType.ToString(), out prefab))
        {
            if (GameObjectMgr.Instance.TryGetCookingEffect("FX_Disappear_Swipe_Medium", out prefab))
            {

            }
        }
        // The effect is parented under this object so it follows the placed item, and its particle
        // system is started at once.
        var fxGO = (GameObject)Instantiate(prefab, this.transform.position, this.transform.rotation);
        fxGO.transform.parent = this.transform;
        fxGO.GetComponentInChildren<ParticleSystem>().Play();
    }

    #endregion

    /// <summary>
    /// Reads the SlotContainer on the module's grandparent, so the module must have one, and
    /// returns true if any slot name equals TargetSlotId, ignoring case.
    /// </summary>
    public bool IsInSameObject(IInteractionModul modul)
    {
        var slots = modul.transform.parent.parent.GetComponent<SlotContainer>().Slots;
        foreach (var slot in slots)
        {
            if (slot.name.ToLower().Equals(m_BalancingData.TargetSlotId.ToLower()))
            {
                return true;
            }
        }
        return false;
    }
}
