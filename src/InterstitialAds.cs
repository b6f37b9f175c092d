using GoogleMobileAds.Api;
using UnityEngine;

public class InterstitialAds : MonoBehaviour
{
    private InterstitialAd interstitial;
    // Start is called before the first frame update
    void Start()
    {
        RequestInterstitial();
    }

    private void OnDestroy()
    {
        this.interstitial.Destroy();
    }
    
    void RequestInterstitial()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";

        // Initialize an InterstitialAd.
        this.interstitial = new InterstitialAd(adUnitId);

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        
        // Load the interstitial with the request.
        this.interstitial.LoadAd(request);
    }
    public void ShowInter()
    {
        // The counter persists in PlayerPrefs across sessions. Calls go 0→1, then 1→2, and the
        // third call shows the ad and resets to 0.
        int adsShowed = PlayerPrefs.GetInt("AdsShowed", 0);
        // With no ad loaded the counter stays at 2, so the next call tries again.
        if (adsShowed >= 2 && this.interstitial.IsLoaded())
        {
            this.interstitial.Show();
            RequestInterstitial();
            PlayerPrefs.SetInt("AdsShowed", 0);
        }
        else if (adsShowed < 2)
        {
            adsShowed+=1;
            PlayerPrefs.SetInt("AdsShowed", adsShowed);
        }
    }
}
