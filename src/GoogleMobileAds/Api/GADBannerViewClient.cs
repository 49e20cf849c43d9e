/*
 * Declares the public ad placement choices and two in-app purchase contracts. One is a result that
 * exposes its product id and a completion call. The other is a handler that checks skus and
 * receives finished purchases.
 */
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }

    public interface IInAppPurchaseResult 
    {
        // Method to complete the in-app purchase.
        void FinishPurchase();
        string ProductId { get; }
    }

    public interface IInAppPurchaseHandler
    {
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);
        bool IsValidPurchase(string sku);
        string AndroidPublicKey { get; }
    }
}
