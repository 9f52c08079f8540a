/*
 * Runs Program.Main on scripted console input and checks the printed state lines and ad messages.
 * Run resets the shared statics, redirects console input and output, and returns all that was
 * written. Each test passes game time, then clicks pause.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    // Runs share static state: each begins with a fresh game's time scale and volume.
    static string Run(string input)
    {
        Time.timeScale = AudioListener.volume = 1;
        var output = new StringWriter();
        // Main reads until ReadLine returns null, so the end of this input ends the run.
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main();
        return output.ToString();
    }

    /// <summary>
    /// The state line printed after a time step while nothing is paused.
    /// </summary>
    const string Running = "paused False, menu False, button True, timeScale 1, volume 1\n";

    /// <summary>
    /// After 0.3 seconds the button is still active when paused.
    /// </summary>
    [Fact]
    public void PauseBeforeTheButtonIsFoundStillStopsTime() => Assert.EndsWith("""
        Unity Ads: full-screen ad
        paused True, menu True, button True, timeScale 0, volume 0

        """, Run("0.3\npause\n"));

    [Fact]
    public void PauseShowsMenuBannersOneAdAndStopsTime() => Assert.Equal(Running + """
        AdMob: show Nativesmall_right 280x80 TOP_RIGHT
        AdMob: show Nativelarge_left 280x250 BOTTOM_LEFT
        Unity Ads: full-screen ad
        paused True, menu True, button False, timeScale 0, volume 0

        """, Run("0.5\npause\n"));

    [Fact]
    public void ResumeRemovesBannersAndShowsTopLeft() => Assert.EndsWith("""
        AdMob: remove Nativelarge_RIGHT
        AdMob: remove Nativelarge_left
        AdMob: remove Nativesmall_right
        AdMob: remove Nativesmall_left
        AdMob: show Nativesmall_left 280x80 TOP_LEFT

        """ + Running, Run("0.5\npause\npause\n"));

    /// <summary>
    /// Five clicks alternate pause and resume, so there are three pauses, each naming a different
    /// provider.
    /// </summary>
    [Fact]
    public void FullScreenAdFallsBackFromUnityAdsToAppLovinToHeyzap() => Assert.Equal(
        ["Unity Ads: full-screen ad", "AppLovin: full-screen ad", "Heyzap: full-screen ad"],
        Run("0.5\npause\npause\npause\npause\npause\n").Split('\n').Where(l => l.EndsWith("full-screen ad")));
}
