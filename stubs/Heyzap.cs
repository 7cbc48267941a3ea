// Stand-in for the Heyzap SDK (an ad service, not rebuilt); see AdServices.
namespace Heyzap
{
    public static class HeyzapAds
    {
        public const int FLAG_NO_OPTIONS = 0;

        public static void Start(string publisherId, int options) { }
    }

    public static class HZInterstitialAd
    {
        public static void Fetch() { AdServices.Load("Heyzap interstitial"); }

        public static bool IsAvailable() { return AdServices.IsLoaded("Heyzap interstitial"); }

        public static void Show() { AdServices.Show("Heyzap interstitial"); }
    }

    public static class HZVideoAd
    {
        public static void Fetch() { AdServices.Load("Heyzap video"); }

        public static bool IsAvailable() { return AdServices.IsLoaded("Heyzap video"); }

        public static void Show() { AdServices.Show("Heyzap video"); }
    }
}
