namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a default in-app purchase.
    /// </summary> 
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Gets the product ID.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Finishes the purchase.
        /// 
        /// Implementing this method should map to a call to complete a transaction.
        /// </summary>
        void FinishPurchase();
    }
}
