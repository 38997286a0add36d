/// <summary>
/// How an achievement compares against its tracked value: at least, or at most.
/// </summary>
public enum AchievementTypes
{
    MoreOrEqualThanTrackValue = 1,
    LessOrEqualThanTrackValue = 2
}
