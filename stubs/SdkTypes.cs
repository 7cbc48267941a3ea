// Stand-ins for SDK types that src/GoogleMobileAds and src/Com/Google/Android/Gms name but don't hold.
// Nothing in the game calls their members, so they are empty.
namespace GoogleMobileAds.Api
{
    public class AdRequest { }

    public class AdSize { }

    public class CustomNativeTemplateAd { }
}

namespace Com.Google.Android.Gms.Common.Api
{
    public class Status { }

    public class PendingResult<R> { }

    public class GoogleApiClient { }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    public class Stats_LoadPlayerStatsResultObject { }
}
