// Stand-in for the AdMob plug-in (an ad service, not rebuilt); see AdServices.
namespace admob
{
    public enum AdSize { Banner, IABBanner, MediumRectangle }

    public enum AdPosition { TOP_CENTER, TOP_LEFT, TOP_RIGHT }

    public class Admob
    {
        static readonly Admob instance = new Admob();

        public static Admob Instance() { return instance; }

        public void showBannerRelative(AdSize size, AdPosition position, int marginY, string instanceName)
        {
            AdServices.Banner("AdMob " + size + " " + position);
        }

        public bool isInterstitialReady() { return AdServices.IsLoaded("AdMob interstitial"); }

        public void loadInterstitial() { AdServices.Load("AdMob interstitial"); }

        public void showInterstitial() { AdServices.Show("AdMob interstitial"); }
    }
}
