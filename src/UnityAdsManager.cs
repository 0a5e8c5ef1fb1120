/*
 * Initializes the ad service on start and shows rewarded video ads on request, passing each ad's
 * outcome to another manager. Two public entry points share one placement id but attach different
 * result callbacks: one closes the ad or grants its reward through AdsRewardManager, and the other
 * grants an achievement reward through AchieveManager.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class UnityAdsManager : MonoBehaviour
{ 
    /// <summary>
    /// Set in Awake to the last instance awakened, so other scripts reach this component through
    /// it.
    /// </summary>
    public static UnityAdsManager unityAdsManager;

    private const string android_game_id = "YOUR_ANDROID_GAME_ID";
    private const string ios_game_id = "YOUR_IOS_GAME_ID";

    private string rewarded_video_id = "rewardedVideo";

    private void Awake()
    {
        unityAdsManager = this;
    }

    void Start()
    {
        Initialize();
    }

    void Initialize()
    {
        // Uses the iOS id only on iPhone players; every other platform, the editor included, gets
        // the Android id.
        Advertisement.Initialize(Application.platform == RuntimePlatform.IPhonePlayer ? ios_game_id : android_game_id);
    }

    public void ShowRewardedAd()
    {
        // When the placement is not ready, nothing is shown and no callback runs.
        if (Advertisement.IsReady(rewarded_video_id))
        {
            ShowOptions showOptions = new ShowOptions() { resultCallback = HandleShowRewardedAdResult };

            Advertisement.Show(rewarded_video_id, showOptions);

        }
    }

    void HandleShowRewardedAdResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Failed:
                AdsRewardManager.adsRewardManager.CloseAds();
                break;

            case ShowResult.Skipped:
                break;

            case ShowResult.Finished:
                AdsRewardManager.adsRewardManager.WatchAds();
                break;
        }
    }

    public void ShowAchieveRewardedAd()
    {
        if (Advertisement.IsReady(rewarded_video_id))
        {
            ShowOptions showOptions = new ShowOptions() { resultCallback = HandleShowAchieveRewardedAdResult };

            Advertisement.Show(rewarded_video_id, showOptions);
        }
    }

    void HandleShowAchieveRewardedAdResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Failed:
                break;

            case ShowResult.Skipped:
                break;

            case ShowResult.Finished:
                //보상형 동영상 광고 완료 처리사항(보상을 지급하면됨)
                AchieveManager.achieveManager.GetAchieveReward();
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }


}
