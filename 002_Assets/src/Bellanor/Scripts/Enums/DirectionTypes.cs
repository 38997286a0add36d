/// <summary>
/// Directions, including None, All and the two axis groupings, used by input swipes.
/// </summary>
public enum DirectionTypes
{
    None,
    Right,
    Left,
    Up,
    Down,
    All,
    Vertical,
    Horizontal
}
