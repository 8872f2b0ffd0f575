namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Provides a common interface for communicating with the Google Mobile Ads
    /// Android backend.
    /// </summary>
    public interface IMobileAdsClient
    {
        /// <summary>
        /// Initialize the Google Mobile Ads client with an AdMob app ID.
        /// </summary>
        void Initialize(string appId);

        /// <summary>
        /// Requests Google Mobile Ads to set the current application volume. A value of 0 is
        /// muted and a value of 1.0f is max volume.
        /// </summary>
        /// <param name="volume">The desired volume for the application.</param>
        void SetApplicationVolume(float volume);

        /// <summary>
        /// Requests Google Mobile Ads to set whether or not the current application volume
        /// is muted.
        /// </summary>
        /// <param name="muted">Whether or not the application volume should be muted.</param>
        void SetApplicationMuted(bool muted);
    }
}
