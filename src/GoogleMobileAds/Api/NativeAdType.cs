namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Native ad type.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// The only member, so it is also the enum's default value, 0.
        /// </summary>
        CustomTemplate,
    }
}
