/*
 * Runs Player.dll under dotnet as a separate process and reads everything it prints to standard
 * output. Each case passes two scores plus frame words and checks a fragment of that output.
 */
using System;
using System.Diagnostics;
using Xunit;

public class PlayerTests {
    /// <summary>
    /// ReadToEnd returns only once the process closes its output, so each run waits for the player
    /// to finish.
    /// </summary>
    static string Run(string args) => Process.Start(new ProcessStartInfo("dotnet", $"{AppContext.BaseDirectory}Player.dll {args}")
        { RedirectStandardOutput = true }).StandardOutput.ReadToEnd();

    [Theory]
    [InlineData("12 7", "score 12, best 12, 60 fps, vSync 0")]
    [InlineData("3 7", "score 3, best 7,")]
    [InlineData("0 0 -2.6", "ball x -2.56, velocity x 4,")]
    [InlineData("0 0 2.6", "ball x 2.56, velocity x -4,")]
    [InlineData("0 0 1", "ball x 1, velocity x 0, scene , time scale 1, quit False")]
    [InlineData("0 0 play", "scene footballScenetest, time scale 1,")]
    [InlineData("0 0 settings", "scene settingsScene, time scale 0,")]
    [InlineData("0 0 ads", "SmartBanner banner YOUR_AD_UNIT_ID at Top")]
    public void EachJobShowsInWhatThePlayerPrints(string args, string expected) {
        Assert.Contains(expected, Run(args));
    }

    [Fact]
    public void EscapeQuitsAndNoFrameRunsAfter() {
        Assert.EndsWith("scene , time scale 1, quit True\n", Run("0 0 escape play"));
    }
}
