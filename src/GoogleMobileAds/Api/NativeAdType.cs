namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Specifies the type of ad to load. The |CustomTemplate| ads are currently
    /// the only NativeAd type supported by the Mobile Ads Unity plugin.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// The only member, so it is also the default value.
        /// </summary>
        CustomTemplate
    }
}
