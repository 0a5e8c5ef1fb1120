/*
 * Requests one bottom banner ad per app run. The static flag belongs to the class, so it outlives
 * scene reloads, and any later instance's Start skips the request.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;

public class AdmobScript_Banner : MonoBehaviour
{
    private static bool isAdsBannerSet = false;

    private void Start()
    {
        if (!isAdsBannerSet)
        {
            _BannerShow();
        }
    }

    //배너 광고 보이게 하는 함수
    private void _BannerShow()
    {
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";

        BannerView BannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().AddTestDevice("SIMULATOR").AddTestDevice("YOUR_TEST_DEVICE_ID").Build();
        BannerView.LoadAd(request);
        BannerView.Show();

        // The flag is set right after Show, so it stays true even if the ad never loads.
        isAdsBannerSet = true;
    }
}
