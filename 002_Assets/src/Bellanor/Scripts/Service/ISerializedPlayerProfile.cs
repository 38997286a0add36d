using UnityEngine;

/// <summary>
/// Interface for serializable crud objects.
/// </summary>
public interface ISerializedPlayerProfile
{
    /// <summary>
    /// A version number for comparing to other versions.
    /// @example "1.0.0"
    /// If nessesary it mights be good for refactoring.
    /// </summary>
    /// <returns>The parser version from this profile.</returns>
    string GetParserVersion();

    /// <summary>
    /// Determines which name on the serialized json is used for the property field of GetParserVersion();
    /// </summary>
    /// <returns>The property name of the parser version.</returns>
    string GetParserVersionPropertyName();
}
