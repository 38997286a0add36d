using UnityEngine;

/// <summary>
/// Controller für Orte, die etwas anzeigen sollen.
/// Zum Beispiel Krankorte auf dem Beholter oder VorbereitungsOrte auf dem Arbeitstisch
/// </summary>
[AddComponentMenu("Bellanor/Controller/WorktopSlotController")]
public class WorktopSlotController : MonoBehaviour
{
    /// <summary>
    /// Um zu bestimmen ob ein Orte auf Fläche einer quetschbaren Zutat stehen soll.
    /// </summary>
    public bool m_IsToolSlot;

    /// <summary>
    /// Awake does nothing. The component only carries the m_IsToolSlot flag.
    /// </summary>
    private void Awake()
    {
    }
}
