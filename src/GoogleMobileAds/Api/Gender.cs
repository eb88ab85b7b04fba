namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum for gender used in targeting.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is 0, the value an unassigned Gender field holds.
        /// </summary>
        Unknown,
        Male,
        Female,
    }
}
