/*
 * Runs Scene.Main at a chosen volume with console output captured, then compares the printed step
 * lines. Shown is the tail of each line while settings is open. At volume 0 the stub's PlayOneShot
 * prints nothing, and the first line expects Sound off.
 */
using System;
using System.IO;
using Xunit;

public class SettingsTests
{
    const string Shown = ", backdrop 0.8, board 0, buttons 1 0.8\n";
    static string Run(float volume, params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        UnityEngine.AudioListener.volume = volume;
        Scene.Main(args);
        return output.ToString();
    }
    [Fact]
    public void OpeningShowsTheScreen()
    {
        Assert.Equal("open: settings, Sound on" + Shown, Run(0.5f));
        Assert.Equal("open: settings, Sound off" + Shown, Run(0));
    }
    [Fact]
    public void SoundOffThenOn()
    {
        Assert.EndsWith("plays button\nsound: settings, Sound off" + Shown + "sound: settings, Sound on" + Shown, Run(1, "sound", "sound"));
    }
    [Fact]
    public void MoreGamesOpensTheStore()
    {
        Assert.Contains("plays button\nopens https://play.google.com/store/apps/developer?id=Sample%20Studio", Run(1, "more"));
    }
    [Fact]
    public void CloseThenOpen()
    {
        // Closing is expected to show the menu, clear the backdrop, move the board to 1000 and
        // shrink both buttons to 0. Opening again brings back the Shown values.
        Assert.EndsWith("plays button\nclose: menu, Sound on, backdrop 0, board 1000, buttons 0 0\nopen: settings, Sound on" + Shown, Run(1, "close", "open"));
    }
}
