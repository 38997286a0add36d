// Stand-in for the Flurry analytics service (ITrackingService): logs each event with its parameters.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Bellanor.SarasCookingClass.Services
{
    class TrackingService : ITrackingService
    {
        public void StartSession() { Debug.Log("Tracking: session start"); }
        public void EndSession() { Debug.Log("Tracking: session end"); }
        public void logEvent(string eventName) { logEvent(eventName, null); }
        /// <summary>
        /// No timer starts here, unlike Flurry, where endTimedEvent ends the event this call
        /// starts.
        /// </summary>
        public void logTimedEvent(string eventName) { logEvent(eventName, null); }
        public void logTimedEvent(string eventName, Dictionary<string, string> parameters) { logEvent(eventName, parameters); }
        public void endTimedEvent(string eventName) { Debug.Log("Tracking: end " + eventName); }

        public void logEvent(string eventName, Dictionary<string, string> parameters)
        {
            Debug.Log("Tracking: " + eventName + (parameters == null ? "" : " " + string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value))));
        }
    }
}
