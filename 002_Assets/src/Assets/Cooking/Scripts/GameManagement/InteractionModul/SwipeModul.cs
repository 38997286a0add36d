/*
 * Completes an interaction when the player swipes over the module's asset object in the configured
 * direction. Init spawns a matching swipe guide under this object. The swipe handler checks menus,
 * the picked object and the direction; FinishInteraction then spawns a disappear effect and raises
 * the done event at frame end. The completed flag lets a second matching swipe pass without
 * finishing again.
 */
using UnityEngine;
using System.Linq;
using System;

public class SwipeModul : IInteractionModul
{
    private bool completed = false;

    private void Awake()
    {
        // Removing first keeps one subscription, because Awake and OnEnable both subscribe.
        RemoveHandler();
        AddHandler();
    }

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

    private void AddHandler()
    {
        DIContainer.GetInputService().OnSwipe += Swipe_OnSwipe;
    }

    private void RemoveHandler()
    {
        DIContainer.GetInputService().OnSwipe -= Swipe_OnSwipe;
    }

    public override void Init(InteractionModulBalancingData balancing)
    {
        base.Init(balancing);
        InstanciateSwipeInteractionGuides();
    }


    private void Swipe_OnSwipe(float xPos, float yPos, DirectionTypes direction, float velocity)
    {
        if (!CoreStateMgr.Instance.Cooking.m_MenuActive && !SceneMgr.Instance.isInMenu)
        {
            GameObject obj = PickObject(new Vector2(xPos, yPos), 1 << LayerMask.NameToLayer("InteractingObject"));
            // completed makes the first matching swipe the only one that finishes this module.
            if (!completed && m_AssetController != null && obj == m_AssetController.gameObject && CheckSwipeDirection(direction) && this.gameObject != null)
            {
                AudioMgr.Instance.PlayWorkingSoundOneShot("things being taken");
                completed = true;
                FinishInteraction();
            }
        }
    }

    private bool CheckSwipeDirection(DirectionTypes direction)
    {
        // Accepts an exact match, or Left/Right when Horizontal is configured: configured
        // Horizontal accepts a Left swipe, configured Left rejects Right.
        return direction == m_BalancingData.DirectionType ||
            ((direction == DirectionTypes.Left || direction == DirectionTypes.Right) && m_BalancingData.DirectionType == DirectionTypes.Horizontal);
    }

    internal SwipeGuide InstanciateSwipeInteractionGuides()
    {
        InteractionGuideData interactionGuideData =
        GameObjectMgr.Instance.InteractionGuides.FirstOrDefault(g => g.ModulType == InteractionModulTypes.Swipe);
        if (interactionGuideData == null)
        {
            return null;
        }

        foreach (IInteractionGuide item in interactionGuideData.InteractionGuides)
        {
            SwipeGuide swipeGuideItem = item as SwipeGuide;
            // The first guide whose direction passes CheckSwipeDirection is used, so a Horizontal
            // guide fits a Horizontal setting; returns null when none fits.
            if (swipeGuideItem != null && CheckSwipeDirection(swipeGuideItem.DirectionType))
            {
                SwipeGuide instance = (SwipeGuide)UnityEngine.Object.Instantiate(item);
                Transform instanceTransform = instance.transform;
                instanceTransform.parent = this.transform;
                instanceTransform.localPosition = Vector3.zero;
                instanceTransform.localScale = Vector3.one;
                instanceTransform.localRotation = Quaternion.identity;
                instance.Deactivate();
                // Keeps x and y from the parented placement and takes z from the shared offset for
                // interaction guides.
                instanceTransform.position = new Vector3(instanceTransform.position.x,
                    instanceTransform.transform.position.y, ZOffsetMgr.Instance.GetZOffsetByTag("InteractionGuides"));
                return instance;
            }
        }

        return null;
    }

    public override void FinishInteraction()
    {
        GameObject effect = null;
        // Tries an effect named after the asset's size type and falls back to the medium one when
        // it is missing.
        if (!GameObjectMgr.Instance.TryGetCookingEffect("FX_Disappear_Swipe_" + m_AssetController.SizeType.ToString(), out effect))
        {
            GameObjectMgr.Instance.TryGetCookingEffect("FX_Disappear_Swipe_Medium", out effect);
        }
        GameObject effectObj = (GameObject)GameObject.Instantiate(effect, this.transform.position, this.transform.rotation);
        effectObj.transform.parent = this.transform;
        effectObj.GetComponentInChildren<ParticleSystem>().Play();

        this.StartCoroutine(WaitForEndOfFrameAndFinish(RaiseOnInteractionDone));
    }
}
