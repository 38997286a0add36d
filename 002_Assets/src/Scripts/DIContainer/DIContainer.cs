/*
 * Creates each service lazily on its first request and hands out that same instance afterwards.
 * The ?? operator builds the object only while the field is still null. The PlayerPrefs service
 * and the storage system wrapper are two separate PlayerPrefsStorageService objects over the same
 * PlayerPrefs data. The profile serializer is likewise a separate object from the general string
 * serializer.
 */
using Bellanor.SarasCookingClass.Services;

/// <summary>
/// Hands out the one instance of each service the game uses.
/// </summary>
static class DIContainer
{
    private static IStorageService m_PlayerPrefsService;
    private static IStorageService m_StorageSystemWrapper;
    private static IPremiumService m_PremiumService;
    private static IAchievementService m_AchievementService;
    private static IInputService m_InputService;
    private static ITrackingService m_TrackingService;
    private static IAdsService m_AdvertisementSystemWrapper;

    private static IStringSerializer m_StringSerializer;
    private static IStringSerializer m_ProfileStringSerializer;

    public static IStringSerializer GetStringSerializer()
    {
        return m_StringSerializer ?? (m_StringSerializer = new JsonStringSerializer());
    }

    public static IStringSerializer GetProfileStringSerializer()
    {
        // ProfileStringSerializedImpl reads and writes the player profile through this serializer.
        return m_ProfileStringSerializer ?? (m_ProfileStringSerializer = new ProfileJsonStringSerializer());
    }

    public static IStorageService GetPlayerPrefsService()
    {
        // PremiumService and ProfileStringSerializedImpl keep their data through this instance.
        return m_PlayerPrefsService ?? (m_PlayerPrefsService = new PlayerPrefsStorageService());
    }

    public static IStorageService GetStorageSystemWrapper()
    {
        return m_StorageSystemWrapper ?? (m_StorageSystemWrapper = new PlayerPrefsStorageService());
    }

    public static IPremiumService GetPremiumService()
    {
        return m_PremiumService ?? (m_PremiumService = new PremiumService());
    }

    public static IAchievementService GetAchievementService()
    {
        return m_AchievementService ?? (m_AchievementService = new AchievementService());
    }

    public static IInputService GetInputService()
    {
        return m_InputService ?? (m_InputService = new FingerGesturesInputService());
    }

    public static ITrackingService GetTrackingService()
    {
        return m_TrackingService ?? (m_TrackingService = new TrackingService());
    }

    public static IAdsService GetAdvertisementSystemWrapper()
    {
        return m_AdvertisementSystemWrapper ?? (m_AdvertisementSystemWrapper = new AdsService());
    }
}
