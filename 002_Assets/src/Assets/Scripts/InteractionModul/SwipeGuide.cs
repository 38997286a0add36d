/*
 * Swipe guide that holds a direction; Deactivate hides its tagged marker parts when guide markers
 * are off.
 */
using UnityEngine;

public class SwipeGuide : IInteractionGuide
{

    public DirectionTypes DirectionType;

    /// <summary>
    /// disable unwanted components
    /// </summary>
    public void Deactivate()
    {
        // Only with the Off setting does it deactivate each descendant tagged GuideMarker,
        // including this object itself if it is tagged.
        if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.GuidMarkerSettings.Equals(GuidMarkerSetting.Off.ToString()))
        {
            foreach (var transform in GetComponentsInChildren<Transform>())
            {
                if (transform.gameObject.tag.Equals("GuideMarker"))
                {
                    transform.gameObject.SetActiveRecursively(false);
                }
            }
        }
    }
}
