/*
 * Interaction module whose Init only runs the base initialization; it neither marks itself done
 * nor finishes, and its handler hooks do nothing.
 */
using UnityEngine;

public class NoneModul : IInteractionModul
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

    public override void Init(InteractionModulBalancingData balancing)
    {
        base.Init(balancing);
    }
}
