using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// AdMob rewarded video for the achievement and gem-draw ads. Callers set DataCtrl.adsKind first;
/// the reward is paid by AchieveManager.GetAchieveReward, which reads it.
/// </summary>
public class AdmobScript_RewardVideo : MonoBehaviour
{
    public static AdmobScript_RewardVideo admobScript_RewardVideo;

    private RewardBasedVideoAd rewardBasedVideo;

    private void Awake()
    {
        admobScript_RewardVideo = this;
    }

    private void Start()
    {
        rewardBasedVideo = RewardBasedVideoAd.Instance;
        rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
        RequestRewardBasedVideo();
    }

    //보상형 동영상 광고 불러오는 함수
    private void RequestRewardBasedVideo()
    {
        string adUnitId = "YOUR_REWARDED_AD_UNIT_ID";

        AdRequest request = new AdRequest.Builder().AddTestDevice("SIMULATOR").AddTestDevice("YOUR_TEST_DEVICE_ID").Build();
        rewardBasedVideo.LoadAd(request, adUnitId);
    }

    /// <summary>
    /// Shows the loaded video; when none is loaded, Unity Ads shows one instead.
    /// </summary>
    public void OnBtnViewAdClicked()
    {
        if (rewardBasedVideo.IsLoaded())
        {
            rewardBasedVideo.Show();
        }
        else
        {
            AchieveManager.achieveManager.ShowUnityAds();
        }
    }

    private void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        AchieveManager.achieveManager.GetAchieveReward();
    }

    // 광고가 닫히면 다음 광고를 미리 불러온다
    private void HandleRewardBasedVideoClosed(object sender, System.EventArgs args)
    {
        RequestRewardBasedVideo();
    }
}
