namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Interface for the custom in-app purchase processor.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// Processes the custom in-app purchase.
        /// </summary>
        /// <remarks>The implementation of processing
        /// must call RecordResolution on the purchase object.</remarks>
        /// <param name="purchase">Custom in-app purchase object.</param>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
