/*
 * Defines the internal contracts that platform ad clients implement: listeners that raise ad and
 * purchase events back to the API layer, and interstitial and banner clients driven through
 * create, load, show and destroy calls.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal interface IAdListener 
    {
        void FireAdLoaded();
        void FireAdFailedToLoad(string message);
        void FireAdOpened();
        void FireAdClosing();
        void FireAdClosed();
        void FireAdLeftApplication();

    }
    internal interface IInAppPurchaseListener 
    {
        void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);
        bool FireIsValidPurchase(string sku);
    }

    internal interface IGoogleMobileAdsInterstitialClient {
        void CreateInterstitialAd(string adUnitId);
        void LoadAd(AdRequest request);
        bool IsLoaded();
        void ShowInterstitial();
        void DestroyInterstitial();
        /// <summary>
        /// Gives the interstitial client the listener that will receive purchase results and sku
        /// checks, along with the key passed for Android.
        /// </summary>
        void SetInAppPurchaseParams(IInAppPurchaseListener listener, 
            string androidPublicKey);
    }

    internal interface IGoogleMobileAdsBannerClient {
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);
        void LoadAd(AdRequest request);
        void ShowBannerView();
        void HideBannerView();
        void DestroyBannerView();
    }
}
