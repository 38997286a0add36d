/*
 * Completes an interaction when the player taps the module's asset object. Init places a tap guide
 * and deactivates it. The tap handler plays this object's animations, closes a kitchen door for
 * the freezer or oven buttons, plays the end sound and calls FinishInteraction. FinishInteraction
 * plays the tool's Tap clip, and a coroutine raises the done event once the tool's animation
 * stops.
 */
using UnityEngine;
using System.Collections;
using System;

public class SingleTabModul : IInteractionModul
{
    private Transform m_ToolTransform;

    /// <summary>
    /// Hides the base member and caches the active tool's transform on the first successful lookup;
    /// while no tool is found it stays null and the lookup is retried on each read.
    /// </summary>
    public new Transform ToolTransform
    {
        get
        {
            ItemAssetController tool = null;
            if (m_ToolTransform == null && TryGetActiveTool(out tool))
            {
                m_ToolTransform = tool.transform;
            }
            return m_ToolTransform;
        }
    }

    private void Awake()
    {
        AddHandler();
    }

    public override void Init(InteractionModulBalancingData balancing)
    {
         base.Init(balancing);

         TabGuide tabGuide = InstanciateTabInteractionGuides(InteractionModulTypes.SingleTab);
         // Repositions only when the guide, slot container and guide slot exist and the end object
         // is not in the On state; otherwise the guide keeps its spawn position.
         if (tabGuide != null && m_ContainingSlotContainer != null && m_ContainingSlotContainer.GuideSlot != null && balancing.EndObject.State != "On")
         {
             if (balancing.EndObject.AssetId.ToLower().Equals("blender"))
             {
             tabGuide.transform.position = m_ContainingSlotContainer.GuideSlot.transform.position;
             // For the blender the local position then replaces the world position just set,
             // giving a fixed offset of -180 on z in the parent's space.
             tabGuide.transform.localPosition = new Vector3(0f, 0f, -180f);
             }
             else
             {
                 tabGuide.transform.position = m_ContainingSlotContainer.GuideSlot.transform.position;
             }
         }
         if (tabGuide != null)
         {
             tabGuide.Deactivate();
         }
    }

    private void OnDestroy()
    {
        RemoveHandler();
    }

    private void OnEnable()
    {
        AddHandler();
    }

    private void OnDisable()
    {
        RemoveHandler();
    }

    private void AddHandler()
    {
        // Removing before adding keeps a single subscription, since Awake and OnEnable both call
        // this.
        DIContainer.GetInputService().OnTap -= OnFingerTap;
        DIContainer.GetInputService().OnTap += OnFingerTap;
    }


    private void RemoveHandler()
    {
        DIContainer.GetInputService().OnTap -= OnFingerTap;
    }

    private void OnFingerTap(float xPos, float yPos)
    {
        if (!CoreStateMgr.Instance.Cooking.m_MenuActive && !SceneMgr.Instance.isInMenu)
        {
            // The mask has only the InteractingObject layer bit set, so taps on other layers are
            // not picked.
            GameObject obj = PickObject(new Vector2(xPos, yPos), 1 << LayerMask.NameToLayer("InteractingObject"));
            if (obj == m_AssetController.gameObject)
            {
                Component[] anims = base.GetComponents(typeof(Animation));
                if (anims != null)
                {
                    foreach(Component anim in anims){
                        ((Animation)anim).Play();
                    }
                }

                if (base.transform.parent.gameObject.name.Equals("Button_Freezer"))
                {
                    base.transform.parent.parent.parent.GetComponent<KitchendDoorController>().CloseFridge();
                }
                else if (base.transform.parent.gameObject.name.Equals("Button_OvenDoor"))
                {
                    base.transform.parent.parent.parent.GetComponent<KitchendDoorController>().CloseOvenDoor();
                }
                if (m_BalancingData.EndAudioName != null)
                {
                    if (m_BalancingData.EndAudioName.Equals("things being taken") || m_BalancingData.EndAudioName.Equals("things to be taken"))
                        AudioMgr.Instance.PlayWorkingSoundOneShot(m_BalancingData.EndAudioName);
                    else
                        AudioMgr.Instance.PlayWorkingSoundOneShot(m_BalancingData.EndAudioName);
                }
                FinishInteraction();
            }
        }
    }

    public override void FinishInteraction()
    {
        // Reading ToolTransform fills m_ToolTransform, so the later direct field uses see the
        // cached tool.
        if (ToolTransform != null && m_ToolTransform.animation != null && m_ToolTransform.animation["Tap"] != null)
        {
            m_ToolTransform.animation.Play("Tap");
        }
        this.StartCoroutine(WaitForEndOfFrameAndAnimationAndFinish(RaiseOnInteractionDone));
    }

    private IEnumerator WaitForEndOfFrameAndAnimationAndFinish(Action<object, EventArgs> resultEvent)
    {
        if (ToolTransform != null && m_ToolTransform.animation != null)
        {
            // Yields frame by frame until the tool stops playing, so the Tap clip finishes before
            // the event; without a tool or animation it waits one frame.
            while (m_ToolTransform.animation.isPlaying)
            {
                yield return new WaitForEndOfFrame();
            }
        }
        else
        {
            yield return new WaitForEndOfFrame();
        }
        resultEvent(this, null);
    }
}
