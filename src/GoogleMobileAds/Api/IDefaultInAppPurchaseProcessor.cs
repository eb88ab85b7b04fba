namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Provides an interface for assigning a default handler that will be assigned to all available
    /// in app purchase products. The default handler will handle in app purchases unless a specific
    /// CustomInAppPurchaseHandler has been assigned to that CustomInAppPurchase product.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// The public android key for your application.
        /// </summary>
        string AndroidPublicKey { get; }

        /// <summary>
        /// Validate and Complete the purchase.
        /// </summary>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Check if SKU from JSON configuration is valid on current running platform.
        /// </summary>
        bool IsValidPurchase(string sku);
    }
}
