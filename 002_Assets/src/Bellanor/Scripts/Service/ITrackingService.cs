using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Interface for tracking service
/// </summary>
public interface ITrackingService
{

    /// <summary>
    /// Starts a tracking session
    /// </summary>
    void StartSession();

    /// <summary>
    /// Ends a tracking session
    /// </summary>
    void EndSession();

    /// <summary>
    /// Logs an event
    /// </summary>
    /// <param name="eventName">Event Name</param>
    void logEvent(string eventName);

    /// <summary>
    /// Logs a timed event
    /// </summary>
    /// <param name="eventName">Event Name</param>
    void logTimedEvent(string eventName);

    /// <summary>
    /// Logs an event with parameters
    /// </summary>
    /// <param name="eventName">Event Name</param>
    /// <param name="parameters">Parameters</param>
    void logEvent(string eventName, Dictionary<string, string> parameters);

    /// <summary>
    /// Logs a timed event with parameters
    /// </summary>
    /// <param name="eventName">Event Name</param>
    /// <param name="parameters">Parameters</param>
    void logTimedEvent(string eventName, Dictionary<string, string> parameters);

    /// <summary>
    /// Ends a timed event
    /// </summary>
    /// <param name="eventName">Name of currently running timed event</param>
    void endTimedEvent(string eventName);
}
