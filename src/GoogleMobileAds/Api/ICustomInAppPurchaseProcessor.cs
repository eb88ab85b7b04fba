namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Provides an interface for assigning a custom process to a CustomInAppPurchase.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// Assign a process handler to handle a custom in app purchase product.
        /// </summary>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
