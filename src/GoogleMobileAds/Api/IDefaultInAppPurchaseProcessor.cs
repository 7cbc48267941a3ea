namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Use this interface to process default in-app purchases for GoogleMobileAds.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// This function is invoked when a user successfully completes an in-app purchase. 
        /// Call <see cref="IInAppPurchaseResult.FinishPurchase"/> after processing the purchase.
        /// </summary>
        /// <param name="result">IAP result.</param>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// When this function is invoked return true if <paramref name="sku"/> is a valid product. 
        /// This is your opportunity to perform second verification of products with your own custom service.
        /// </summary>
        /// <returns><c>true</c>, if valid purchase was ised, <c>false</c> otherwise.</returns>
        /// <param name="sku">Product Id for the requested purchase.</param>
        bool IsValidPurchase(string sku);

        /// <summary>
        /// When this value is present GoogleMobileAds will do automatic verification using standard 
        /// Google Play store verification. You will need to implement IsValidPurchase still if you want
        /// to do any additional verification.
        ///
        /// <see href="https://developer.android.com/training/in-app-billing/purchase-iab-products.html">Verify a purchase -- Android Developers</see>
        /// </summary>
        /// <value>The android public key.</value>
        string AndroidPublicKey { get; }

    }
}
