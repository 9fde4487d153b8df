using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// Bu scripti reklam göstermek istiyen objelere bağla.
/// </summary>

public class Reklam : MonoBehaviour {
	
	void Start () {
        // Local reference only; this script cannot later hide or destroy the banner.
        BannerView bannerView1 = new BannerView("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX",
          AdSize.SmartBanner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView1.LoadAd(request);
	}
}
