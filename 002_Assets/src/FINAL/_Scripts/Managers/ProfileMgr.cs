/// <summary>
/// Lazily creates and caches one string-serialized profile manager per T.
/// </summary>
public class ProfileMgr<T> where T : ISerializedPlayerProfile
{
	private static IProfileMgr<T> m_profile;

    internal static IProfileMgr<T> GetProfileMgr()
    {
        return m_profile ?? (m_profile = new ProfileStringSerializedImpl<T>());
    }
}
