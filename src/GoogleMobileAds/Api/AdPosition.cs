namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the position on screen where the ad will be displayed.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Positions the ad to the top-center of the screen.
        /// </summary>
        Top,

        /// <summary>
        /// Positions the ad to the bottom-center of the screen.
        /// </summary>
        Bottom,

        /// <summary>
        /// Positions the ad to the top-left of the screen.
        /// </summary>
        TopLeft,

        /// <summary>
        /// Positions the ad to the top-right of the screen.
        /// </summary>
        TopRight,

        /// <summary>
        /// Positions the ad to the bottom-left of the screen.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// Positions the ad to the bottom-right of the screen.
        /// </summary>
        BottomRight,

        /// <summary>
        /// Positions the ad at the center of the screen.
        /// </summary>
        Center,
    }
}
