// Stand-in for the platform's interstitial ad client, not an ad network: a load always succeeds,
// a shown ad is opened and dismissed at once, and every call is logged.
using GoogleMobileAds.Api;
using UnityEngine;

namespace GoogleMobileAds.Common
{
    internal class PlatformInterstitialClient : IGoogleMobileAdsInterstitialClient
    {
        private readonly IAdListener listener;
        private bool loaded;

        public PlatformInterstitialClient(IAdListener listener)
        {
            this.listener = listener;
        }

        public void CreateInterstitialAd(string adUnitId)
        {
            Debug.Log("Interstitial - created for unit " + adUnitId);
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Debug.Log("Interstitial - loaded");
            listener.FireAdLoaded();
        }

        public bool IsLoaded()
        {
            Debug.Log("Interstitial - loaded: " + loaded);
            return loaded;
        }

        public void ShowInterstitial()
        {
            Debug.Log("Interstitial - shown and closed");
            listener.FireAdOpened();
            listener.FireAdClosed();
        }

        public void DestroyInterstitial()
        {
            loaded = false;
            Debug.Log("Interstitial - destroyed");
        }

        public void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey)
        {
            Debug.Log("Interstitial - no in-app purchase here");
        }
    }
}
