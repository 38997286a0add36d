// Stand-in for the Unity engine (Camera, colliders, Physics, LayerMask): picking by rays against collider bounds; nothing is drawn.
using System;

namespace UnityEngine
{
	public sealed class Camera : Behaviour
	{
		float m_Aspect = -1f;

		public bool orthographic;
		public float orthographicSize = 5f, fieldOfView = 60f, nearClipPlane = 0.3f;
		public Rect rect = new Rect(0, 0, 1, 1);
		public RenderTexture targetTexture;

		/// <summary>The first enabled camera tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				foreach (var go in Engine.s_Objects)
					if (go.tag == "MainCamera" && go.activeInHierarchy && !go.m_Destroyed)
						foreach (var c in go.m_Components) if (c is Camera cam && cam.enabled && !cam.m_Destroyed) return cam;
				return null;
			}
		}

		public static Camera mainCamera { get { return main; } }

		public float aspect { get { return m_Aspect > 0 ? m_Aspect : pixelWidth / pixelHeight; } set { m_Aspect = value; } }
		public void ResetAspect() { m_Aspect = -1f; }
		public float GetScreenWidth() { return Screen.width; }
		public float GetScreenHeight() { return Screen.height; }
		public float pixelWidth { get { return targetTexture != null ? targetTexture.width : Screen.width * rect.width; } }
		public float pixelHeight { get { return targetTexture != null ? targetTexture.height : Screen.height * rect.height; } }
		public Rect pixelRect { get { return targetTexture != null ? new Rect(0, 0, pixelWidth, pixelHeight) : new Rect(Screen.width * rect.x, Screen.height * rect.y, pixelWidth, pixelHeight); } }

		/// <summary>Draws nothing: the stand-in has no renderer.</summary>
		public void Render() { }

		float HalfHeight(float z) { return orthographic ? orthographicSize : (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2) * z; }

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Rect r = pixelRect;
			float nx = (p.x - r.x) / r.width * 2f - 1f, ny = (p.y - r.y) / r.height * 2f - 1f, h = HalfHeight(p.z);
			return transform.position + transform.rotation * new Vector3(nx * h * aspect, ny * h, p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 w)
		{
			Vector3 l = Quaternion.Inverse(transform.rotation) * (w - transform.position);
			Rect r = pixelRect;
			float h = HalfHeight(l.z);
			return new Vector3((l.x / (h * aspect) + 1f) / 2f * r.width + r.x, (l.y / h + 1f) / 2f * r.height + r.y, l.z);
		}


		public Ray ScreenPointToRay(Vector3 p)
		{
			if (orthographic) return new Ray(ScreenToWorldPoint(new Vector3(p.x, p.y, nearClipPlane)), transform.forward);
			return new Ray(transform.position, ScreenToWorldPoint(new Vector3(p.x, p.y, 1f)) - transform.position);
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
		public Vector3 center;

		/// <summary>World-space box around the collider.</summary>
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

		/// <summary>
		/// The ray is tested against the world-space axis-aligned box from bounds, unlike Unity,
		/// which tests the collider's actual shape.
		/// </summary>
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = default(RaycastHit);
			float d;
			Vector3 n;
			if (!Physics.Hit(bounds, ray, out d, out n) || d > distance) return false;
			hitInfo = new RaycastHit { collider = this, distance = d, point = ray.GetPoint(d), normal = n };
			return true;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;

		/// <summary>
		/// Rotated boxes become the axis-aligned box around their eight transformed corners, so
		/// rays hit empty space around a rotated box, unlike Unity, which tests the oriented box.
		/// </summary>
		public override Bounds bounds
		{
			get
			{
				var b = new Bounds(transform.TransformPoint(center), Vector3.zero);
				for (int i = 0; i < 8; i++)
					b.Encapsulate(transform.TransformPoint(center + Vector3.Scale(size * 0.5f, new Vector3((i & 1) * 2 - 1, (i & 2) - 1, (i & 4) / 2 - 1))));
				return b;
			}
		}
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;

		/// <summary>
		/// Hits are found against this cube, so rays passing near its corners count as hits, unlike
		/// Unity, which tests the sphere itself.
		/// </summary>
		public override Bounds bounds
		{
			get
			{
				Vector3 s = transform.lossyScale;
				float r = radius * Mathf.Max(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z));
				return new Bounds(transform.TransformPoint(center), Vector3.one * (2 * r));
			}
		}
	}

	public struct RaycastHit
	{
		public Vector3 point, normal;
		public float distance;
		public Collider collider;
		public Transform transform { get { return collider != null ? collider.transform : null; } }
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = ~(1 << 2);

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) { return Cast(ray, 0f, out hitInfo, distance, layerMask); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) { return Cast(new Ray(origin, direction), 0f, out hitInfo, distance, layerMask); }
		/// <summary>
		/// SphereCast grows each box by radius on every axis, so hits and distances differ from
		/// Unity, which sweeps an actual sphere along the ray.
		/// </summary>
		public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float distance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) { return Cast(ray, radius, out hitInfo, distance, layerMask); }

		/// <summary>Nearest enabled collider (on an active object in the mask) whose bounds, grown by radius, the ray enters in front of its origin.</summary>
		static bool Cast(Ray ray, float radius, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = default(RaycastHit);
			bool any = false;
			foreach (var go in Engine.s_Objects.ToArray())
			{
				if (go.m_Destroyed || !go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) continue;
				foreach (var comp in go.m_Components)
				{
					if (!(comp is Collider c) || !c.enabled || c.m_Destroyed) continue;
					Bounds b = c.bounds;
					b.extents += Vector3.one * radius;
					float d;
					Vector3 n;
					if (!Hit(b, ray, out d, out n) || d > distance || (any && d >= hitInfo.distance)) continue;
					hitInfo = new RaycastHit { collider = c, distance = d, point = ray.GetPoint(d), normal = n };
					for (int i = 0; i < 3; i++) if (n[i] != 0) hitInfo.point[i] = n[i] < 0 ? b.min[i] : b.max[i];
					any = true;
				}
			}
			return any;
		}

		internal static bool Hit(Bounds b, Ray ray, out float distance, out Vector3 normal)
		{
			double t0 = double.NegativeInfinity, t1 = double.PositiveInfinity;
			Vector3 lo = b.min, hi = b.max;
			distance = 0;
			normal = Vector3.zero;
			int axis = 0;
			for (int i = 0; i < 3; i++)
			{
				double o = ray.origin[i], d = ray.direction[i];
				if (Math.Abs(d) < 1e-12) { if (o < lo[i] || o > hi[i]) return false; continue; }
				double ta = (lo[i] - o) / d, tb = (hi[i] - o) / d;
				if (Math.Min(ta, tb) > t0) { t0 = Math.Min(ta, tb); axis = i; }
				t1 = Math.Min(t1, Math.Max(ta, tb));
			}
			if (t0 < 0 || t1 < t0) return false;
			distance = (float)t0;
			normal[axis] = ray.direction[axis] > 0 ? -1f : 1f;
			return true;
		}
	}

	public struct LayerMask
	{
		static readonly string[] s_Names =
		{
			"Default", "TransparentFX", "Ignore Raycast", "", "Water", "", "", "",
			"InteractingObject", "TargetContainer", "DraggedObject", "Containers", "IngredientsOnTable", "CurrentInteractionPoint", "", "InteractionPatterns"
		};

		public int value;
		public static implicit operator int(LayerMask m) { return m.value; }
		public static implicit operator LayerMask(int v) { return new LayerMask { value = v }; }
		public static int NameToLayer(string layerName) { return Array.IndexOf(s_Names, layerName); }
	}
}
