using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Can be used to resolve custom in-app purchases in GoogleMobileAds.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// Gets the product's ID.
        /// </summary>
        /// <value>The product id.</value>
        string ProductId { get; }

        /// <summary>
        /// Record the result of processing the IAP.
        /// </summary>
        /// <param name="resolution">Result of processing the IAP.</param>
        void RecordResolution(PurchaseResolutionType resolution);
    }

    /// <summary>
    /// Enum for the result of the request to process the IAP
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// Failure is first and so equals 0, which means a default-initialised value reads as
        /// Failure rather than Success.
        /// </summary>
        Failure,
        Success,
        Cancelled,
        InvalidProduct
    };

}
