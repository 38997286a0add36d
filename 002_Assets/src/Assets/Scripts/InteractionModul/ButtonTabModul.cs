/*
 * Finishes a button interaction when the player taps this module's asset. The tap handler stays
 * registered on the input service while the component is enabled. A tap outside the menus that
 * hits the asset plays the blender button on the worktop scene, or otherwise invokes the method
 * named by m_InteractionControl, and then finishes the interaction.
 */
using UnityEngine;

public class ButtonTabModul : IInteractionModul
{   
    /// <summary>
    /// Its MethodToCall names the ButtonStateController method that a hit invokes; Init logs an
    /// error and returns early when this is unset.
    /// </summary>
    public ButtonInteractionControl m_InteractionControl;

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
        Debug.Log("Add Handler");
        DIContainer.GetInputService().OnTap -= OnFingerTap;     // Remove for safety to avoid multiple registering
		DIContainer.GetInputService().OnTap += OnFingerTap;
	}
	
	void RemoveHandler() {
        Debug.Log("Remove Handler");
		DIContainer.GetInputService().OnTap -= OnFingerTap;
	}

    public override void Init(InteractionModulBalancingData balancing)
    {
        base.Init(balancing);

        // Creates the single-tap guide matching the asset's slot size and keeps it inactive.
        TabGuide obj = InstanciateTabInteractionGuides(InteractionModulTypes.SingleTab);
        obj.Deactivate();

        if(m_InteractionControl == null)
        {
            Debug.LogError("DrawModul: FAIL! not found ButtonInteractionControl on gameobject " + this.gameObject.name);
            return;
        }
    }

    void OnFingerTap(float xPos, float yPos)
    {
        Debug.Log("On Finger Tab");
        // if the menu isnt open and the worktop is zoomed out
        if (!CoreStateMgr.Instance.Cooking.m_MenuActive && !SceneMgr.Instance.isInMenu)
        {
            // Shifting 1 by the layer index builds a mask for that one layer, so only colliders on
            // InteractingObject can be picked.
            GameObject pickedObject = PickObject(new Vector2(xPos, yPos), 1 << LayerMask.NameToLayer("InteractingObject"));

            if (pickedObject == this.m_AssetController.gameObject)
            {
                Debug.Log("Selection found");

                if (SceneMgr.Instance.IsWorktopScene())
                {
                    BlenderAnimationController blenderController = (BlenderAnimationController)FindObjectOfType(typeof(BlenderAnimationController));
                    blenderController.BlenderButtonTabed();

                    FinishInteraction();
                }
                else
                {
                    ButtonStateController buttonController = (ButtonStateController)FindObjectOfType(typeof(ButtonStateController));
                    // Invoke with zero delay calls the method by its string name on the next
                    // Update, so the name must match a method on ButtonStateController.
                    buttonController.Invoke(m_InteractionControl.MethodToCall, 0);
                    
                    FinishInteraction();
                }
            }
        }
    }
        
}
