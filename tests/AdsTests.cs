/*
 * Checks the gem rewards that ads give in the Main scene, and that the banner shows only once.
 * Each test starts a scene, drives it with Scene.Do steps that name a Class.Method call or a wait
 * in seconds, and reads Scene.Data, the UI and the Scene.Output log.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class AdsTests
{
    [Fact]
    public void AchievementByAdPaysTenGemsThroughAdMobOrElseUnityAds()
    {
        Scene.Start("Main");
        Scene.Data.myLv = 10;
        RewardBasedVideoAd.fills = false;

        Scene.Do("AchieveManager.GetAdsRewardMyLv");

        Assert.Equal(10, Scene.Data.gem);
        Assert.Equal(20, Scene.Data.achieveMyLv);
        Assert.Contains("AdMob rewarded video plays", Scene.Output.ToString());

        // myLv is still 10, under the new target of 20, so this claim is refused and gems stay at
        // 10.
        Scene.Do("AchieveManager.GetAdsRewardMyLv");
        Assert.Equal(10, Scene.Data.gem);

        Scene.Data.myLv = 20;
        Scene.Do("AchieveManager.GetAdsRewardMyLv");
        Assert.Equal(20, Scene.Data.gem);
        Assert.Contains("Unity Ads plays rewardedVideo: Finished", Scene.Output.ToString());
    }

    [Fact]
    public void AdGemDrawPaysThreeToThirtyGemsThenCoolsDownForThreeMinutes()
    {
        Scene.Start("Main");
        PanelOnOffManager panels = Scene.Get<PanelOnOffManager>();
        AdsRewardManager ads = Scene.Get<AdsRewardManager>();

        Scene.Do("PanelOnOffManager.AdsRewardPanelOnOff");
        Assert.True(panels.AdsRewardPanel.activeSelf);
        Assert.Equal("Watch Ad", ads.AdsBtnText.text);

        Scene.Do("AdsRewardManager.AdmobAds");
        Assert.False(panels.AdsRewardPanel.activeSelf);
        Assert.True(ads.AdsRewardResultPanel.activeSelf);
        Assert.Equal(0, Scene.Data.gem);

        Scene.Do("AdsRewardManager.GetRewardBtn");
        Assert.InRange(Scene.Data.gem, 3, 30);
        Assert.Equal(Scene.Data.gem + " gems were given.", ads.AdsRewardResultText.text);
        Assert.False(ads.AdsRewardResultPanel.activeSelf);
        // The cooldown lasts 180 s and shows one second less at once, as 2:59.
        Assert.Equal("2:59", ads.CoolTimeText.text);

        Scene.Do("PanelOnOffManager.AdsRewardPanelOnOff");
        Assert.False(panels.AdsRewardPanel.activeSelf);

        Scene.Do("wait 180", "PanelOnOffManager.AdsRewardPanelOnOff");
        Assert.True(panels.AdsRewardPanel.activeSelf);
        Assert.Equal("", ads.CoolTimeText.text);
    }

    [Fact]
    public void ClosingTheDrawAfterAFailedAdStillStartsTheCooldown()
    {
        Scene.Start("Main");
        RewardBasedVideoAd.fills = false;
        Scene.Do("wait 1");
        UnityEngine.Advertisements.Advertisement.result = UnityEngine.Advertisements.ShowResult.Failed;

        Scene.Do("PanelOnOffManager.AdsRewardPanelOnOff", "AdsRewardManager.AdmobAds");

        Assert.False(Scene.Get<PanelOnOffManager>().AdsRewardPanel.activeSelf);
        Assert.Equal(0, Scene.Data.gem);
        Assert.Equal("2:59", Scene.Get<AdsRewardManager>().CoolTimeText.text);

        // CloseAds at 60 s restarts the countdown. After 100 s more, 80 s are left, shown as 1:19,
        // where a countdown kept from the start would show about 0:19.
        Scene.Do("wait 60", "AdsRewardManager.CloseAds", "wait 100");
        Assert.Equal("1:19", Scene.Get<AdsRewardManager>().CoolTimeText.text);
    }

    [Fact]
    public void BannerShowsOncePerRun()
    {
        Scene.Start("Title");

        Scene.Do("TitleManager.GameStartBtn", "wait 1");
        Player.Load("Main");
        Scene.Do("wait 1");

        string output = Scene.Output.ToString();
        // Equal first and last indexes mean at most one banner line, but a missing line gives -1
        // for both, so the Contains check below rules that case out.
        Assert.Equal(output.IndexOf("AdMob banner shows at the bottom"), output.LastIndexOf("AdMob banner shows at the bottom"));
        Assert.Contains("AdMob banner shows at the bottom", output);
    }
}
