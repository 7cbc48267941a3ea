namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Result of an in-app purchase.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Gets the product identifier.
        /// </summary>
        /// <value>The product identifier.</value>
        string ProductId { get; }

        /// <summary>
        /// Mark a purchased item consumed. 
        /// </summary>
        void FinishPurchase();
    }
}
