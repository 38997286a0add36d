/// <summary>
/// Keeps the current profile as a string of the profile serializer in the PlayerPrefs service.
/// </summary>
internal class ProfileStringSerializedImpl<T> : IProfileMgr<T> where T : ISerializedPlayerProfile
{
    /// <summary>
    /// One key per profile type, built from the type's name, so profiles of different types do not
    /// overwrite each other in PlayerPrefs.
    /// </summary>
    private static readonly string m_Key = "profile_" + typeof(T).Name;

    public T CurrentProfile { get; set; }

    /// <summary>
    /// Makes the given player current before saving, so it stays current even if the save reports
    /// failure.
    /// </summary>
    public bool SaveProfile(T player)
    {
        CurrentProfile = player;
        return SaveCurrentProfile();
    }

    public bool SaveCurrentProfile()
    {
        IStorageService storage = DIContainer.GetPlayerPrefsService();
        // Save runs only when SetString succeeds, because && stops at the first false.
        return storage.SetString(m_Key, DIContainer.GetProfileStringSerializer().Serialize(CurrentProfile)) && storage.Save();
    }

    public bool LoadCurrentProfile()
    {
        string json = DIContainer.GetPlayerPrefsService().GetString(m_Key);
        if (string.IsNullOrEmpty(json))
            return false;

        IStringSerializer serializer = DIContainer.GetProfileStringSerializer();
        T profile = serializer.Deserialize<T>(json);
        // A profile written by a different parser version is rejected; CurrentProfile stays
        // unchanged and the call returns false.
        if (profile == null || serializer.GetParserVersionFromJsonString(json, profile.GetParserVersionPropertyName()) != profile.GetParserVersion())
            return false;

        CurrentProfile = profile;
        return true;
    }
}
