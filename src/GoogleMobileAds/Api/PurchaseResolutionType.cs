namespace GoogleMobileAds.Api
{
    /// <summary>
    /// InAppPurchase Resolution status code.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// Failure is 0, so an unset PurchaseResolutionType reads as Failure.
        /// </summary>
        Failure,
        Success,
        Cancelled,
        InvalidProduct,
    }
}
