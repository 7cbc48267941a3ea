// Shared part of the ad-service stand-ins (AdMob, Heyzap, StartApp, Vungle, Unity Ads): the services
// themselves are not rebuilt. An ad is there only once it was loaded, and showing it uses it up; each ad shown
// and each change of banner prints one line.
using System;
using System.Collections.Generic;

public static class AdServices
{
    static readonly HashSet<string> loaded = new HashSet<string>();
    static string banner;

    /// <summary>Forgets every loaded ad, as on a fresh start of the app.</summary>
    public static void Reset()
    {
        loaded.Clear();
        banner = null;
    }

    internal static void Load(string ad) { loaded.Add(ad); }

    internal static bool IsLoaded(string ad) { return loaded.Contains(ad); }

    internal static void Show(string ad)
    {
        if (loaded.Remove(ad)) Console.WriteLine("[ad] " + ad);
    }

    internal static void Banner(string shown)
    {
        if (shown != banner) Console.WriteLine("[banner] " + shown);
        banner = shown;
    }
}
