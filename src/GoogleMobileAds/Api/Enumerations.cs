namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum for different ad positions.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Top is 0 and the default when a position is unset.
        /// </summary>
        Top,
        Bottom,
        /// <summary>
        /// Corner positions follow the two edge positions, so their values are 2 to 5.
        /// </summary>
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }

    /// <summary>
    /// Enum used to declare gender for for AdMob network targeting.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is 0, so an unset gender reads as Unknown.
        /// </summary>
        Unknown,
        Male,
        Female
    }

    /// <summary>
    /// Enum for different native ad types.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// An ad with assets defined by Doubleclick, and custom rendering.
        /// </summary>
        CustomTemplate
    }

    /// <summary>
    /// Indicates the resolution state of a purchase.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// Indicates that the purchase failed.
        /// </summary>
        Failure,

        /// <summary>
        /// Indicates that the purchase was successful.
        /// </summary>
        Success,

        /// <summary>
        /// Indicates that the user canceled the purchase.
        /// </summary>
        Cancelled,
        
        /// <summary>
        /// Indicates that the purchased product is invalid.
        /// </summary>
        InvalidProduct
    }
}
