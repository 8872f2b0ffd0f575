namespace GoogleMobileAds.Api
{
    /// <summary>
    /// An enum representing a user's gender.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// The users gender is unknown.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The user is male.
        /// </summary>
        Male = 1,

        /// <summary>
        /// The user is female.
        /// </summary>
        Female = 2,
    }
}
