using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal interface IGoogleMobileAdsInterstitialClient
    {
        /// <summary>
        /// Create before LoadAd, and check IsLoaded before ShowInterstitial.
        /// </summary>
        void CreateInterstitialAd(string adUnitId);

        // Loads an interstitial ad.
        void LoadAd(AdRequest request);

        // Checks if ad is loaded.
        bool IsLoaded();

        // Shows the ad.
        void ShowInterstitial();

        // Destroys the Ad.
        void DestroyInterstitial();
    }
}
