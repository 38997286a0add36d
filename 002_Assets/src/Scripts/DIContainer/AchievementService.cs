/*
 * Adds achievement definitions without duplicates and checks them against the current profile's
 * tracks. The check marks newly reached achievements in place and returns only those.
 */
using System.Collections.Generic;

/// <summary>
/// Achievements of the profile: definitions added once, reached when the profile's track passes their value.
/// </summary>
class AchievementService : IAchievementService
{
    public bool InitializeAchievement(List<Achievement> achieves, Achievement newAchievement)
    {
        // Ids are unique: a definition whose Id already exists is refused with false.
        if (achieves.Exists(a => a.Id == newAchievement.Id))
            return false;
        achieves.Add(newAchievement);
        return true;
    }

    public List<Achievement> CheckAllAchievmentsIfAchieved(ITrackingService service, List<Achievement> achievements)
    {
        List<Achievement> unlocked = new List<Achievement>();
        foreach (Achievement achievement in achievements)
        {
            Track track = ProfileMgr<Player>.GetProfileMgr().CurrentProfile.Tracks.Find(t => t.Name == achievement.TrackName);
            if (achievement.Achieved || track == null)
                continue;
            // Example: type MoreOrEqualThanTrackValue with value 10 is reached at a track value of
            // 10 or more; any other type is reached at 10 or less.
            achievement.Achieved = achievement.Type == AchievementTypes.MoreOrEqualThanTrackValue ? track.Value >= achievement.Value : track.Value <= achievement.Value;
            if (achievement.Achieved)
                unlocked.Add(achievement);
        }
        return unlocked;
    }
}
