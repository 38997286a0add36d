using UnityEngine;

/// <summary>
/// Internal to this assembly.
/// </summary>
internal interface IAdsService
{
    /// <summary>
    /// HasAdsCached may stay false for sdks without caching, so callers shouldn't wait on it before
    /// calling ShowNextAd.
    /// </summary>
    void Init();

    /// <summary>
    /// Choose randomly one ad sdk and shows its ad or falls back to another one in case a show ad fails.
    /// It the service, which supplyies advertisemant based on this games motivation.
    /// </summary>
    void ShowNextAd();
    /// <summary>
    /// Shows amore games advert. Supplys players with more games from the creater.
    /// </summary>
    void ShowMoreGames();

    /// <summary>
    /// Sets if ads should be shown or not. This changes the ad behaviour for the game instantly.
    /// </summary>
    /// <param name="showAds">The before state of ads showing.</param>
    void SetShowAds(bool showAds);

    /// <summary>
    /// In case sdks provide sandbox features (permanence disabled) this gets activated.
    /// </summary>
    void SetSandboxEnabled(bool enabled);

    /// <summary>
    /// Caches next ad to show.
    /// </summary>
    void CacheAds();

    /// <summary>
    /// Ads can be cached in background. there is ad Sdk which don't support caching.  
    /// </summary>
    /// <returns><c>true</c>, if the next ad is cached, <c>false</c> otherwise.</returns>
    bool HasAdsCached();
}
