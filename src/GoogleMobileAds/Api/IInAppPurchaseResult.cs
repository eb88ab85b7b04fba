namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The base interface for an In App Purchase result.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// The product id for this resulting in app product.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Called to notify the plugin that the purchase is finish and
        /// there is no need to track it anymore.
        /// </summary>
        void FinishPurchase();
    }
}
