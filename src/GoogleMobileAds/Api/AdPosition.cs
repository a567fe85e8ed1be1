namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents an position on a screen that an ad can anchor to.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Anchors ad to the screen's upper center.
        /// </summary>
        Top,

        /// <summary>
        /// Anchors ad to the screen's lower center.
        /// </summary>
        Bottom,

        /// <summary>
        /// Anchors ad to the screen's upper left.
        /// </summary>
        TopLeft,

        /// <summary>
        /// Anchors ad to the screen's upper right.
        /// </summary>
        TopRight,

        /// <summary>
        /// Anchors ad to the screen's lower left.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// Anchors ad to the screen's lower right.
        /// </summary>
        BottomRight,

        /// <summary>
        /// Anchors ad to the screen's center.
        /// </summary>
        Center
    }
}
