/*
 * Xunit tests that drive game scenes through the GameTest base class. Each test starts a named
 * scene and feeds it script steps such as "wait", "press", "click" and "set". It then checks the
 * loaded level, active objects, drawn names, PlayerPrefs, logged output and the list of shown ads.
 * Ad networks are primed by calling their load or fetch methods before the steps run, so which ad
 * is expected depends on what each test loaded.
 */
using System.Linq;
using admob;
using Heyzap;
using StartApp;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class LoadingTests : GameTest
{
    [Fact]
    public void ShowsABannerOneAdTheDotStepsThenTheMainMenu()
    {
        Start("Loading");
        // The AdMob interstitial is loaded before any waiting, which is why the expected ad is
        // AdMob's rather than StartApp's.
        Admob.Instance().loadInterstitial();
        Transform dot = Scenes.Get("Dot").transform;
        // The dot's x is checked after each of four half-second waits. It ends back at 220, so the
        // dot has cycled by the two-second mark.
        foreach (float x in new[] { 220, 257.2f, 296, 220 })
        {
            Play("wait 0.5");
            Assert.Equal(x, dot.localPosition.x);
        }
        Assert.Contains("[banner] AdMob MediumRectangle TOP_CENTER", Output);
        Assert.Equal(new[] { "[ad] AdMob interstitial" }, Ads);
        // One more second brings the total to three seconds, after which the main menu must be
        // loaded.
        Play("wait 1");
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void WithoutAnAdMobAdShowsStartApp()
    {
        Start("Loading");
        StartAppWrapper.loadAd();
        Play("wait 1");
        Assert.Equal(new[] { "[ad] StartApp interstitial" }, Ads);
    }
}

public class MainMenuTests : GameTest
{
    [Fact]
    public void PlayLoadsTheLevels()
    {
        // Restart is set to 1 before play is pressed, so the later check for 0 shows that play
        // clears it.
        Start("MainMenu", "wait 0.1", "set Restart 1", "press MainMenuCode.play");
        Assert.Contains("[sound] PressButton", Output);
        Assert.Equal(0, PlayerPrefs.GetInt("Restart"));
        Assert.Equal("Environments", Application.loadedLevelName);
    }

    [Fact]
    public void RateUsOpensTheStorePage()
    {
        Start("MainMenu", "press MainMenuCode.rateus");
        Assert.Contains("OpenURL: https://play.google.com/store/apps/details?id=com.example.levelgame", Output);
    }

    [Fact]
    public void QuitShowsTheExitPanelNoHidesItYesQuits()
    {
        Start("MainMenu", "press MainMenuCode.quit");
        Assert.Contains("[banner] AdMob MediumRectangle TOP_LEFT", Output);
        Assert.Empty(Ads);
        Assert.True(Active("ExitPannel"));
        Play("press MainMenuCode.No");
        Assert.False(Active("ExitPannel"));
        Play("press MainMenuCode.Yes");
        Assert.True(Engine.Quitting);
    }

    [Theory]
    [InlineData(true, "[ad] Vungle YOUR_VUNGLE_PLACEMENT_ID")]
    [InlineData(false, "[ad] Unity Ads video")]
    public void QuitShowsTheFirstAdThereOnlyOnce(bool vungle, string ad)
    {
        Start("MainMenu");
        // Only the Vungle case loads a Vungle ad, while Unity Ads and Heyzap are prepared in both
        // cases. The expected ad is therefore Vungle when loaded and the Unity Ads video
        // otherwise, and Heyzap appears in neither case.
        if (vungle) Vungle.loadAd("YOUR_VUNGLE_PLACEMENT_ID");
        Advertisement.Initialize("game");
        HZInterstitialAd.Fetch();
        // Quit is pressed twice, yet Ads must hold exactly one entry, so a second press must not
        // show another ad.
        Play("press MainMenuCode.quit", "press MainMenuCode.quit");
        Assert.Equal(new[] { ad }, Ads);
    }
}

public class LevelSelectionTests : GameTest
{
    [Fact]
    public void LevelOnePlaysAfterTheLoadingPanel()
    {
        Start("Environments", "wait 0.1", "click Level1");
        Assert.Equal(1, PlayerPrefs.GetInt("Level"));
        Assert.True(Active("cars1") && Active("Loading"));
        Assert.False(Active("Camera1"));
        Play("wait 2");
        Assert.False(Active("Loading"));
        Assert.True(Active("Pause1") && Active("Setting1") && Active("cam1"));
        Assert.Equal(new[] { "[ad] StartApp interstitial" }, Ads);
    }

    [Fact]
    public void BackLoadsTheLoadingScene()
    {
        Start("Environments", "wait 0.1", "click Back");
        Assert.Equal("Loading", Application.loadedLevelName);
    }

    [Fact]
    public void ALockedLevelDrawsItsLockAndIgnoresAClick()
    {
        Start("Environments", "wait 0.1", "click Level2");
        // With no saved unlocks, 11 locks are drawn. Setting Level2 to 1 drops the count to 10.
        Assert.Equal(11, Engine.Drawn.Count(s => s == "Lock"));
        Assert.DoesNotContain("Level2S", Engine.Drawn);
        Assert.Equal(0, PlayerPrefs.GetInt("Level"));
        Assert.False(Active("cars2"));
    }

    [Fact]
    public void AnUnlockedLevelPlays()
    {
        Start("Environments", "set Level2 1", "wait 0.1", "click Level2");
        Assert.Equal(10, Engine.Drawn.Count(s => s == "Lock"));
        Assert.Equal(2, PlayerPrefs.GetInt("Level"));
        Assert.True(Active("cars2"));
    }

    [Fact]
    public void AfterARestartNothingIsDrawn()
    {
        Start("Environments", "set Restart 1", "wait 0.1");
        Assert.DoesNotContain("Level1S", Engine.Drawn);
        Assert.DoesNotContain("BackGround", Engine.Drawn);
    }
}

public class SelectionCodeTests : GameTest
{
    /// <summary>With the level selection's camera hidden, so that only SelectionCode sets the volume.</summary>
    void StartWithSavedLevel(int level)
    {
        // The saved level is set before the first wait, so it is already in place when the check
        // runs.
        Start("Environments", "set Level " + level);
        Scenes.Get("Camera1").SetActive(false);
        // Volume starts at 0 so that reading 1 afterwards can only come from SelectionCode.
        AudioListener.volume = 0;
        Play("wait 0.1");
    }

    [Fact]
    public void OnlyTheSavedLevelIsShown()
    {
        StartWithSavedLevel(3);
        // Of the twelve objects Lev1 to Lev12, only the one for the saved level 3 stays active.
        Assert.Equal(new[] { 3 }, Enumerable.Range(1, 12).Where(n => Active("Lev" + n)));
        Assert.Equal(1, AudioListener.volume);
    }

    [Fact]
    public void ALevelPastTwelveChangesNothing()
    {
        StartWithSavedLevel(13);
        // A saved level of 13 matches none of the twelve, so all of them stay active and the
        // volume stays at 0.
        Assert.All(Enumerable.Range(1, 12), n => Assert.True(Active("Lev" + n)));
        Assert.Equal(0, AudioListener.volume);
    }
}
