/*
 * Caches multi-app balancing data on first request. GetSerializedNewMultiAppData gets new data for
 * an app id from BalancingDataProvider and returns it serialized.
 */
using UnityEngine;

public class MultiAppMgr
{
    static MultiAppData m_MultiAppData = null;

    internal static MultiAppData GetMultiAppData()
    {
        if (m_MultiAppData == null)
            m_MultiAppData = BalancingDataProvider.GetMultiAppData();

        return m_MultiAppData;
    }


    public static string GetSerializedNewMultiAppData(string AppId)
    {
        return DIContainer.GetStringSerializer().Serialize(BalancingDataProvider.SaveNewMultiAppData(AppId));
    }
}
