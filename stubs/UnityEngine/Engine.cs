// Stand-in for the Unity engine: the frame loop, Time, messages by reflection, Invoke, coroutines, Destroy, Instantiate, level loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>The loop the host and tests run: Reset, then Step(seconds) or Frames(n).</summary>
	public static class Engine
	{
		public static float FrameTime = 1f / 30f;
		/// <summary>Exceptions thrown by game code inside messages, invokes and coroutines (logged and caught, as in Unity).</summary>
		public static readonly List<Exception> errors = new List<Exception>();

		internal sealed class Invocation { public MonoBehaviour target; public string method; public double at; public float repeat; }

		internal static readonly List<GameObject> s_Objects = new List<GameObject>();
		internal static readonly List<KeyValuePair<Object, double>> s_DestroyQueue = new List<KeyValuePair<Object, double>>();
		internal static readonly List<Invocation> s_Invokes = new List<Invocation>();
		internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		internal static readonly List<KeyValuePair<string, bool>> s_Levels = new List<KeyValuePair<string, bool>>();
		internal static double s_Time, s_LevelTime;
		internal static float s_Delta;
		internal static int s_Frame;
		static readonly Dictionary<string, MethodInfo> s_Methods = new Dictionary<string, MethodInfo>();

		/// <summary>Ends every object (with OnDisable/OnDestroy), timer, coroutine, pending load and recorded level; time starts at 0.</summary>
		public static void Reset()
		{
			for (int pass = 0; pass < 3 && s_Objects.Count > 0; pass++)
				foreach (var go in s_Objects.ToArray()) if (go.transform.parent == null) DestroyNow(go);
			foreach (var go in s_Objects) go.m_Destroyed = true;
			s_Objects.Clear();
			s_DestroyQueue.Clear();
			s_Invokes.Clear();
			s_Coroutines.Clear();
			s_Levels.Clear();
			s_Time = s_LevelTime = 0;
			s_Delta = 0;
			s_Frame = 0;
			Application.ResetRecords();
			Input.ResetInput();
			AudioSource.played.Clear();
			RenderTexture.active = null;
			errors.Clear();
		}

		/// <summary>Runs frames of FrameTime until the given game time has passed.</summary>
		public static void Step(float seconds) { Frames((int)Math.Ceiling(seconds / FrameTime - 1e-3)); }

		public static void Frames(int n) { for (int i = 0; i < n; i++) Frame(); }

		/// <summary>Sends a message to every behaviour of every active object (e.g. OnApplicationPause from the host).</summary>
		public static void SendToAll(string message, object value = null)
		{
			foreach (var go in s_Objects.ToArray()) if (!go.m_Destroyed && go.activeInHierarchy) Send(go, message, value);
		}

		static void Frame()
		{
			s_Frame++;
			// Every frame lasts exactly FrameTime of game time, where Unity's frames follow real
			// elapsed time.
			s_Delta = FrameTime;
			s_Time += FrameTime;
			for (bool any = true; any;)
			{
				any = false;
				foreach (var b in Live()) if (!b.m_Started && b.m_Live && !b.m_Destroyed) { any = true; b.m_Started = true; Call(b, "Start", null); }
			}
			// FixedUpdate runs exactly once per frame, where Unity runs it zero or more times per
			// frame at its fixed timestep.
			foreach (var b in Live()) if (b.m_Started && b.m_Live && !b.m_Destroyed) Call(b, "FixedUpdate", null);
			foreach (var b in Live()) if (b.m_Started && b.m_Live && !b.m_Destroyed) Call(b, "Update", null);
			RunInvokes();
			RunCoroutines(false);
			foreach (var go in s_Objects.ToArray())
				foreach (var c in go.m_Components.ToArray()) if (c is Animation a && a.m_Live) a.Advance(s_Delta);
			foreach (var b in Live()) if (b.m_Started && b.m_Live && !b.m_Destroyed) Call(b, "LateUpdate", null);
			RunCoroutines(true);
			foreach (var d in s_DestroyQueue.ToArray())
				if (d.Value <= s_Time + 1e-4) { s_DestroyQueue.Remove(d); DestroyNow(d.Key); }
			while (s_Levels.Count > 0)
			{
				var level = s_Levels[0];
				s_Levels.RemoveAt(0);
				if (!level.Value)
				{
					foreach (var go in s_Objects.ToArray()) if (go.transform.parent == null && !go.m_Kept) DestroyNow(go);
					Application.loadedLevelName = level.Key;
					s_LevelTime = s_Time;
				}
				Application.RaiseLevelLoading(level.Key);
				// Always passes 0 as the level, where Unity passes the loaded scene's build index.
				SendToAll("OnLevelWasLoaded", 0);
			}
			Input.EndFrame();
		}

		static List<MonoBehaviour> Live()
		{
			var list = new List<MonoBehaviour>();
			foreach (var go in s_Objects.ToArray())
				if (!go.m_Destroyed && go.activeInHierarchy)
					foreach (var c in go.m_Components) if (c is MonoBehaviour b && b.m_Live && !b.m_Destroyed) list.Add(b);
			return list;
		}

		internal static MethodInfo FindMethod(Type type, string name, bool withArg)
		{
			string key = type.AssemblyQualifiedName + ":" + name + ":" + withArg;
			MethodInfo found;
			if (s_Methods.TryGetValue(key, out found)) return found;
			for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != name || m.IsGenericMethodDefinition) continue;
					int n = m.GetParameters().Length;
					if (n > 1) continue;
					if (found == null || (n == 1) == withArg) found = m;
				}
			return s_Methods[key] = found;
		}

		internal static void Report(Exception e)
		{
			if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
			errors.Add(e);
			Debug.LogException(e);
		}

		/// <summary>Calls a message on a behaviour by name (private too); a returned IEnumerator runs as a coroutine. False when absent.</summary>
		internal static bool Call(Component c, string name, object value)
		{
			var m = FindMethod(c.GetType(), name, value != null);
			if (m == null) return false;
			var r = Invoke(c, m, value);
			if (r is IEnumerator e && c is MonoBehaviour mb) StartCoroutine(mb, e, null);
			return true;
		}

		internal static object CallForResult(Component c, string name, object value)
		{
			var m = FindMethod(c.GetType(), name, value != null);
			return m == null ? null : Invoke(c, m, value);
		}

		static object Invoke(Component c, MethodInfo m, object value)
		{
			var ps = m.GetParameters();
			object[] args = null;
			if (ps.Length == 1)
			{
				Type pt = ps[0].ParameterType;
				args = new[] { value != null && pt.IsInstanceOfType(value) ? value : pt.IsValueType ? Activator.CreateInstance(pt) : null };
			}
			try { return m.Invoke(c, args); }
			catch (Exception e) { Report(e); return null; }
		}

		/// <summary>Calls the message on every behaviour of an active object (Unity sends nothing to inactive ones).</summary>
		internal static bool Send(GameObject go, string name, object value)
		{
			bool any = false;
			if (!go.activeInHierarchy) return false;
			foreach (var c in go.m_Components.ToArray())
				if (c is MonoBehaviour && !c.m_Destroyed) any |= Call(c, name, value);
			return any;
		}

		// ---- life cycle ----

		internal static void Activate(Component c)
		{
			if (c.m_Destroyed) return;
			if (!c.m_Awoken)
			{
				c.m_Awoken = true;
				if (c is MonoBehaviour) Call(c, "Awake", null);
				else if (!(c is Behaviour)) c.OnLive(true);
			}
			if (c is Behaviour b && b.m_Enabled && !b.m_Live && !c.m_Destroyed && c.gameObject.activeInHierarchy) SetLive(b, true);
		}

		internal static void SetLive(Behaviour b, bool on)
		{
			b.m_Live = on;
			if (b is MonoBehaviour) Call(b, on ? "OnEnable" : "OnDisable", null);
			b.OnLive(on);
		}

		internal static void ActiveChanged(GameObject go, bool on)
		{
			foreach (var c in go.m_Components.ToArray())
			{
				if (on) Activate(c);
				else
				{
					if (c is Behaviour b && b.m_Live) SetLive(b, false);
					if (c is MonoBehaviour mb) StopCoroutines(r => r.owner == mb);
				}
			}
			foreach (var child in go.transform.m_Children.ToArray())
				if (child.gameObject.m_ActiveSelf && !child.m_Destroyed) ActiveChanged(child.gameObject, on);
		}

		internal static void DestroyNow(Object o)
		{
			if (ReferenceEquals(o, null) || o.m_Destroyed) return;
			if (o is GameObject go)
			{
				if (go.activeInHierarchy) ActiveChanged(go, false);
				EndTree(go);
				var p = go.transform.parent;
				if (p != null) p.m_Children.Remove(go.transform);
			}
			else if (o is Component c)
			{
				if (c is Transform) { Debug.LogError("Can't destroy Transform component of '" + c.name + "'."); return; }
				if (c is Behaviour b && b.m_Live) SetLive(b, false);
				if (c.m_Awoken && c is MonoBehaviour) Call(c, "OnDestroy", null);
				c.m_Destroyed = true;
				c.gameObject.m_Components.Remove(c);
			}
			else o.m_Destroyed = true;
		}

		static void EndTree(GameObject go)
		{
			foreach (var c in go.m_Components.ToArray())
			{
				if (c.m_Awoken && c is MonoBehaviour) Call(c, "OnDestroy", null);
				c.m_Destroyed = true;
			}
			foreach (var child in go.transform.m_Children.ToArray()) EndTree(child.gameObject);
			go.m_Destroyed = true;
			s_Objects.Remove(go);
		}

		internal static List<Component> Collect(GameObject go, Type type, bool children, bool includeInactive, bool firstOnly)
		{
			var found = new List<Component>();
			Collect(go, type, children, includeInactive, firstOnly, found);
			return found;
		}

		/// <summary>An array of the requested element type, as Unity returns (so casts to T[] work).</summary>
		internal static Array Typed(IList items, Type type, Type fallback)
		{
			var array = Array.CreateInstance(fallback.IsAssignableFrom(type) ? type : fallback, items.Count);
			for (int i = 0; i < items.Count; i++) array.SetValue(items[i], i);
			return array;
		}

		static void Collect(GameObject go, Type type, bool children, bool includeInactive, bool firstOnly, List<Component> found)
		{
			if (children && !includeInactive && !go.activeInHierarchy) return;
			foreach (var c in go.m_Components)
			{
				if (firstOnly && found.Count > 0) return;
				if (type.IsInstanceOfType(c) && !c.m_Destroyed) found.Add(c);
			}
			if (children) foreach (var child in go.transform.m_Children) Collect(child.gameObject, type, true, includeInactive, firstOnly, found);
		}

		// ---- Invoke and coroutines ----

		static void RunInvokes()
		{
			foreach (var inv in s_Invokes.OrderBy(i => i.at).ToArray())
			{
				while (s_Invokes.Contains(inv) && inv.at <= s_Time + 1e-4)
				{
					if (inv.target.m_Destroyed) { s_Invokes.Remove(inv); break; }
					if (inv.repeat > 0) inv.at += inv.repeat; else s_Invokes.Remove(inv);
					if (!Call(inv.target, inv.method, null)) Debug.LogError("Trying to Invoke method: " + inv.target.GetType().Name + "." + inv.method + " couldn't be called.");
				}
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			var c = new Coroutine { owner = owner, routine = routine, methodName = methodName };
			c.stack.Push(routine);
			s_Coroutines.Add(c);
			Resume(c);
			return c;
		}

		internal static void StopCoroutines(Predicate<Coroutine> which)
		{
			foreach (var c in s_Coroutines.ToArray()) if (!c.done && which(c)) c.done = true;
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (var c in s_Coroutines.ToArray())
			{
				if (c.done) continue;
				bool ready = endOfFrame ? c.wait == 2
					: c.wait == 0 ? s_Frame > c.frame
					: c.wait == 1 ? s_Frame > c.frame && s_Time + 1e-4 >= c.until
					: c.wait == 3 && c.waitOn.done;
				if (ready) Resume(c);
			}
			s_Coroutines.RemoveAll(c => c.done);
		}

		static void Resume(Coroutine c)
		{
			while (!c.done)
			{
				if (c.owner.m_Destroyed) { c.done = true; break; }
				var e = c.stack.Peek();
				bool moved;
				try { moved = e.MoveNext(); }
				catch (Exception ex) { Report(ex); c.done = true; break; }
				if (!moved)
				{
					c.stack.Pop();
					if (c.stack.Count == 0) c.done = true;
					continue;
				}
				object y = e.Current;
				if (y is IEnumerator nested) { c.stack.Push(nested); continue; }
				if (y is Coroutine other) { if (other.done) continue; c.wait = 3; c.waitOn = other; return; }
				c.frame = s_Frame;
				if (y is WaitForSeconds w) { c.wait = 1; c.until = s_Time + w.m_Seconds; return; }
				if (y is WaitForEndOfFrame) { c.wait = 2; return; }
				// Any other yielded value, including an AsyncOperation, resumes on the next frame,
				// where Unity waits for an AsyncOperation to finish.
				c.wait = 0;
				return;
			}
			foreach (var waiter in s_Coroutines.ToArray())
				if (!waiter.done && waiter.wait == 3 && waiter.waitOn == c) Resume(waiter);
		}

		// ---- Instantiate ----

		internal static Object Clone(Object original, Action<Transform> place)
		{
			var srcGo = original as GameObject ?? (original as Component)?.gameObject;
			if (srcGo == null) return original.CloneAsset();
			var map = new Dictionary<Object, Object>();
			var pairs = new List<KeyValuePair<Component, Component>>();
			var root = CloneTree(srcGo, null, map, pairs);
			root.name = srcGo.name + "(Clone)";
			root.transform.localPosition = srcGo.transform.position;
			root.transform.localRotation = srcGo.transform.rotation;
			place?.Invoke(root.transform);
			foreach (var pair in pairs) CopyFields(pair.Key, pair.Value, map);
			if (srcGo.m_ActiveSelf) root.SetActive(true);
			return map[original];
		}

		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			var go = new GameObject(src.name) { tag = src.tag, layer = src.layer };
			go.m_ActiveSelf = parent != null && src.m_ActiveSelf;
			if (parent != null) go.transform.SetParentRaw(parent);
			go.transform.localPosition = src.transform.localPosition;
			go.transform.localRotation = src.transform.localRotation;
			go.transform.localScale = src.transform.localScale;
			map[src] = go;
			map[src.transform] = go.transform;
			foreach (var c in src.m_Components)
			{
				if (c is Transform || c.m_Destroyed) continue;
				var copy = go.AddComponent(c.GetType());
				map[c] = copy;
				pairs.Add(new KeyValuePair<Component, Component>(c, copy));
			}
			foreach (var child in src.transform.m_Children) CloneTree(child.gameObject, go.transform, map, pairs);
			return go;
		}

		static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
		{
			for (Type t = src.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
			{
				bool engine = t.Assembly == typeof(Object).Assembly;
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (engine) f.SetValue(dst, f.GetValue(src) is Object o && map.TryGetValue(o, out var m) ? m : f.GetValue(src));
					else if (Serialized(f)) f.SetValue(dst, CopyValue(f.GetValue(src), map, 0));
				}
			}
			if (src is Behaviour b) ((Behaviour)dst).m_Enabled = b.m_Enabled;
			dst.AfterClone();
		}

		static bool Serialized(FieldInfo f)
		{
			return !f.IsStatic && !f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && SerializableType(f.FieldType);
		}

		static bool SerializableType(Type t)
		{
			if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
			if (t.IsValueType) return t.Namespace == "UnityEngine" || t.IsSerializable;
			if (t.IsArray) return t.GetArrayRank() == 1 && SerializableType(t.GetElementType());
			if (t.IsGenericType) return t.GetGenericTypeDefinition() == typeof(List<>) && SerializableType(t.GetGenericArguments()[0]);
			return t.IsClass && t.IsSerializable && !t.IsAbstract && !typeof(Delegate).IsAssignableFrom(t) && t != typeof(object);
		}

		static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
		{
			if (v == null) return null;
			if (v is Object o) return map.TryGetValue(o, out var m) ? m : o;
			Type t = v.GetType();
			if (t.IsValueType || v is string) return v;
			if (v is Array a)
			{
				var r = Array.CreateInstance(t.GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) r.SetValue(CopyValue(a.GetValue(i), map, depth), i);
				return r;
			}
			if (v is IList list)
			{
				var r = (IList)Activator.CreateInstance(t);
				foreach (var x in list) r.Add(CopyValue(x, map, depth));
				return r;
			}
			if (depth > 7) return null;
			var n = Activator.CreateInstance(t, true);
			for (Type bt = t; bt != null && bt != typeof(object); bt = bt.BaseType)
				foreach (var f in bt.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (Serialized(f)) f.SetValue(n, CopyValue(f.GetValue(v), map, depth + 1));
			return n;
		}
	}

	public static class Time
	{
		public static float time { get { return (float)Engine.s_Time; } }
		public static float deltaTime { get { return Engine.s_Delta; } }
		/// <summary>
		/// Returns game time, the same value as time, where Unity gives real elapsed time that is
		/// independent of game time.
		/// </summary>
		public static float realtimeSinceStartup { get { return (float)Engine.s_Time; } }
		public static float timeSinceLevelLoad { get { return (float)(Engine.s_Time - Engine.s_LevelTime); } }
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_Seconds;
		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string methodName;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal bool done;
		internal int wait, frame;
		internal double until;
		internal Coroutine waitOn;
	}

	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
		/// <summary>
		/// Only ever 0 or 1, where Unity reports intermediate progress while loading.
		/// </summary>
		public float progress { get { return isDone ? 1f : 0f; } }
		/// <summary>
		/// Stored but never read by the frame loop, where Unity holds a scene load back until it is
		/// set to true.
		/// </summary>
		public bool allowSceneActivation { get; set; } = true;
	}
}
