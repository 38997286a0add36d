using System.Collections.Generic;

/// <summary>
/// Internal to this assembly. InitializeAchievement returns false for a duplicate, and an empty
/// result from the check means nothing was unlocked.
/// </summary>
interface IAchievementService
{
    /// <summary>
    /// Adds and syncs an achievement 
    /// </summary>
    /// <param name="newAchievement"></param>
    /// <returns>false if ach already exists</returns>
    bool InitializeAchievement(List<Achievement> achieves, Achievement newAchievement);

    /// <summary>
    /// Iterates over all achievements, checks if 'achieved' and unlocks. 
    /// If some have been unlocked, changes will be persisted on server.
    /// </summary>
    /// <param name="service"></param>
    /// <param name="achievements">achievments to be checked</param>
    /// <returns>newly unlocked achievements</returns>
    List<Achievement> CheckAllAchievmentsIfAchieved(ITrackingService service, List<Achievement> achievements);
}
