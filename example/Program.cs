// Plays Unity's part: sends the scene's components Unity's messages and prints the results.
using System;
using UnityEngine;

// The rewarded video holds this same menu, so the final print shows the panel that its reward can
// open.
MainMenuController menu = new MainMenuController { modeSelectionPanel = new GameObject() };
BannerAds banner = new BannerAds();
InterstitialAds interstitial = new InterstitialAds();
RewardedVideo rewarded = new RewardedVideo { controller = menu };
MonoBehaviour[] components = { new InitializeAdmob(), banner, interstitial, rewarded, menu };

// Start reaches every component in array order; SendMessage skips any component that lacks the
// named method.
foreach (MonoBehaviour component in components)
{
    component.SendMessage("Start");
}

banner.Hide();
banner.Show();
// The interstitial counter prints 1, 2, then 0, with the ad shown on the third call.
for (int i = 0; i < 3; i++)
{
    interstitial.ShowInter();
    Console.WriteLine("AdsShowed: " + PlayerPrefs.GetInt("AdsShowed", 0));
}

Console.WriteLine("ShowAds: " + rewarded.ShowAds());
rewarded.SendMessage("Update");
Console.WriteLine("CanPlay: " + PlayerPrefs.GetInt("CanPlay", 0));
Console.WriteLine("Mode selection open: " + menu.modeSelectionPanel.activeSelf);

// OnDestroy frees each component's ads.
foreach (MonoBehaviour component in components)
{
    component.SendMessage("OnDestroy");
}
