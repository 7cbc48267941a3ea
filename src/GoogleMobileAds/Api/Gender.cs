namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum for the user's gender.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is 0, so an unset Gender field defaults to Unknown.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
