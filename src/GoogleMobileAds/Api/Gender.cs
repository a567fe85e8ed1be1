namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the gender of the user to the ad network.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is first, so it is the default value 0.
        /// </summary>
        Unknown,

        Male,

        Female
    }
}
