/*
 * Finishes an interaction right after Init: it marks the module done, plays the end sound when one
 * is named, and raises the done event at the end of the frame.
 */
using UnityEngine;

public class InstantModul : IInteractionModul
{

    private void Awake()
    {
        AddHandler();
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
    }

    private void RemoveHandler()
    {
    }

    public override void FinishInteraction()
    {
        this.StartCoroutine(WaitForEndOfFrameAndFinish(RaiseOnInteractionDone));
    }

    public override void Init(InteractionModulBalancingData balancing)
    {
        base.Init(balancing);
        m_IsDone = true;
        // A null or empty end sound name skips the sound but not the finish.
        if (m_BalancingData.EndAudioName != null && m_BalancingData.EndAudioName.Length != 0)
        {
            AudioMgr.Instance.PlayWorkingSoundOneShot(m_BalancingData.EndAudioName);
        }
        FinishInteraction();
    }
}
