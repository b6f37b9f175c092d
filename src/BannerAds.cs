using GoogleMobileAds.Api;
using UnityEngine;

public class BannerAds : MonoBehaviour
{
    private BannerView bannerView;
    // Start is called before the first frame update
    public void Start()
    {
        RequestBanner();
    }

    //on distroy
    private void OnDestroy()
    {
        // Frees the native banner view along with this object.
        this.bannerView.Destroy();
    }

    private void RequestBanner()
    {
        string bannerId = "YOUR_BANNER_AD_UNIT_ID";
        // Standard-size banner anchored to the bottom edge, shown once loaded.
        this.bannerView = new BannerView(bannerId, AdSize.Banner, AdPosition.Bottom);

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        this.bannerView.LoadAd(request);
    }
    /// <summary>
    /// Show and Hide toggle this view without requesting a new ad.
    /// </summary>
    public void Show()
    {
        this.bannerView.Show();
    }
    public void Hide()
    {
        this.bannerView.Hide();
    }
}
