using GoogleMobileAds.Api;
using UnityEngine;

public class InitializeAdmob : MonoBehaviour
{
    // Start is called before the first frame update
    public void Start()
    {
        // Initializes the Mobile Ads SDK once with this app's identifier.
        string appId = "YOUR_ADMOB_APP_ID";
        MobileAds.Initialize(appId);
    }
}
