using System.Collections.Generic;

/// <summary>
/// Looks texts up in the active language table.
/// </summary>
public static class LocaHelper
{
    public static string Tr(string ident)
    {
        return Tr(ident, ident);
    }

    /// <summary>
    /// The text of the ident in the active language, or the fallback when the table lacks it.
    /// </summary>
    public static string Tr(string ident, string fallback)
    {
        Dictionary<string, string> texts = Singleton<LocaConfig>.Instance.LocaDictionary;
        string text;
        if (texts != null && ident != null && texts.TryGetValue(ident, out text))
        {
            return text;
        }
        return fallback;
    }
}
