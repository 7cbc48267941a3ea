using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
    [Fact]
    public void FinishingALevelUnlocksTheNextThenShowsThePanelWithOneAd()
    {
        Start("Environments", "set Level 4", "wait 0.1", "enter leveComplete");
        Assert.Equal(1, PlayerPrefs.GetInt("Level5"));
        Assert.True(Active("WellDone") && Active("Cam1") && Active("LevelcompParticle"));
        Assert.DoesNotContain(new[] { "pause", "Setting", "cars", "rem", "Rcc", "ArrowFinish" }, Active);
        Play("wait 5.9");
        Assert.DoesNotContain("NextS", Engine.Drawn);
        Play("wait 1");
        Assert.Contains("NextS", Engine.Drawn);
        Assert.False(Active("WellDone"));
        Assert.Equal(new[] { "[ad] Unity Ads video" }, Ads);
    }

    [Theory]
    [InlineData("leveComplete", 6, "Next", "Environments", 0)]
    [InlineData("leveComplete", 6, "MainMenu", "Loading", 2)]
    [InlineData("leveComplete", 6, "Restart", "Environments", 1)]
    [InlineData("TrafficGameover", 0.2, "Yes", "Environments", 1)]
    [InlineData("TrafficGameover", 0.2, "No", "Loading", 2)]
    [InlineData("GameOverWater", 0.2, "Yes", "Environments", 1)]
    [InlineData("GameOverWater", 0.2, "No", "MainMenu", 2)]
    [InlineData("RemainingTime", 1.1, "Yes", "Environments", 1)]
    [InlineData("RemainingTime", 1.1, "No", "Loading", 2)]
    public void APanelsButtonsLoadTheirSceneWithTheSoundOn(string script, double wait, string button, string scene, int restart)
    {
        Start("Environments", "set Restart 2");
        if (script == "RemainingTime") Script<RemainingTime>().Seconds = 1;
        Play("wait 0.1", "enter " + script, "wait " + wait, "click " + button);
        Assert.Equal(scene, Application.loadedLevelName);
        Assert.Equal(restart, PlayerPrefs.GetInt("Restart"));
        Play("wait 0.1");
        Assert.Equal(1, AudioListener.volume);
    }

    [Fact]
    public void HittingTrafficShowsOneAdThenThePanel()
    {
        Start("Environments", "wait 0.1", "enter TrafficGameover");
        Assert.Contains("[banner] AdMob MediumRectangle TOP_LEFT", Output);
        Assert.False(Active("rccCamera") || Active("Suzuki"));
        Assert.DoesNotContain("YesS", Engine.Drawn);
        Play("enter TrafficGameover", "wait 0.2");
        Assert.Equal(new[] { "[ad] Heyzap interstitial" }, Ads);
        Assert.Contains("YesS", Engine.Drawn);
        Assert.False(Active("pause") || Active("Setting"));
        Assert.Equal(0, AudioListener.volume);
    }

    [Fact]
    public void FallingInTheWaterShowsThePanel()
    {
        Start("Environments", "wait 0.1", "enter GameOverWater");
        Assert.DoesNotContain("YesS", Engine.Drawn);
        Play("wait 0.2");
        Assert.Contains("YesS", Engine.Drawn);
        Assert.DoesNotContain(new[] { "Suzuki", "RccMaincam", "pause", "Setting" }, Active);
        Assert.Equal(0, AudioListener.volume);
    }

    [Fact]
    public void TheTimerCountsDownTurnsRedAndEndsInThePanel()
    {
        Start("Environments");
        RemainingTime timer = Script<RemainingTime>();
        GUIText text = Scenes.Get("rem").GetComponent<GUIText>();
        timer.Seconds = 75;
        Play("wait 1.1");
        Assert.Equal("01:14", text.text);
        Assert.Equal(Color.white, text.color);
        timer.Seconds = 59;
        Play("wait 0.1");
        Assert.Equal(Color.red, text.color);
        timer.Seconds = 1;
        Play("wait 0.5");
        Assert.DoesNotContain("YesS", Engine.Drawn);
        Play("wait 0.6");
        Assert.Contains("YesS", Engine.Drawn);
        Assert.DoesNotContain(new[] { "cars", "Setting", "Pause" }, Active);
    }

    [Fact]
    public void TheSettingsButtonOpensThePanelAndTheMapIsKeptShown()
    {
        Start("Environments", "wait 0.1");
        Scenes.Get("map").SetActive(false);
        Play("wait 0.2");
        Assert.True(Active("map"));
        Play("click P");
        Assert.True(Active("SettingPannel"));
    }

    [Theory]
    [InlineData("c1", true, false)]
    [InlineData("c2", false, false)]
    [InlineData("c3", false, true)]
    public void EachControlSetsItsOwnFlags(string button, bool steeringWheel, bool accelerometer)
    {
        Start("Environments", "wait 0.1", "click P", "wait 0.1");
        Assert.DoesNotContain(new[] { "Pause", "Setting", "cars" }, Active);
        Play("click " + button);
        RCCCarControllerV2 car = Scenes.Get("Suzuki").GetComponent<RCCCarControllerV2>();
        Assert.Equal(steeringWheel, car.steeringWheelControl);
        Assert.Equal(accelerometer, car.useAccelerometerForSteer);
        Assert.False(Active("SettingPannel"));
        Assert.True(Active("Pause") && Active("Setting"));
    }

    [Fact]
    public void APassengerStopBrakesShowsTheManThenGoesOn()
    {
        Start("Environments", "wait 0.1", "enter ManActive");
        Scenes.Get("Setting").SetActive(false);
        RCCCarControllerV2 car = Scenes.Get("Suzuki").GetComponent<RCCCarControllerV2>();
        Assert.Equal(1, car.handbrakeInput);
        Assert.True(Active("Man1") && Active("points") && Active("cam1"));
        Assert.False(Active("Arrow") || Active("RccMainCamera"));
        Play("wait 4");
        Assert.Equal(0, car.handbrakeInput);
        Assert.True(Active("DummyMan1") && Active("RccMainCamera"));
        Assert.False(Active("ActiveCode") || Active("Man1") || Active("map"));
        Play("wait 0.1");
        Assert.True(Active("map"));
    }

    [Fact]
    public void TheHornSoundsForFourSeconds()
    {
        Start("Environments", "press horn.Horn");
        Assert.True(Active("voice"));
        Play("wait 3.9");
        Assert.True(Active("voice"));
        Play("wait 0.2");
        Assert.False(Active("voice"));
    }

    [Fact]
    public void AtStartF1IsHiddenTheMapCameraAndTrafficShown()
    {
        Start("Environments", "wait 0.1");
        Assert.True(Active("MapCamera") && Active("T1"));
        Assert.DoesNotContain(Enumerable.Range(1, 12).Select(n => "f" + n).Append("F1"), Active);
    }

    [Fact]
    public void TheCheckpointHidesSuzukiOff()
    {
        Start("Environments", "wait 0.1", "enter F1");
        Assert.False(Active("suzukioff"));
    }

    [Fact]
    public void AColliderNotTaggedPlayerChangesNothing()
    {
        Start("Environments", "wait 0.1");
        Collider stranger = new GameObject("Stranger").AddComponent<Collider>();
        foreach (string holder in new[] { "Finish", "TrafficCar", "Water", "ActiveCode", "Checkpoint" })
            Engine.Frame(1f / 30, () => Engine.Trigger(Scenes.Get(holder), stranger));
        Play("wait 1");
        Assert.Equal(0, PlayerPrefs.GetInt("Level2"));
        Assert.True(Active("Suzuki") && Active("suzukioff") && Active("Arrow"));
        Assert.False(Active("WellDone") || Active("Man1"));
        Assert.DoesNotContain("YesS", Engine.Drawn);
        Assert.Empty(Ads);
    }

    [Fact]
    public void TheWheelFollowsTheTyre()
    {
        Start("Environments", "wait 0.1");
        Assert.Equal(Scenes.Get("tyreFL").transform.rotation, Scenes.Get("Wheel").transform.rotation);
    }

    [Fact]
    public void TheMovingObjectGoesTwoUnitsASecondAlongItsZ()
    {
        Start("Environments", "wait 0.1");
        float z = Scenes.Get("MovingCar").transform.position.z;
        Play("wait 1");
        Assert.Equal(z + 2, Scenes.Get("MovingCar").transform.position.z, 3);
    }

    [Fact]
    public void ATrafficPathGivesItsNodesPositionAndThrowsPastItsNodes()
    {
        Start("Environments", "press TrafficPaths.GetNodepos 1");
        Assert.Contains("TrafficPaths.GetNodepos: (0.0, 0.0, 10.0)", Output);
        Assert.Throws<IndexOutOfRangeException>(() => Script<TrafficPaths>().GetNodepos(3));
    }

    [Theory]
    [InlineData(0, "surfaceMaterial(Clone)")]
    [InlineData(1, "surfaceAlphaMaterial(Clone)")]
    public void TheRoadSurfaceTakesItsMarkersMaterialAndOpacity(int materialType, string material)
    {
        Start("Environments");
        Script<MarkerScript>().objectScript.materialType = materialType;
        Play("wait 0.1");
        Material shown = Scenes.Get("Surface").GetComponent<MeshRenderer>().sharedMaterial;
        Assert.Equal(material, shown.name);
        Assert.Equal(0.5f, shown.color.a);
    }
}
