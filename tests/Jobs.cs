/*
 * Checks through captured console output what the menu's methods write, and that an explosion
 * coroutine pushes a near body only after its first step while a far one stays still.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Jobs
{
    [Theory]
    [InlineData("Start", "AppLovin interstitial|Chartboost interstitial HomeScreen")]
    [InlineData("Update Update", "Chartboost interstitial HomeScreen")]
    [InlineData("cargame", "Chartboost interstitial HomeScreen|LoadLevel carsceneragdoll")]
    [InlineData("twitter", "OpenURL https://twitter.com/ExampleStudio")]
    [InlineData("Click_Quit", "Quit")]
    public void MenuWritesWhatTheEngineAndAdsWouldDo(string methods, string lines)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        var menu = new GameObject().AddComponent<Starmenuhandler>();
        // Call also finds non-public methods, so each space-separated name runs on the same menu
        // in order.
        foreach (var method in methods.Split(' ')) Program.Call(menu, method);
        // RemoveEmptyEntries drops the empty piece after the last newline, so lines compare one
        // for one.
        Assert.Equal(lines.Split('|'), output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void ExplosionPushesEachNearBodyOnceAfterAFrame()
    {
        var near = Program.Body(new Vector3(10, 0, 0), 2);
        new GameObject().AddComponent<Collider>();
        var far = Program.Body(new Vector3(60, 0, 0), 1);
        var explosion = Program.Explosion(0.5f);
        // The first step runs Start only up to its first yield, so nothing has moved yet.
        explosion.MoveNext();
        Assert.Equal(0, near.velocity.magnitude);
        while (explosion.MoveNext()) { }
        Assert.Equal(200, near.velocity.magnitude, 0.01);
        Assert.True(near.velocity.y > 0);
        Assert.Equal(0, far.velocity.magnitude);
    }
}
