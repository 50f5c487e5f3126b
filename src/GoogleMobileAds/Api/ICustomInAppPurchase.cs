namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a custom in-app purchase purchase.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// Gets the product ID.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Records the resolution of a purchase.
        /// 
        /// Call to inform Google AdMob of the purchase state.
        /// </summary>
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
