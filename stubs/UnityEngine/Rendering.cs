// Stand-in for the Unity engine (Renderer, particles, Material, Shader, Texture2D, RenderTexture): state kept, nothing drawn; PNG written and read.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
	public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, RGB565 = 4, ARGB4444 = 5, ARGB1555 = 6, Default = 7 }
	public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7 }

	public class Renderer : Component
	{
		Material m_Material;
		bool m_Own;

		public bool enabled = true;
		public Material sharedMaterial { get { return m_Material; } set { m_Material = value; m_Own = false; } }
		/// <summary>
		/// Setting this keeps only the first element, and reading it gives at most one material,
		/// unlike Unity, where a renderer holds the whole array.
		/// </summary>
		public Material[] sharedMaterials { get { return m_Material != null ? new[] { m_Material } : new Material[0]; } set { sharedMaterial = value.Length > 0 ? value[0] : null; } }

		/// <summary>This renderer's own copy of its material, made on first use as in Unity.</summary>
		public Material material
		{
			get
			{
				if (!m_Own && m_Material != null) { m_Material = new Material(m_Material); m_Own = true; }
				return m_Material;
			}
			set { m_Material = value; m_Own = true; }
		}

		/// <summary>
		/// As with sharedMaterials, only the first element is kept and at most one material is
		/// returned, unlike Unity, which copies every material in the array.
		/// </summary>
		public Material[] materials { get { return material != null ? new[] { material } : new Material[0]; } set { material = value.Length > 0 ? value[0] : null; } }

		internal override void AfterClone() { m_Own = false; }
	}

	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { }

	public class TrailRenderer : Renderer
	{
		public float time = 5f;
	}

	public sealed class ParticleSystem : Component
	{
		double m_Start = -1;
		bool m_Paused;
		float m_PausedAt;

		public bool loop = true, playOnAwake = true;
		public float duration = 5f, startLifetime = 5f;

		float Elapsed { get { return m_Paused ? m_PausedAt : m_Start < 0 ? 0f : (float)(Engine.s_Time - m_Start); } }
		public float time { get { return Elapsed; } }
		public bool isPlaying { get { return m_Start >= 0 && !m_Paused && (loop || Elapsed < duration + startLifetime); } }
		public bool isPaused { get { return m_Paused; } }

		public void Play() { Play(true); }
		public void Play(bool withChildren)
		{
			if (m_Paused) { m_Start = Engine.s_Time - m_PausedAt; m_Paused = false; }
			else if (!isPlaying) m_Start = Engine.s_Time;
			if (withChildren) foreach (var p in GetComponentsInChildren<ParticleSystem>()) if (p != this) p.Play(false);
		}
		public void Pause() { Pause(true); }
		public void Pause(bool withChildren)
		{
			if (isPlaying) { m_PausedAt = Elapsed; m_Paused = true; }
			if (withChildren) foreach (var p in GetComponentsInChildren<ParticleSystem>()) if (p != this) p.Pause(false);
		}
		public void Stop() { Stop(true); }
		public void Stop(bool withChildren)
		{
			m_Start = -1;
			m_Paused = false;
			if (withChildren) foreach (var p in GetComponentsInChildren<ParticleSystem>()) if (p != this) p.Stop(false);
		}
		public bool IsAlive() { return IsAlive(true); }
		public bool IsAlive(bool withChildren)
		{
			if (isPlaying || m_Paused) return true;
			if (withChildren) foreach (var p in GetComponentsInChildren<ParticleSystem>()) if (p != this && p.IsAlive(false)) return true;
			return false;
		}

		internal override void OnLive(bool on) { if (on && playOnAwake) Play(false); }

		internal override void AfterClone() { m_Start = -1; m_Paused = false; }
	}

	public class Shader : Object
	{
		/// <summary>
		/// Any name gives a new Shader carrying that name, unlike Unity, which returns null for a
		/// shader it cannot find.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	/// <summary>Holds the properties set on it; HasProperty answers for those (color and mainTexture are "_Color" and "_MainTex").</summary>
	public class Material : Object
	{
		readonly Dictionary<string, object> m_Props = new Dictionary<string, object>();

		public Shader shader;

		public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }

		public Material(Material source)
		{
			shader = source.shader;
			name = source.name;
			m_Props = new Dictionary<string, object>(source.m_Props);
		}


		public Color color { get { return Get("_Color", Color.white); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

		public bool HasProperty(string propertyName) { return m_Props.ContainsKey(propertyName); }

		T Get<T>(string n, T fallback) { object v; return m_Props.TryGetValue(n, out v) && v is T t ? t : fallback; }

		public void SetColor(string propertyName, Color value) { m_Props[propertyName] = value; }
		public void SetVector(string propertyName, Vector4 value) { m_Props[propertyName] = value; }
		public Vector4 GetVector(string propertyName) { return Get(propertyName, default(Vector4)); }
		public void SetFloat(string propertyName, float value) { m_Props[propertyName] = value; }
		public float GetFloat(string propertyName) { return Get(propertyName, 0f); }
		public void SetTexture(string propertyName, Texture value) { m_Props[propertyName] = value; }
		public Texture GetTexture(string propertyName) { return Get<Texture>(propertyName, null); }

		internal override Object CloneAsset() { return new Material(this) { name = name + "(Clone)" }; }
	}

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public sealed class RenderTexture : Texture
	{
		bool m_Created;

		/// <summary>The texture ReadPixels reads from.</summary>
		public static RenderTexture active;

		public int depth;
		public RenderTextureFormat format;

		public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }

		public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
		{
			this.width = width;
			this.height = height;
			this.depth = depth;
			this.format = format;
		}

		/// <summary>
		/// A fresh texture is made on every call and ReleaseTemporary only clears its created flag,
		/// unlike Unity, which hands textures out from a pool and reuses them.
		/// </summary>
		public static RenderTexture GetTemporary(int width, int height, int depthBuffer = 0, RenderTextureFormat format = RenderTextureFormat.Default)
		{
			var t = new RenderTexture(width, height, depthBuffer, format);
			t.Create();
			return t;
		}

		public static void ReleaseTemporary(RenderTexture temp) { temp.Release(); }
		public bool Create() { m_Created = true; return true; }
		public bool IsCreated() { return m_Created; }
		public void Release() { m_Created = false; }
	}

	/// <summary>A texture of pixels (y = 0 is the bottom row, as in Unity).</summary>
	public sealed class Texture2D : Texture
	{
		Color[] m_Pixels;

		public TextureFormat format;

		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

		/// <summary>
		/// The mipmap and linear arguments are ignored in this stub, unlike Unity, where they
		/// decide whether mip levels exist and how colors are sampled.
		/// </summary>
		public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear) : this(width, height, format, mipmap) { }

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			this.format = format;
			Resize(width, height);
		}

		public bool Resize(int w, int h)
		{
			width = w;
			height = h;
			m_Pixels = new Color[w * h];
			return true;
		}

		/// <summary>
		/// Coordinates outside the texture are always clamped to the nearest edge pixel, unlike
		/// Unity, which clamps or repeats them according to the texture's wrap mode, which by
		/// default repeats.
		/// </summary>
		public Color GetPixel(int x, int y) { return m_Pixels[Mathf.Clamp(y, 0, height - 1) * width + Mathf.Clamp(x, 0, width - 1)]; }
		public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < width && y < height) m_Pixels[y * width + x] = c; }
		public void Apply() { }
		public void Apply(bool updateMipmaps) { }

		/// <summary>Copies the rectangle from the active RenderTexture; nothing is rendered, so its pixels are black.</summary>
		public void ReadPixels(Rect source, int destX, int destY)
		{
			for (int y = 0; y < (int)source.height; y++)
				for (int x = 0; x < (int)source.width; x++) SetPixel(destX + x, destY + y, Color.black);
		}


		public byte[] EncodeToPNG()
		{
			var raw = new MemoryStream();
			for (int row = height - 1; row >= 0; row--)
			{
				raw.WriteByte(0);
				for (int x = 0; x < width; x++) { var p = m_Pixels[row * width + x]; raw.Write(new[] { B(p.r), B(p.g), B(p.b), B(p.a) }, 0, 4); }
			}
			var z = new MemoryStream();
			using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(zs);
			var png = new MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
			var ihdr = new byte[13];
			BigEndian(ihdr, 0, width);
			BigEndian(ihdr, 4, height);
			ihdr[8] = 8;
			ihdr[9] = 6;
			Chunk(png, "IHDR", ihdr);
			Chunk(png, "IDAT", z.ToArray());
			Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		/// <summary>Reads a PNG (8-bit RGB or RGBA, not interlaced); false for anything else.</summary>
		public bool LoadImage(byte[] data)
		{
			if (data == null || data.Length < 33 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G') return false;
			int w = 0, h = 0, type = 0, depth = 0, pos = 8;
			var idat = new MemoryStream();
			while (pos + 8 <= data.Length)
			{
				int len = (data[pos] << 24) | (data[pos + 1] << 16) | (data[pos + 2] << 8) | data[pos + 3];
				string kind = System.Text.Encoding.ASCII.GetString(data, pos + 4, 4);
				if (kind == "IHDR")
				{
					w = (data[pos + 8] << 24) | (data[pos + 9] << 16) | (data[pos + 10] << 8) | data[pos + 11];
					h = (data[pos + 12] << 24) | (data[pos + 13] << 16) | (data[pos + 14] << 8) | data[pos + 15];
					depth = data[pos + 16];
					type = data[pos + 17];
				}
				else if (kind == "IDAT") idat.Write(data, pos + 8, len);
				pos += 12 + len;
			}
			if (depth != 8 || (type != 2 && type != 6)) return false;
			var raw = new MemoryStream();
			idat.Position = 0;
			using (var zs = new ZLibStream(idat, CompressionMode.Decompress)) zs.CopyTo(raw);
			byte[] b = raw.ToArray();
			int bpp = type == 6 ? 4 : 3, stride = w * bpp;
			Resize(w, h);
			var prev = new byte[stride];
			for (int row = 0; row < h; row++)
			{
				int f = b[row * (stride + 1)], o = row * (stride + 1) + 1;
				var cur = new byte[stride];
				for (int i = 0; i < stride; i++)
				{
					int a = i >= bpp ? cur[i - bpp] : 0, up = prev[i], c = i >= bpp ? prev[i - bpp] : 0;
					int p = a + up - c, pa = Math.Abs(p - a), pb = Math.Abs(p - up), pc = Math.Abs(p - c);
					int pred = f == 1 ? a : f == 2 ? up : f == 3 ? (a + up) / 2 : f == 4 ? (pa <= pb && pa <= pc ? a : pb <= pc ? up : c) : 0;
					cur[i] = (byte)(b[o + i] + pred);
				}
				for (int x = 0; x < w; x++)
					m_Pixels[(h - 1 - row) * w + x] = new Color(cur[x * bpp] / 255f, cur[x * bpp + 1] / 255f, cur[x * bpp + 2] / 255f, bpp == 4 ? cur[x * bpp + 3] / 255f : 1f);
				prev = cur;
			}
			return true;
		}

		static byte B(float f) { return (byte)Math.Round(Mathf.Clamp01(f) * 255f); }

		static void BigEndian(byte[] b, int at, int v) { b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v; }

		static void Chunk(Stream s, string kind, byte[] data)
		{
			var head = new byte[8];
			BigEndian(head, 0, data.Length);
			for (int i = 0; i < 4; i++) head[4 + i] = (byte)kind[i];
			s.Write(head, 0, 8);
			s.Write(data, 0, data.Length);
			uint crc = 0xFFFFFFFF;
			for (int i = 4; i < 8 + data.Length; i++)
			{
				crc ^= i < 8 ? head[i] : data[i - 8];
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
			}
			var tail = new byte[4];
			BigEndian(tail, 0, (int)~crc);
			s.Write(tail, 0, 4);
		}
	}
}
