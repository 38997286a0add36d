/*
 * Draw guide component with empty Start and Update callbacks.
 */
using UnityEngine;

public class DrawGuide : IInteractionGuide
{

    void Start()
    {
    }

    void Update()
    {
    }
}
