/*
 * Finishes an interaction by itself once a configured wait has passed after Init. Init marks the
 * module done and stores a deadline; Update polls it each frame and finishes once the deadline is
 * reached.
 */
using UnityEngine;

public class InstantAfterTimeModul : IInteractionModul
{

    public float m_TimeToWait;
    public bool m_EnableTimer;
    private void Awake()
    {

    }

    public override void Init(InteractionModulBalancingData balancing)
    {
        base.Init(balancing);
        m_IsDone = true;
        MyStart();
    }

    private void MyStart()
    {
        // Holds an absolute real-time deadline, not a duration: a 3 s wait starting at 10 s gives
        // 13.
        m_TimeToWait = m_BalancingData.WaitTimeInSec + Time.realtimeSinceStartup;
        m_EnableTimer = true;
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

    private void Update()
    {
        if (m_EnableTimer)
        {
            if (m_TimeToWait <= Time.realtimeSinceStartup)
            {
                m_EnableTimer = false;
                FinishInteraction();
            }
            else
            {
                Debug.Log("Timer läuft");
            }
        }
    }
}
