/*
 * Lists native ad kinds; CustomTemplate is the only member here.
 */
namespace GoogleMobileAds.Api
{
    public enum NativeAdType
    {
        CustomTemplate
    }
}
