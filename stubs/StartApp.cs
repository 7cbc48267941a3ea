// Stand-in for the StartApp SDK (an ad service, not rebuilt); see AdServices.
namespace StartApp
{
    public static class StartAppWrapper
    {
        public static void init() { }

        public static void loadAd() { AdServices.Load("StartApp interstitial"); }

        public static void showAd() { AdServices.Show("StartApp interstitial"); }
    }
}
