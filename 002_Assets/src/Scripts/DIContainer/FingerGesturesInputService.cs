/*
 * Adapts FingerGestures' static events to the IInputService events, passing positions on as
 * separate x and y values. The constructor subscribes once to the library events, and each handler
 * raises the matching event only when it has subscribers. Finger indices, tap counts, drag deltas
 * and drag start points are dropped. A finger-up also passes the library's third argument, and a
 * swipe passes its start point, mapped direction and velocity.
 */
using System;
using UnityEngine;

/// <summary>
/// IInputService on the FingerGestures gesture events; positions are screen pixels.
/// </summary>
class FingerGesturesInputService : IInputService
{
    public event Action<float, float> OnTap, OnDragEnd, OnDragMove, OnDragBegin, OnFingerMoveBegin, OnFingerMoveEnd, OnFingerMove, OnFingerDown;
    public event Action<float, float, float> OnFingerUp;
    public event Action<float, float, DirectionTypes, float> OnSwipe;

    public FingerGesturesInputService()
    {
        // Each new instance adds another set of handlers to the static library events; DIContainer
        // creates only one.
        FingerGestures.OnFingerTap += (finger, pos, taps) => Raise(OnTap, pos);
        FingerGestures.OnFingerDragBegin += (finger, pos, start) => Raise(OnDragBegin, pos);
        FingerGestures.OnFingerDragMove += (finger, pos, delta) => Raise(OnDragMove, pos);
        FingerGestures.OnFingerDragEnd += (finger, pos) => Raise(OnDragEnd, pos);
        FingerGestures.OnFingerMoveBegin += (finger, pos) => Raise(OnFingerMoveBegin, pos);
        FingerGestures.OnFingerMove += (finger, pos) => Raise(OnFingerMove, pos);
        FingerGestures.OnFingerMoveEnd += (finger, pos) => Raise(OnFingerMoveEnd, pos);
        FingerGestures.OnFingerDown += (finger, pos) => Raise(OnFingerDown, pos);
        FingerGestures.OnFingerUp += (finger, pos, held) => { if (OnFingerUp != null) OnFingerUp(pos.x, pos.y, held); };
        FingerGestures.OnFingerSwipe += (finger, start, direction, velocity) => { if (OnSwipe != null) OnSwipe(start.x, start.y, GetMappedDirection((int)direction), velocity); };
    }

    /// <summary>
    /// Maps the library's Right, Left, Up and Down; any other value becomes None.
    /// </summary>
    public DirectionTypes GetMappedDirection(int direction)
    {
        switch ((FingerGestures.SwipeDirection)direction)
        {
            case FingerGestures.SwipeDirection.Right: return DirectionTypes.Right;
            case FingerGestures.SwipeDirection.Left: return DirectionTypes.Left;
            case FingerGestures.SwipeDirection.Up: return DirectionTypes.Up;
            case FingerGestures.SwipeDirection.Down: return DirectionTypes.Down;
            default: return DirectionTypes.None;
        }
    }

    /// <summary>
    /// Skips the call when nobody has subscribed and the delegate is null.
    /// </summary>
    private static void Raise(Action<float, float> handler, Vector2 pos)
    {
        if (handler != null)
            handler(pos.x, pos.y);
    }
}
