/*
 * Drives the scene one input line at a time through Player.Frame and checks the summary it
 * returns. xUnit makes a new instance per test, so the constructor rebuilds every object, but Load
 * leaves the static Time.time as it was.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    public JobTests()
    {
        Player.Load("SampleScene");
    }

    [Fact]
    public void CSwitchesCamerasAndRRestarts()
    {
        Assert.StartsWith("camera: up", Player.Frame("c"));
        Assert.StartsWith("camera: player", Player.Frame("c"));
        Player.Frame("c");
        Assert.StartsWith("camera: player", Player.Frame("r"));
    }

    [Fact]
    public void HitLampLightsUpAndSounds()
    {
        Time.time = 3f;
        Assert.Contains("lamp: Vector2 { x = 1.5, y = 1.5 } hit", Player.Frame("lamp"));
        Assert.True(Player.lamp.GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void HitPathChangesHeight()
    {
        Player.Frame("path");
        var first = Player.path.transform.localScale;
        Player.Frame("path");
        Assert.Equal(new(2f, first.y, 2f), first);
        Assert.InRange(first.y, 2f, 3.5f);
        Assert.NotEqual(first, Player.path.transform.localScale);
    }

    [Fact]
    public void DoorOpensForPlayerOnly()
    {
        // With the tag Enemy the Animator state stays null, and the interpolated summary prints
        // null as nothing, so the line ends at "door: ".
        Assert.EndsWith("door: ", Player.Frame("door Enemy"));
        Assert.EndsWith("door: Door_open", Player.Frame("door Player"));
    }
}
