namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the different types of native network ads.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// Custom template native ad.
        /// </summary>
        CustomTemplate,
    }
}
