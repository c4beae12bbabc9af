/*
 * Runs the example program end to end: each test feeds command lines as console input, invokes the
 * entry point and matches the captured output by regular expression. Static state such as
 * PlayerPrefs carries across runs.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    const string Store = "Opened https://play.google.com/store/apps/details\\?id=com.example.racinggame\n";

    static string Run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        // A previous run that quit would otherwise end this loop before any input is read.
        Application.quit = false;
        // CallAds only selects the assembly whose entry point is run.
        typeof(CallAds).Assembly.EntryPoint.Invoke(null, [null]);
        return output.ToString();
    }

    [Fact]
    public void TitlePagePanels()
    {
        // Camera z grows by 0.20 per processed line.
        Assert.Matches("^Credits hidden\nExit hidden\nTitle hidden\nCredits shown\n.*camera 0.20\nCredits hidden\nTitle shown\n.*camera 0.40\n"
            + "Credits hidden\nTitle hidden\nExit shown\nCall Exit Function\n.*camera 0.60\nExit hidden\nTitle shown\n.*camera 0.80\nPromo shown\n.*camera 1.00\n$",
            Run("title SettingPage\ntitle ShowTitlePage\nback\ntitle No\ntitle CrossPromoPage"));
    }

    [Fact]
    public void TitlePageLinks()
    {
        PlayerPrefs.SetInt("Count", 0);
        // Ends at 0.80: Quit is expected after "title Yes", so the loop stops before reading
        // "back".
        Assert.Matches("Level MainMenu loaded\n.*\n" + Store + ".*\nOpened https://play.google.com/store/apps/developer\\?id=Example\\+Studio\n.*\nQuit\n.*camera 0.80\n$",
            Run("title StartGame\ntitle RateUs\ntitle MoreGames\ntitle Yes\nback"));
        Assert.Equal(10, PlayerPrefs.GetInt("Count"));
    }

    [Fact]
    public void MainMenu()
    {
        PlayerPrefs.SetInt("Currency", 1200);
        // From 1200 the reports expect 6200, then 11200 twice, then 16200 after YouTube.
        Assert.Matches("currency 6200,.*\n(" + Store + "currency 11200,.*\n){2}YouTube button hidden\n"
            + "Opened https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID\\?sub_confirmation=1\ncurrency 16200,.*\n"
            + "Ad rewardedVideo shown\n.*\nInterstitial EXAMPLE_INTERSTITIAL_ID loaded\n",
            Run("title FreeDownload\nmenu FreeDownload\nmenu FreeDownload\nmenu YouTube\nmenu CallRewardedAds\nmenu showInterstitialsOnPause"));
    }
}
