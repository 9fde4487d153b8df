namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the positioning of an AdView on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Values are explicit. Top is also the enum's default value 0.
        /// </summary>
        Top = 0,

        Bottom = 1
    }
}
