namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Interface for processing purchases made by the default purchase flow.
    /// </summary>
    /// <remarks>This object will be sent a message containing purchase information
    /// upon completion of a purchase. It must define methods to determine what sku's should
    /// be shown to the user within native ads, to validate the in app purchase server side
    /// and to handle the in-app purchase object after a user has completed the purchase
    /// flow.</remarks>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// Process a completed in-app purchase.
        /// </summary>
        /// <param name="result">In-app purchase result object.</param>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);
        
        /// <summary>
        /// Determine if a sku was successfully purchased by the user.
        /// </summary>
        /// <returns><c>true</c>, if valid purchase was checked, <c>false</c> otherwise.</returns>
        bool IsValidPurchase(string sku);

        /// <summary>
        /// Gets the Android public key.
        /// </summary>
        /// <remarks>This will be used to validate all default purchase flow purchases
        /// that occur on the Android platform. This is optional for iOS, but will not
        /// hurt. If the Publisher has no plans on adding an Android purchase flow this method should
        /// return an empty string.</remarks>
        string AndroidPublicKey { get; }
    }
}
