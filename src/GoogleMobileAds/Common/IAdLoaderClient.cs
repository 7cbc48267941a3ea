/*
 * Platform ad loader contract: callers start a load with LoadAd and hear back through a failure
 * event or a custom native template loaded event.
 */
using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal interface IAdLoaderClient
    {
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<CustomNativeEventArgs>
            OnCustomNativeTemplateAdLoaded;

        void LoadAd(AdRequest request);
    }
}
