// Stand-in for Unity Ads (an ad service, not rebuilt); see AdServices. Initialising it readies one video.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Initialize(string gameId) { AdServices.Load("Unity Ads video"); }

        public static bool IsReady() { return AdServices.IsLoaded("Unity Ads video"); }

        public static void Show() { AdServices.Show("Unity Ads video"); }
    }
}
