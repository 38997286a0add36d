/// <summary>
/// Ways a tracked value is combined: added up, or kept at its maximum or minimum.
/// </summary>
public enum TrackingType
{
    Additive,
    Maximum,
    Minimum
}
