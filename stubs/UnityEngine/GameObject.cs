// Stand-in for the Unity engine (GameObject): components, activity, tags, layers, lookups, messages.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true;
		internal bool m_Kept;
		Transform m_Transform;

		/// <summary>
		/// Any string is accepted, where Unity throws when the tag is not defined in the project's
		/// tag list.
		/// </summary>
		public string tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			m_Transform = new Transform();
			m_Transform.gameObject = this;
			m_Components.Add(m_Transform);
			Engine.s_Objects.Add(this);
			foreach (var t in components) AddComponent(t);
		}

		public Transform transform { get { return m_Transform; } }

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return m_ActiveSelf; } }

		public bool activeInHierarchy
		{
			get { return m_ActiveSelf && !m_Destroyed && (m_Transform.parent == null || m_Transform.parent.gameObject.activeInHierarchy); }
		}

		// Unity 4's deprecated `active`: reads whether the object is active in the hierarchy, sets activeSelf.
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value) return;
			bool before = activeInHierarchy;
			m_ActiveSelf = value;
			if (before != activeInHierarchy) Engine.ActiveChanged(this, !before);
		}

		public void SetActiveRecursively(bool state)
		{
			foreach (Transform child in transform) child.gameObject.SetActiveRecursively(state);
			SetActive(state);
		}

		public bool CompareTag(string t) { return tag == t; }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			m_Components.Add(c);
			if (activeInHierarchy) Engine.Activate(c);
			return c;
		}

		public Component GetComponent(Type type)
		{
			foreach (var c in m_Components) if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c;
			return null;
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

		public Component GetComponent(string type)
		{
			foreach (var c in m_Components) if (c.GetType().Name == type && !c.m_Destroyed) return c;
			return null;
		}

		public Component[] GetComponents(Type type) { return (Component[])Engine.Typed(Engine.Collect(this, type, false, true, false), type, typeof(Component)); }

		public T[] GetComponents<T>() { return Engine.Collect(this, typeof(T), false, true, false).Cast<T>().ToArray(); }

		public Component GetComponentInChildren(Type type) { return Engine.Collect(this, type, true, false, true).FirstOrDefault(); }

		public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T)); }

		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) { return (Component[])Engine.Typed(Engine.Collect(this, type, true, includeInactive, false), type, typeof(Component)); }

		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

		public T[] GetComponentsInChildren<T>(bool includeInactive) { return Engine.Collect(this, typeof(T), true, includeInactive, false).Cast<T>().ToArray(); }

		public Animation animation { get { return GetComponent<Animation>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			if (!Engine.Send(this, methodName, value) && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		/// <summary>Finds an active object by name, or by a path "a/b" (a leading "/" starts at a root).</summary>
		public static GameObject Find(string name)
		{
			bool absolute = name.StartsWith("/");
			string[] parts = name.TrimStart('/').Split('/');
			foreach (var go in Engine.s_Objects.ToArray())
			{
				if (go.m_Destroyed || !go.activeInHierarchy || go.name != parts[parts.Length - 1]) continue;
				Transform t = go.transform;
				int i = parts.Length - 1;
				while (i > 0 && t.parent != null && t.parent.name == parts[i - 1]) { t = t.parent; i--; }
				if (i == 0 && (!absolute || t.parent == null)) return go;
			}
			return null;
		}

		/// <summary>
		/// Returns an empty array for an unknown tag, where Unity throws when the tag is not
		/// defined.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			var found = new List<GameObject>();
			foreach (var go in Engine.s_Objects.ToArray()) if (!go.m_Destroyed && go.activeInHierarchy && go.tag == tag) found.Add(go);
			return found.ToArray();
		}

		public static GameObject FindWithTag(string tag) { var all = FindGameObjectsWithTag(tag); return all.Length > 0 ? all[0] : null; }

	}
}
