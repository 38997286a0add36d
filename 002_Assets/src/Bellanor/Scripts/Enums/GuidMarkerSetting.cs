/// <summary>
/// Setting to determine whether or not guid markers are visible in editor and play mode. not a gizmo! use IGuidMarker
/// </summary>
public enum GuidMarkerSetting
{
    /// <summary>
    /// On is zero, so markers are visible when unset.
    /// </summary>
    On = 0, Off = 1
}
