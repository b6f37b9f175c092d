using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so the tests sharing PlayerPrefs, the rewarded video and the console run in turn.
public class AdsTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets a fresh writer and sees only
    /// its own output.
    /// </summary>
    private StringWriter output = new StringWriter();

    public AdsTests()
    {
        Console.SetOut(this.output);
    }

    [Fact]
    public void StartInitializesTheSdkWithTheAppId()
    {
        new InitializeAdmob().SendMessage("Start");
        Assert.Contains("Mobile Ads initialized: YOUR_ADMOB_APP_ID", this.output.ToString());
    }

    [Fact]
    public void BannerShowsAtTheBottomOnceLoadedTogglesAndIsFreed()
    {
        BannerAds banner = new BannerAds();
        banner.SendMessage("Start");
        banner.Hide();
        banner.Show();
        banner.SendMessage("OnDestroy");
        string expected = "";
        foreach (string what in new[] { "shown", "hidden", "shown", "destroyed" })
        {
            expected += "Banner YOUR_BANNER_AD_UNIT_ID at Bottom: " + what + Environment.NewLine;
        }
        Assert.Equal(expected, this.output.ToString());
    }

    [Fact]
    public void InterstitialShowsOnEveryThirdCallAndWaitsAtTwoWithNoAdLoaded()
    {
        // PlayerPrefs keeps its values for the whole run, so the counter is reset first; from zero
        // it goes 1, 2, then 0 with one line printed on the third call.
        PlayerPrefs.SetInt("AdsShowed", 0);
        InterstitialAds interstitial = new InterstitialAds();
        interstitial.SendMessage("Start");
        string shown = "";
        for (int call = 1; call <= 6; call++)
        {
            interstitial.ShowInter();
            Assert.Equal(call % 3, PlayerPrefs.GetInt("AdsShowed", 0));
            if (call % 3 == 0)
            {
                shown += "Interstitial YOUR_INTERSTITIAL_AD_UNIT_ID shown" + Environment.NewLine;
            }
            Assert.Equal(shown, this.output.ToString());
        }

        // The three calls after OnDestroy take the counter from 0 to 1 to 2, and the third leaves
        // it at 2 with nothing printed, since no ad is loaded.
        interstitial.SendMessage("OnDestroy");
        for (int i = 0; i < 3; i++)
        {
            interstitial.ShowInter();
        }
        Assert.Equal(2, PlayerPrefs.GetInt("AdsShowed", 0));
        Assert.Equal(shown, this.output.ToString());
    }

    [Fact]
    public void RewardOpensModeSelectionOnceAndTheNextVideoIsRequested()
    {
        MainMenuController menu = new MainMenuController { modeSelectionPanel = new GameObject() };
        RewardedVideo rewarded = new RewardedVideo { controller = menu };
        rewarded.SendMessage("Start");
        Assert.True(rewarded.ShowAds());
        rewarded.SendMessage("Update");
        Assert.Equal(1, PlayerPrefs.GetInt("CanPlay", 0));
        Assert.True(menu.modeSelectionPanel.activeSelf);

        // Hiding the panel by hand shows that a second Update, once the reward has been used, does
        // not open it again.
        menu.modeSelectionPanel.SetActive(false);
        rewarded.SendMessage("Update");
        Assert.False(menu.modeSelectionPanel.activeSelf);

        // The close handler has requested the next video.
        Assert.True(rewarded.ShowAds());
        rewarded.SendMessage("Update");
        Assert.True(menu.modeSelectionPanel.activeSelf);
    }
}
