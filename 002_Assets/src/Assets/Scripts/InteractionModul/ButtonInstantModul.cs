/*
 * Completes a button interaction as soon as it is initialised, without waiting for input. On the
 * worktop scene it plays the blender button; elsewhere it presses the main or low button chosen by
 * the end object's asset id. It then notifies completion listeners and finishes.
 */
using UnityEngine;
using System;

public class ButtonInstantModul : IInteractionModul
{
	void Awake() {
        
		AddHandler();
	}
	
	void OnDestroy() {

		RemoveHandler();
	}
	
	void OnEnable() {
        
		AddHandler();
	}
	
	void OnDisable() {
        
		RemoveHandler();
	}
	
	void AddHandler() {
        
	}
	
	void RemoveHandler() {
        
	}

    public override void Init(InteractionModulBalancingData balancing)
    {
        if (SceneMgr.Instance.IsWorktopScene())
        {
            BlenderAnimationController blenderController = (BlenderAnimationController)FindObjectOfType(typeof(BlenderAnimationController));
            blenderController.BlenderButtonTabed();
        }
        else
        {
            ButtonStateController buttonController = (ButtonStateController)FindObjectOfType(typeof(ButtonStateController));

            // Only the ids "Main" and "Low" press a button; any other id still runs the completion
            // and finish steps below.
            if(balancing.EndObject.AssetId.Equals("Main"))
            {
                buttonController.ButtonMainTabed();
            }
            else if(balancing.EndObject.AssetId.Equals("Low"))
            {
                buttonController.ButtonLowTabed();
            }
        }

        
        // Completion listeners are called right away, while the done event follows later from the
        // coroutine that FinishInteraction starts.
        OnCompletedInvoker(null, null);

        FinishInteraction();
    }

    public override void FinishInteraction()
    {
        StartCoroutine(WaitForEndOfFrameAndFinish(RaiseOnInteractionDone));
    }
}
