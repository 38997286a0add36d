// Stand-in for the uScript node library: the action, condition and event nodes the generated graphs call.
using System;
using System.Collections.Generic;
using UnityEngine;

public class uScriptAct_PlayAnimation : uScriptLogic
{
	public delegate void uScriptEventHandler(object sender, EventArgs args);

	public event uScriptEventHandler Finished;

	GameObject m_Target;
	string m_Clip;

	public bool Out { get { return true; } }

	public void In(GameObject[] Target, string Animation, float SpeedFactor, WrapMode AnimWrapMode, bool StopOtherAnimations)
	{
		foreach (GameObject target in Target)
		{
			UnityEngine.Animation anim = target != null ? target.GetComponent<UnityEngine.Animation>() : null;
			if (anim == null || anim.GetClip(Animation) == null) continue;
			if (StopOtherAnimations) anim.Stop();
			AnimationState state = anim[Animation];
			state.speed = SpeedFactor == 0f ? 1f : SpeedFactor;
			if (state.speed < 0f) state.time = state.length;
			anim.wrapMode = AnimWrapMode;
			anim.Play(Animation);
			m_Target = target;
			m_Clip = Animation;
		}
	}

	// Driven by the graph's Update: raises Finished once the clip has stopped playing.
	public void Update()
	{
		if (m_Target == null || m_Target.GetComponent<UnityEngine.Animation>().IsPlaying(m_Clip)) return;
		m_Target = null;
		if (Finished != null) Finished(this, EventArgs.Empty);
	}
}

public class uScriptAct_Delay : uScriptLogic
{
	float m_TimeLeft;

	public bool AfterDelay { get; private set; }

	public void In(float Duration)
	{
		m_TimeLeft = Duration;
		AfterDelay = false;
	}

	// Driven by the graph's Update while it returns true; AfterDelay is true in the frame the time runs out.
	public bool DrivenDelay()
	{
		AfterDelay = false;
		if (m_TimeLeft <= 0f) return false;
		m_TimeLeft -= Time.deltaTime;
		AfterDelay = m_TimeLeft <= 0f;
		return true;
	}
}

public class uScriptAct_Toggle : uScriptLogic
{
	public event EventHandler OnOut, OffOut, ToggleOut;

	public void TurnOn(GameObject[] Target, bool IgnoreChildren) { Set(Target, IgnoreChildren, t => true, OnOut); }

	public void TurnOff(GameObject[] Target, bool IgnoreChildren) { Set(Target, IgnoreChildren, t => false, OffOut); }

	public void Toggle(GameObject[] Target, bool IgnoreChildren) { Set(Target, IgnoreChildren, t => !t.activeSelf, ToggleOut); }

	void Set(GameObject[] targets, bool ignoreChildren, Func<GameObject, bool> state, EventHandler done)
	{
		foreach (GameObject t in targets)
		{
			if (t == null) continue;
			if (ignoreChildren) t.SetActive(state(t));
			else t.SetActiveRecursively(state(t));
		}
		if (done != null) done(this, EventArgs.Empty);
	}
}

public class uScriptAct_GetChildrenByName : uScriptLogic
{
	public enum SearchType { Matches, Includes, Excludes }

	public bool ChildrenFound { get; private set; }

	public bool ChildrenNotFound { get { return !ChildrenFound; } }

	public void In(GameObject Target, string Name, SearchType SearchMethod, bool recursive, out GameObject FirstChild, out GameObject[] Children, out int ChildrenCount)
	{
		var found = new List<GameObject>();
		if (Target != null) uScriptAct.Children.Collect(Target.transform, n => SearchMethod == SearchType.Matches ? n == Name : n.Contains(Name) == (SearchMethod == SearchType.Includes), recursive, found);
		Children = found.ToArray();
		ChildrenCount = Children.Length;
		FirstChild = ChildrenCount > 0 ? Children[0] : null;
		ChildrenFound = ChildrenCount > 0;
	}
}

public class uScriptAct_SetString : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(string Value, bool ToUpperCase, bool ToLowerCase, bool TrimWhitespace, out string Target)
	{
		Target = Value;
		if (ToUpperCase) Target = Target.ToUpper();
		if (ToLowerCase) Target = Target.ToLower();
		if (TrimWhitespace) Target = Target.Trim();
	}
}

public class uScriptAct_Log : uScriptLogic
{
	public void In(object Prefix, object[] Target, object Postfix) { Debug.Log(Prefix + string.Concat(Target) + Postfix); }
}

public class uScriptCon_CompareGameObjects : uScriptLogic
{
	public bool Same { get; private set; }

	public bool Different { get { return !Same; } }

	public void In(GameObject A, GameObject B, bool CompareByTag, bool CompareByName)
	{
		Same = A != null && B != null && (CompareByTag ? A.tag == B.tag : CompareByName ? A.name == B.name : A == B);
	}
}

public class uScriptCon_CompareString : uScriptLogic
{
	public bool Same { get; private set; }

	public bool Different { get { return !Same; } }

	public void In(string A, string B) { Same = A == B; }
}

public class uScriptCon_StringContains : uScriptLogic
{
	public bool True { get; private set; }

	public bool False { get { return !True; } }

	public void In(string Target, string Value) { True = Target.Contains(Value); }
}

public class uScriptCon_StringSwitch : uScriptLogic
{
	public bool AMatch { get; private set; }
	public bool BMatch { get; private set; }
	public bool CMatch { get; private set; }
	public bool DMatch { get; private set; }

	public bool None { get { return !(AMatch || BMatch || CMatch || DMatch); } }

	public void In(string[] Targets, string A, string B, string C, string D)
	{
		AMatch = Array.IndexOf(Targets, A) >= 0;
		BMatch = Array.IndexOf(Targets, B) >= 0;
		CMatch = Array.IndexOf(Targets, C) >= 0;
		DMatch = Array.IndexOf(Targets, D) >= 0;
	}
}

public class uScriptCon_HasAnimation : uScriptLogic
{
	public bool True { get; private set; }

	public bool False { get { return !True; } }

	public void In(GameObject Target, string Animation)
	{
		UnityEngine.Animation anim = Target != null ? Target.GetComponent<UnityEngine.Animation>() : null;
		True = anim != null && anim.GetClip(Animation) != null;
	}
}

public class uScript_GameObject : uScriptEvent
{
	public delegate void uScriptEventHandler(object sender, EventArgs args);

	public event uScriptEventHandler EnableEvent, DisableEvent, DestroyEvent;

	void OnEnable() { if (EnableEvent != null) EnableEvent(this, EventArgs.Empty); }

	void OnDisable() { if (DisableEvent != null) DisableEvent(this, EventArgs.Empty); }

	void OnDestroy() { if (DestroyEvent != null) DestroyEvent(this, EventArgs.Empty); }
}

// Raises the gestures of FingerGestures as uScript events, with the object whose collider is under the finger.
public class uScript_TouchFingerGestures : uScriptEvent
{
	public delegate void uScriptEventHandler(object sender, TouchFingerGestures args);

	public class TouchFingerGestures : EventArgs
	{
		public int FingerId { get; private set; }
		public Vector2 Position { get; private set; }
		public float Velocity { get; private set; }
		public GameObject HitGameObject { get; private set; }

		public TouchFingerGestures(int fingerId, Vector2 position, float velocity, GameObject hitGameObject)
		{
			FingerId = fingerId;
			Position = position;
			Velocity = velocity;
			HitGameObject = hitGameObject;
		}
	}

	public event uScriptEventHandler OnTap, OnDragBegin, OnDragMove, OnDragEnd, OnFingerDown, OnFingerUp, OnFingerMoveBegin, OnFingerMove, OnFingerMoveEnd, OnSwipe;

	void OnEnable() { Hook(true); }

	void OnDisable() { Hook(false); }

	void Hook(bool on)
	{
		FingerGestures.OnFingerTap -= Tap; FingerGestures.OnFingerDragBegin -= DragBegin; FingerGestures.OnFingerDragMove -= DragMove;
		FingerGestures.OnFingerDragEnd -= DragEnd; FingerGestures.OnFingerDown -= Down; FingerGestures.OnFingerUp -= Up;
		FingerGestures.OnFingerMoveBegin -= MoveBegin; FingerGestures.OnFingerMove -= Move; FingerGestures.OnFingerMoveEnd -= MoveEnd;
		FingerGestures.OnFingerSwipe -= Swipe;
		if (!on) return;
		FingerGestures.OnFingerTap += Tap; FingerGestures.OnFingerDragBegin += DragBegin; FingerGestures.OnFingerDragMove += DragMove;
		FingerGestures.OnFingerDragEnd += DragEnd; FingerGestures.OnFingerDown += Down; FingerGestures.OnFingerUp += Up;
		FingerGestures.OnFingerMoveBegin += MoveBegin; FingerGestures.OnFingerMove += Move; FingerGestures.OnFingerMoveEnd += MoveEnd;
		FingerGestures.OnFingerSwipe += Swipe;
	}

	void Tap(int finger, Vector2 pos, int tapCount) { Raise(OnTap, finger, pos, 0f); }
	void DragBegin(int finger, Vector2 pos, Vector2 startPos) { Raise(OnDragBegin, finger, pos, 0f); }
	void DragMove(int finger, Vector2 pos, Vector2 delta) { Raise(OnDragMove, finger, pos, 0f); }
	void DragEnd(int finger, Vector2 pos) { Raise(OnDragEnd, finger, pos, 0f); }
	void Down(int finger, Vector2 pos) { Raise(OnFingerDown, finger, pos, 0f); }
	void Up(int finger, Vector2 pos, float timeHeldDown) { Raise(OnFingerUp, finger, pos, 0f); }
	void MoveBegin(int finger, Vector2 pos) { Raise(OnFingerMoveBegin, finger, pos, 0f); }
	void Move(int finger, Vector2 pos) { Raise(OnFingerMove, finger, pos, 0f); }
	void MoveEnd(int finger, Vector2 pos) { Raise(OnFingerMoveEnd, finger, pos, 0f); }
	void Swipe(int finger, Vector2 startPos, FingerGestures.SwipeDirection direction, float velocity) { Raise(OnSwipe, finger, startPos, velocity); }

	void Raise(uScriptEventHandler handler, int finger, Vector2 pos, float velocity)
	{
		if (handler == null) return;
		GameObject hit = null;
		RaycastHit info;
		Camera cam = Camera.mainCamera;
		if (cam != null && Physics.Raycast(cam.ScreenPointToRay(pos), out info)) hit = info.collider.gameObject;
		handler(this, new TouchFingerGestures(finger, pos, velocity, hit));
	}
}

namespace uScriptAct
{
	internal static class Children
	{
		public static void Collect(Transform parent, Func<string, bool> match, bool recursive, List<GameObject> found)
		{
			for (int i = 0; i < parent.childCount; i++)
			{
				Transform child = parent.GetChild(i);
				if (match(child.name)) found.Add(child.gameObject);
				if (recursive) Collect(child, match, recursive, found);
			}
		}
	}
}
