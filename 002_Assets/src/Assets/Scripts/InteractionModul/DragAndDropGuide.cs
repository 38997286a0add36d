/*
 * Drag-and-drop guide component whose Deactivate method does nothing.
 */
using UnityEngine;

public class DragAndDropGuide : IInteractionGuide
{
    public void Deactivate()
    {    
    }
}
