/// <summary>
/// Gizmo display modes, stored as 0 never, 1 on selection, 2 always.
/// </summary>
public enum GizmoVisibility
{
    Never = 0, Selection = 1, Always = 2
}
