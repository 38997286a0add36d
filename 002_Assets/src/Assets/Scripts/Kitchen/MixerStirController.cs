using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sorgt dafür, dass NGUI UISpriteObjekte während der Mixeranimation ihre Bilder wechseln, um ein Rütteln vorzutäuschen.
/// </summary>
public class MixerStirController : MonoBehaviour
{
    /// <summary>
    /// Alternatives Sprite (Nur interne Verwendung)
    /// </summary>
    public bool m_Alternative;

    /// <summary>
    /// Spritenamen der alternativen Sprites die angezeigt werden sollen.
    /// </summary>
    public string m_AlternativeSpriteName = string.Empty;

    /// <summary>
    /// Spritenamen der Sprites mit denen das Rütteln ausgeführt werden soll.
    /// </summary>
    public string m_StartSpriteName = string.Empty;

    /// <summary>
    /// Zeit, die ein Bild angezeigt wird bevor auf das alternative Bild gewechselt wird.
    /// </summary>
    public float m_RepeatTime = 0.1f;

    /// <summary>
    /// Liste aller Sprites die während des Rüttelns bearbeitet werden sollen.
    /// </summary>
    public List<UISprite> m_StartSprites = new List<UISprite>();

    /// <summary>
    /// Cached once in Awake, so an Animation component added later is never seen.
    /// </summary>
    private bool m_HasAnimation;

    private void Awake()
    {
        m_HasAnimation = (animation != null);
    }

    private void Update()
    {
        if (!m_HasAnimation)
        {
            return;
        }

        // IsInvoking() with no arguments reports any pending Invoke on this component, so it acts
        // as the "already alternating" flag. Any other Invoke on this component would count too.
        if (animation.isPlaying && !IsInvoking())
        {
            StartAlternatingSprites();
        }
        else if (!animation.isPlaying && IsInvoking())
        {
            EndAlternatingSprites();
        }
    }

    /// <summary>
    /// Initialisiert das Wechseln der Sprites.
    /// Im Inspector kann die Zeit bis zum ersten Sprite-Wechsel bestimmt werden (m_RepeatTime).
    /// </summary>
    public void StartAlternatingSprites()
    {
        // A delay of 0 swaps the sprites at once. m_RepeatTime is only the interval between later
        // swaps.
        InvokeRepeating("SwitchSprites", 0.0f, m_RepeatTime);
    }

    /// <summary>
    /// Beendet das Wechseln der Sprites.
    /// </summary>
    public void EndAlternatingSprites()
    {
        CancelInvoke("SwitchSprites");
    }

    /// <summary>
    /// Flips all sprites between the two names on each call. m_Alternative is toggled inside the
    /// loop, so with an empty m_StartSprites it never changes.
    /// </summary>
    private void SwitchSprites()
    {
        if (!m_Alternative)
        {
            foreach (UISprite s in m_StartSprites)
            {
                s.spriteName = m_AlternativeSpriteName;
                s.gameObject.SetActiveRecursively(false);
                s.gameObject.SetActiveRecursively(true);
                s.MakePixelPerfect();
                s.UpdateUVs(true);
                m_Alternative = true;
            }
        }
        else
        {
            foreach (UISprite s in m_StartSprites)
            {
                s.spriteName = m_StartSpriteName;
                s.gameObject.SetActiveRecursively(false);
                s.gameObject.SetActiveRecursively(true);
                s.MakePixelPerfect();
                s.UpdateUVs(true);
                m_Alternative = false;
            }
        }
    }
}
