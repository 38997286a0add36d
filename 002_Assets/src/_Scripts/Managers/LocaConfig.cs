using System.Collections.Generic;

/// <summary>
/// The active language table, set by LocaInitializer.
/// </summary>
public class LocaConfig
{
    public Dictionary<string, string> LocaDictionary { get; set; }
}
