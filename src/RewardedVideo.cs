/*
 * Loads a rewarded video from the Google Mobile Ads shared instance and starts a new load after
 * each close or failed load. When the user earns the reward, the handler only sets a flag. Update
 * then stores CanPlay as 1 and calls the controller's SelectMode. ShowAds reports whether a loaded
 * ad was shown.
 */
using System;
using GoogleMobileAds.Api;
using UnityEngine;

public class RewardedVideo : MonoBehaviour
{
    private RewardBasedVideoAd rewardBasedVideo;
    /// <summary>
    /// Set by the reward event and cleared in Update, so the PlayerPrefs write and SelectMode run
    /// from Unity's frame loop rather than from the ad callback.
    /// </summary>
    private bool rewarded = false;

    public MainMenuController controller;

    // Start is called before the first frame update
    void Start()
    {
        this.rewardBasedVideo = RewardBasedVideoAd.Instance;

        this.rewardBasedVideo.OnAdRewarded += this.HandleRewardBasedVideoRewarded;
        this.rewardBasedVideo.OnAdFailedToLoad += this.HandleRewardBasedVideoFailedToLoad;
        this.rewardBasedVideo.OnAdClosed += this.HandleRewardBasedVideoClosed;

        RequestRewardedVideo();
    }

    private void OnDestroy()
    {
        // Removes the handlers added in Start from the shared instance.
        this.rewardBasedVideo.OnAdRewarded -= this.HandleRewardBasedVideoRewarded;
        this.rewardBasedVideo.OnAdFailedToLoad -= this.HandleRewardBasedVideoFailedToLoad;
        this.rewardBasedVideo.OnAdClosed -= this.HandleRewardBasedVideoClosed;
    }

    // Update is called once per frame
    void Update()
    {
        if (rewarded)
        {
            this.rewarded = false;
            PlayerPrefs.SetInt("CanPlay", 1);
            this.controller.SelectMode();
        }
    }
    private void RequestRewardedVideo()
    {
        string adUnitId = "YOUR_REWARDED_AD_UNIT_ID";
        
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        this.rewardBasedVideo.LoadAd(request, adUnitId);
    }
    public void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        this.rewarded = true;
    }
    
    public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        // A new load starts after each close so ShowAds can find a ready ad next time.
        RequestRewardedVideo();
    }
    public void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        RequestRewardedVideo();
    }

    /// <summary>
    /// Returns false without showing anything when no ad has finished loading.
    /// </summary>
    public bool ShowAds()
    {
        if (this.rewardBasedVideo.IsLoaded())
        {
            this.rewardBasedVideo.Show();
            return true;
        }
        return false;
    }
}
