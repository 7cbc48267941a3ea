/*
 * Event-argument types for ad callbacks: a load-failure message, a custom native template ad, and
 * a reward with its type and amount.
 */
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }

        public AdFailedToLoadEventArgs()
        {
        }
    }

    public class CustomNativeEventArgs : EventArgs
    {
        public CustomNativeTemplateAd nativeAd { get; set; }

        public CustomNativeEventArgs()
        {
        }
    }

    public class Reward : System.EventArgs
    {
        public string Type { get; set; }
        public double Amount { get; set; }

        public Reward()
        {
        }
    }
}
