/// <summary>
/// For reset after snap
/// </summary>
public enum DrawInteractionBaseDirection
{
    /// <summary>
    /// None is zero, so a default value means no direction.
    /// </summary>
    None, Horizontal, Vertical
}
