// Stand-in for the Google Mobile Ads plugin: it reaches no network, a request fills at once (no load fails),
// and what a player would see is one console line.
using System;

#pragma warning disable CS0067

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId)
        {
            Console.WriteLine("Mobile Ads initialized: " + appId);
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public enum AdSize { Banner }

    public enum AdPosition { Bottom }

    public class BannerView
    {
        private string name;

        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            this.name = "Banner " + adUnitId + " at " + position + ": ";
        }

        public void LoadAd(AdRequest request)
        {
            this.Show();
        }

        public void Show()
        {
            Console.WriteLine(this.name + "shown");
        }

        public void Hide()
        {
            Console.WriteLine(this.name + "hidden");
        }

        public void Destroy()
        {
            Console.WriteLine(this.name + "destroyed");
        }
    }

    // Single use: loaded until shown or destroyed.
    public class InterstitialAd
    {
        private string adUnitId;
        private bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            this.loaded = true;
        }

        public bool IsLoaded()
        {
            return this.loaded;
        }

        public void Show()
        {
            Console.WriteLine("Interstitial " + this.adUnitId + " shown");
            this.loaded = false;
        }

        public void Destroy()
        {
            this.loaded = false;
        }
    }

    public class Reward { }

    public class AdFailedToLoadEventArgs { }

    public class RewardBasedVideoAd
    {
        public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();

        public event EventHandler<Reward> OnAdRewarded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdClosed;

        // null when no video is loaded.
        private string adUnitId;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public bool IsLoaded()
        {
            return this.adUnitId != null;
        }

        // Showing uses the video up; the player watches it to the end, then closes it.
        public void Show()
        {
            Console.WriteLine("Rewarded video " + this.adUnitId + " shown");
            this.adUnitId = null;
            this.OnAdRewarded?.Invoke(this, new Reward());
            this.OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
