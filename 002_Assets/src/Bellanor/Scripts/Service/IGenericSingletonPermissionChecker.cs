using System;
using UnityEngine;

/// <summary>
/// Test whether caller may access singleton or not.
/// </summary>
public interface IGenericSingletonPermissionChecker
{
    /// <summary>
    /// Returns nothing, so a refusal cannot be a return value.
    /// </summary>
    void CheckPermission(Type t);
}
