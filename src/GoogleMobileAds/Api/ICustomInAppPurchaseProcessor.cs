namespace GoogleMobileAds.Api
{
    /// <summary>
    /// This interface needs to be implemented by a class that processes in-app purchases
    /// for GoogleMobileAds.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// This method is invoked when an in-app purchase request has being made. Call
        /// <see cref="ICustomInAppPurchase.RecordResolution"/> on the object passed in to let GoogleMobileAds
        /// know the status of the purchase.
        /// </summary>
        /// <param name="purchase">Implementation of ICustomInAppPurchase.</param>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
