/// <summary>
/// Hands out the one instance of each service the game uses.
/// </summary>
static class DIContainer
{
    private static IStorageService m_PlayerPrefsService;

    public static IStorageService GetPlayerPrefsService()
    {
        if (m_PlayerPrefsService == null)
        {
            m_PlayerPrefsService = new PlayerPrefsStorageService();
        }
        return m_PlayerPrefsService;
    }
}
