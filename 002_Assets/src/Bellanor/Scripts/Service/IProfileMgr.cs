/*
 * Saves and loads player profiles of a serializable profile type.
 */
using UnityEngine;

internal interface IProfileMgr<T> where T : ISerializedPlayerProfile
{
    bool SaveProfile(T player);
    bool SaveCurrentProfile();
    bool LoadCurrentProfile();

    T CurrentProfile { get; set; }
}
