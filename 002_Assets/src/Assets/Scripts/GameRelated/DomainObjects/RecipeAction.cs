/*
 * Runs a recipe action's interaction modules one after another. Each module is attached through
 * GameObjectMgr with OnInteractionModulCompleted as callback; when it completes, that module is
 * detached and the next attached, and after the last one OnCompleted is raised. Init must come
 * before Start, which moves the index from -1 to 0.
 */
using System;
using UnityEngine;

public class RecipeAction
{
    public event Action OnCompleted;

    public RecipeActionBalancingData m_BalancingData;

    public int m_CurrentModulIndex = -1;

    public void Init(RecipeActionBalancingData actionBalancing)
    {
        m_BalancingData = actionBalancing;
        m_CurrentModulIndex = -1;
    }
    internal void Start()
    {
        GoToNextModul();
    }

    private void GoToNextModul()
    {
        m_CurrentModulIndex++;
        // With no modules, Start raises OnCompleted at once.
        if (m_BalancingData.GetInteractionModuls().Count > m_CurrentModulIndex)
        {
            GuideMgr.ShowPreviewHelp(m_BalancingData.PreviewHelp);

            InteractionModulBalancingData moduleData = m_BalancingData.GetInteractionModuls()[m_CurrentModulIndex];
            GameObjectMgr.Instance.AddInteractionModulToGameObject(moduleData, OnInteractionModulCompleted);
        }
        else
        {
            GuideMgr.ShowActionModulCompleted();
            if (OnCompleted != null)
            {
                OnCompleted();
            }
        }
    }

    private void OnInteractionModulCompleted(object sender, EventArgs evt)
    {
        GuideMgr.ShowActionModulCompleted();
        InteractionModulBalancingData moduleData = m_BalancingData.GetInteractionModuls()[m_CurrentModulIndex];
        GameObjectMgr.Instance.RemoveInteractionModulFromGameObject(moduleData, OnInteractionModulCompleted);
        GoToNextModul();
    }
};
