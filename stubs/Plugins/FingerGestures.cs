// Stand-in for FingerGestures (William Ravaine): its global gesture events, raised by the host or a test as a finger would, and SignedAngle.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class FingerGestures
{
	public enum SwipeDirection { None = 0, Right = 1, Left = 2, Up = 4, Down = 8 }

	public delegate void FingerEventHandler(int fingerIndex, Vector2 fingerPos);
	public delegate void FingerUpEventHandler(int fingerIndex, Vector2 fingerPos, float timeHeldDown);
	public delegate void FingerTapEventHandler(int fingerIndex, Vector2 fingerPos, int tapCount);
	public delegate void FingerDragEventHandler(int fingerIndex, Vector2 fingerPos, Vector2 startPosOrDelta);
	public delegate void FingerSwipeEventHandler(int fingerIndex, Vector2 startPos, SwipeDirection direction, float velocity);

	public static event FingerEventHandler OnFingerDown, OnFingerMoveBegin, OnFingerMove, OnFingerMoveEnd, OnFingerDragEnd;
	public static event FingerUpEventHandler OnFingerUp;
	public static event FingerTapEventHandler OnFingerTap;
	public static event FingerDragEventHandler OnFingerDragBegin, OnFingerDragMove;
	public static event FingerSwipeEventHandler OnFingerSwipe;

	static readonly Dictionary<int, Vector2> s_Position = new Dictionary<int, Vector2>();
	static readonly Dictionary<int, float> s_DownTime = new Dictionary<int, float>();

	// Signed angle in radians from one direction to the other (counter-clockwise positive).
	public static float SignedAngle(Vector2 from, Vector2 to)
	{
		return MathF.Atan2(from.x * to.y - from.y * to.x, from.x * to.x + from.y * to.y);
	}

	public static void Tap(Vector2 pos, int finger = 0)
	{
		Down(pos, finger);
		Up(pos, finger);
		// tapCount is always 1 here, whereas FingerGestures counts consecutive taps.
		if (OnFingerTap != null) OnFingerTap(finger, pos, 1);
	}

	public static void DragBegin(Vector2 pos, int finger = 0)
	{
		Down(pos, finger);
		if (OnFingerMoveBegin != null) OnFingerMoveBegin(finger, pos);
		if (OnFingerDragBegin != null) OnFingerDragBegin(finger, pos, pos);
	}

	public static void DragMove(Vector2 pos, int finger = 0)
	{
		Vector2 delta = new Vector2(pos.x - s_Position[finger].x, pos.y - s_Position[finger].y);
		s_Position[finger] = pos;
		if (OnFingerMove != null) OnFingerMove(finger, pos);
		if (OnFingerDragMove != null) OnFingerDragMove(finger, pos, delta);
	}

	public static void DragEnd(int finger = 0)
	{
		Vector2 pos = s_Position[finger];
		if (OnFingerMoveEnd != null) OnFingerMoveEnd(finger, pos);
		if (OnFingerDragEnd != null) OnFingerDragEnd(finger, pos);
		Up(pos, finger);
	}

	// A quick drag from one point to another; the swipe is recognised on release, along the main axis of the move.
	public static void Swipe(Vector2 from, Vector2 to, float seconds = 0.1f, int finger = 0)
	{
		DragBegin(from, finger);
		DragMove(to, finger);
		DragEnd(finger);
		float dx = to.x - from.x, dy = to.y - from.y;
		// Direction and velocity come straight from the two points, and ties count as horizontal,
		// so a move of zero reports Right. FingerGestures' own swipe recognizer also requires a
		// minimum distance and velocity, which this stub never checks.
		SwipeDirection direction = Math.Abs(dx) >= Math.Abs(dy) ? (dx >= 0f ? SwipeDirection.Right : SwipeDirection.Left) : (dy >= 0f ? SwipeDirection.Up : SwipeDirection.Down);
		if (OnFingerSwipe != null) OnFingerSwipe(finger, from, direction, MathF.Sqrt(dx * dx + dy * dy) / seconds);
	}

	static void Down(Vector2 pos, int finger)
	{
		s_Position[finger] = pos;
		s_DownTime[finger] = Time.time;
		if (OnFingerDown != null) OnFingerDown(finger, pos);
	}

	static void Up(Vector2 pos, int finger)
	{
		if (OnFingerUp != null) OnFingerUp(finger, pos, Time.time - s_DownTime[finger]);
	}
}
