namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Provides an interface for defining an in app product which can be processed by a
    /// CustomInAppPurchaseProcessor.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// The product id for this in app product or mock transaction.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Record the resolution type this purchase.
        /// </summary>
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
