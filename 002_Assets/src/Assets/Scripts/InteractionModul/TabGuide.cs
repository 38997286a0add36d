/*
 * Tap guide tagged with a slot size; its Deactivate does nothing.
 */
using UnityEngine;

public class TabGuide : IInteractionGuide
{

    public SlotSize SizeType;

    public void Deactivate()
    {  
    }
}
