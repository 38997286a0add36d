using System;

/// <summary>
/// One lazily created instance of T for the whole game.
/// </summary>
public static class Singleton<T> where T : new()
{
    private static T m_Instance;

    public static T Instance
    {
        get
        {
            // The instance is created on the first read of Instance. This check takes no lock.
            if (m_Instance == null)
            {
                m_Instance = new T();
            }
            return m_Instance;
        }
    }
}
