namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum to specifying the Ad position.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Implicit values 0 to 5 follow declaration order, so inserting or reordering members
        /// renumbers those after it.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
    }
}
