// Stand-in for the Vungle SDK (an ad service, not rebuilt); see AdServices. The game never loads a Vungle
// ad itself; loadAd is there for whoever drives the stand-in.
public static class Vungle
{
    public static void loadAd(string placementId) { AdServices.Load("Vungle " + placementId); }

    public static bool isAdvertAvailable(string placementId) { return AdServices.IsLoaded("Vungle " + placementId); }

    public static void playAd(string placementId) { AdServices.Show("Vungle " + placementId); }
}
