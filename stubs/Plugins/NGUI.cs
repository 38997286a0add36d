// Stand-in for NGUI 2.x (Tasharen Entertainment): the widgets and components the game calls, holding their values; nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class UIWidget : MonoBehaviour
{
	public Color color = new Color(1f, 1f, 1f, 1f);

	public float alpha { get { return color.a; } set { color.a = value; } }
}

public class UISprite : UIWidget
{
	public UIAtlas atlas;
	public string spriteName;

	public void MakePixelPerfect()
	{
		UIAtlas.Sprite sprite = atlas != null ? atlas.GetSprite(spriteName) : null;
		if (sprite != null) transform.localScale = new Vector3(MathF.Round(sprite.outer.width), MathF.Round(sprite.outer.height), 1f);
	}

	// There is no mesh whose UVs could be rebuilt.
	public void UpdateUVs(bool force) { }
}

public class UIFilledSprite : UISprite
{
	[SerializeField] float m_FillAmount = 1f;

	public float fillAmount { get { return m_FillAmount; } set { m_FillAmount = Math.Clamp(value, 0f, 1f); } }
}

public class UIAtlas : MonoBehaviour
{
	[Serializable]
	public class Sprite
	{
		public string name;
		public Rect outer;
	}

	public List<Sprite> spriteList = new List<Sprite>();

	public Sprite GetSprite(string name) { return spriteList.Find(s => s.name == name); }
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UIFont : MonoBehaviour
{
	public UIFont replacement;
}

public class UITexture : UIWidget
{
	public Material material;

	public Texture mainTexture { get { return material != null ? material.mainTexture : null; } }
}

public class UISlider : MonoBehaviour
{
	[SerializeField] float m_Value = 1f;

	public float sliderValue { get { return m_Value; } set { m_Value = Math.Clamp(value, 0f, 1f); } }
}

public class UIGrid : MonoBehaviour
{
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	public int maxPerLine;
	public bool hideInactive = true;
	public bool repositionNow;

	void Start() { Reposition(); }

	void Update()
	{
		if (!repositionNow) return;
		repositionNow = false;
		Reposition();
	}

	/// <summary>
	/// Lays the visible children out in child order along rows only. NGUI's UIGrid also offers a
	/// vertical arrangement and sorting by name.
	/// </summary>
	public void Reposition()
	{
		int x = 0, y = 0;
		for (int i = 0; i < transform.childCount; i++)
		{
			Transform t = transform.GetChild(i);
			if (hideInactive && !t.gameObject.activeSelf) continue;
			t.localPosition = new Vector3(cellWidth * x, -cellHeight * y, t.localPosition.z);
			if (++x >= maxPerLine && maxPerLine > 0) { x = 0; ++y; }
		}
	}
}

public class UIDraggablePanel : MonoBehaviour
{
	Vector3 m_Start;

	void Start() { m_Start = transform.localPosition; }

	/// <summary>
	/// Returns the panel to the local position it had at Start. NGUI instead repositions it from
	/// the content bounds and relativePositionOnReset.
	/// </summary>
	public void ResetPosition() { transform.localPosition = m_Start; }
}

// Moves its target with the drag; the UI is pixel-perfect, so one screen pixel is one unit of the target's parent.
public class UIDragObject : MonoBehaviour
{
	public Transform target;

	void OnDrag(Vector2 delta)
	{
		if (enabled && target != null) target.localPosition += new Vector3(delta.x, delta.y, 0f);
	}
}

public class UIButtonPlayAnimation : MonoBehaviour
{
	public Animation target;
	public string clipName;

	void OnClick()
	{
		if (!enabled || target == null) return;
		if (string.IsNullOrEmpty(clipName)) target.Play();
		else target.Play(clipName);
	}
}

public class UICamera : MonoBehaviour
{
	public LayerMask eventReceiverMask = -1;
}
