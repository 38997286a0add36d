/*
 * A config that supplies Chartboost app credentials, and a wrapper that starts the SDK with that
 * config, then shows or caches interstitials and more-games.
 */
using UnityEngine;

public interface IChartBoostConfig
{
    string AppId { get; }
    string AppSignature { get; }
}


public interface IChartBoostWrapper
{
    void StartChartBoost(IChartBoostConfig config);
    void ShowInterstitial();
    void ShowInterstitialWithLocation(string locationIdentifier);
    void ShowMoreGame();
    void CacheInterstitials();
    bool HasCachedInterstitial();
}
