namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The position where an ad will appear on an activity.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Ordinals follow the declaration order: Top is 0 and Center is 6.
        /// </summary>
        Top, Bottom, TopLeft, TopRight, BottomLeft, BottomRight, Center
    }
}
