namespace GoogleMobileAds.iOS
{
    /// <summary>
    /// Native ad types for the NativeAd class.
    /// </summary>
    public struct NativeAdTypes
    {
        /// <summary>
        /// Gets or sets a value indicating whether the this instance has a custom template ad.
        /// </summary>
        public bool CustomTemplateAd;

        /// <summary>
        /// Gets or sets a value indicating whether the this instance has a app install ad.
        /// </summary>
        public bool AppInstallAd;

        /// <summary>
        /// Gets or sets a value indicating whether the this instance has a content ad.
        /// </summary>
        public bool ContentAd;
    }
}
