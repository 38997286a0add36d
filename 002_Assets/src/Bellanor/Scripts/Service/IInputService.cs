/*
 * Input contract whose touch events pass two floats each; finger-up adds a third float, and swipe
 * adds a direction and a float.
 */
using System;
using UnityEngine;

internal interface IInputService
{
    event Action<float, float> OnTap;
    event Action<float, float> OnDragEnd;
    event Action<float, float> OnDragMove;
    event Action<float, float> OnDragBegin;
    event Action<float, float> OnFingerMoveBegin;
    event Action<float, float> OnFingerMoveEnd;
    event Action<float, float> OnFingerMove;
    event Action<float, float> OnFingerDown;
    event Action<float, float, float> OnFingerUp;
    event Action<float, float, DirectionTypes, float> OnSwipe;

    /// <summary>
    /// Converts an int direction code into a DirectionTypes value.
    /// </summary>
    DirectionTypes GetMappedDirection(int direction);
}
