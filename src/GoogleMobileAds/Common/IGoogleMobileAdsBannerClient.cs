using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Call first. The other methods act on the view this creates.
        /// </summary>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads an ad.
        void LoadAd(AdRequest request);

        // Shows the ad.
        void ShowBannerView();

        // Hides the ad.
        void HideBannerView();

        // Destroys the BannerView and releases references to it.
        void DestroyBannerView();
    }
}
