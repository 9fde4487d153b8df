// Stand-in for the Google Mobile Ads plug-in: the banner classes the game's scripts use. The
// banner hands its calls to the ad service's client, whose stand-in below serves no ad.
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        readonly string kind;

        AdSize(string kind) { this.kind = kind; }

        public static readonly AdSize SmartBanner = new AdSize("smart banner");

        public override string ToString() { return kind; }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class BannerView
    {
        readonly IGoogleMobileAdsBannerClient client = new AdServiceStandIn();

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            client.CreateBannerView(adUnitId, adSize, position);
        }

        public void LoadAd(AdRequest request) { client.LoadAd(request); }
    }
}

namespace GoogleMobileAds.Common
{
    // The ad service's stand-in: it serves no ad and logs what was asked of it.
    internal class AdServiceStandIn : IGoogleMobileAdsBannerClient
    {
        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            Debug.Log("banner asked: unit " + adUnitId + ", " + adSize + ", at the " + position);
        }

        public void LoadAd(AdRequest request) { Debug.Log("ad request made; no ad served"); }
        public void ShowBannerView() { Debug.Log("banner shown"); }
        public void HideBannerView() { Debug.Log("banner hidden"); }
        public void DestroyBannerView() { Debug.Log("banner destroyed"); }
    }
}
