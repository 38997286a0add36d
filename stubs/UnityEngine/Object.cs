// Stand-in for the Unity engine (UnityEngine.Object, attributes): identity, null after Destroy, Instantiate, Find*.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		static int s_NextId;
		int m_InstanceID = ++s_NextId;
		string m_Name;
		internal bool m_Destroyed;

		public string name { get { return GetName(); } set { SetName(value); } }
		internal virtual string GetName() { return m_Name; }
		internal virtual void SetName(string value) { m_Name = value; }

		public int GetInstanceID() { return m_InstanceID; }

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.m_Destroyed;
			bool bNull = ReferenceEquals(b, null) || b.m_Destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static implicit operator bool(Object o) { return o != null; }

		public override bool Equals(object other) { return other is Object o ? this == o : (other == null && m_Destroyed); }

		public override int GetHashCode() { return m_InstanceID; }

		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }

		public static void Destroy(Object obj, float t) { if (!ReferenceEquals(obj, null)) Engine.s_DestroyQueue.Add(new KeyValuePair<Object, double>(obj, Engine.s_Time + t)); }

		public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }

		public static void DontDestroyOnLoad(Object target)
		{
			// Unlike Unity, which keeps only root GameObjects (or components on them) and warns
			// about any other target, this stub marks the GameObject of any target as kept and
			// does no root check.
			var go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.m_Kept = true;
		}

		public static Object Instantiate(Object original) { return Engine.Clone(original, null); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var clone = Engine.Clone(original, t => { t.position = position; t.rotation = rotation; });
			return clone;
		}

		public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

		internal virtual Object CloneAsset()
		{
			var o = (Object)MemberwiseClone();
			o.m_InstanceID = ++s_NextId;
			o.m_Name = m_Name + "(Clone)";
			return o;
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			var found = new List<Object>();
			foreach (var go in Engine.s_Objects.ToArray())
			{
				if (go.m_Destroyed || !go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) found.Add(go);
				foreach (var c in go.m_Components) if (type.IsInstanceOfType(c) && !c.m_Destroyed) found.Add(c);
			}
			return (Object[])Engine.Typed(found, type, typeof(Object));
		}

		public static Object FindObjectOfType(Type type) { var all = FindObjectsOfType(type); return all.Length > 0 ? all[0] : null; }

		public static Object[] FindSceneObjectsOfType(Type type) { return FindObjectsOfType(type); }

		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }

		public static T[] FindObjectsOfType<T>() where T : Object { return (T[])FindObjectsOfType(typeof(T)); }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute { }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }

}
