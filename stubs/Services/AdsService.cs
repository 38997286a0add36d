// Stand-in for the Chartboost ads service (IAdsService): shows no ad and says so.
using UnityEngine;

namespace Bellanor.SarasCookingClass.Services
{
    class AdsService : IAdsService
    {
        public void Init() { }
        public void ShowNextAd() { Debug.Log("Ads: no ad shown"); }
        public void ShowMoreGames() { Debug.Log("Ads: no more-games page shown"); }
        public void SetShowAds(bool showAds) { Debug.Log("Ads: show ads " + showAds); }
        public void SetSandboxEnabled(bool enabled) { }
        public void CacheAds() { }
        public bool HasAdsCached() { return false; }
    }
}
