/*
 * Checks gem-priced buffs and achievement claims in the Main scene. The saved callback of
 * Scene.Start writes starting values into PlayerPrefs. Buffs take their price from Scene.Data.gem,
 * and each paid claim raises its goal's target, so repeated claims check the refusals.
 */
using UnityEngine;
using Xunit;

public class BuffAchieveTests
{
    [Fact]
    public void TapBuffMultipliesTapsForAboutFourteenSecondsAndCannotStack()
    {
        Scene.Start("Main", saved: () => PlayerPrefs.SetInt("gem", 130));
        BuffManager buffs = Scene.Get<BuffManager>();

        // With 130 gems the x10 buff costs 30 and leaves 100. x100 is refused while x10 runs, so
        // gems stay at 100.
        Scene.Do("BuffManager.TapPowerx10", "BuffManager.TapPowerx100");
        Assert.Equal(100, Scene.Data.gem);
        Assert.Equal(10, Scene.Data.tapGemfPower);
        Scene.Do("ClickScreen.ScreenClick");
        Assert.Equal(10, Scene.Data.pictureCurrentHp);
        Assert.True(buffs.TapBuff10CoolTimeImage.fillAmount < 1);

        // The buff ends between 14 and 14.5 s: tap power is still 10 after 14 s and back to 1
        // after 14.5 s.
        Scene.Do("wait 14");
        Assert.Equal(10, Scene.Data.tapGemfPower);
        Scene.Do("wait 0.5");
        Assert.Equal(1, Scene.Data.tapGemfPower);
        Assert.Equal(0, Scene.Data.tapBuffKind);
        Assert.Equal(0, buffs.TapBuff10CoolTimeImage.fillAmount);
    }

    [Fact]
    public void AutoBuffMultipliesGoldPerSecondAndIsRefusedWithoutGems()
    {
        Scene.Start("Main", saved: () => PlayerPrefs.SetInt("gem", 129));

        Scene.Do("BuffManager.AutoPowerx100", "wait 0.1");
        Assert.Equal(100, Scene.Data.autoGemPower);
        Assert.Equal("Gold/sec : +100", Scene.Get<UIManager>().AutoText.text);

        // Together, x100 and this x10 leave 29 gems. After 15 s the buff is over, and x10 is
        // refused with 29 gems, so power is back to 1 and gems stay at 29.
        Scene.Do("BuffManager.AutoPowerx10");
        Assert.Equal(29, Scene.Data.gem);
        Scene.Do("wait 15", "BuffManager.AutoPowerx10");
        Assert.Equal(1, Scene.Data.autoGemPower);
        Assert.Equal(29, Scene.Data.gem);
    }

    [Fact]
    public void AchievementPaysThreeGemsRaisesTheTargetAndRefusesBelowIt()
    {
        // myLv is saved as a string. PlayerPrefs.GetInt gives the default for a value saved with
        // another type, so each key must be saved with the type the game reads it as.
        Scene.Start("Main", saved: () => PlayerPrefs.SetString("myLv", "10"));
        AchieveManager achieve = Scene.Get<AchieveManager>();
        Assert.Equal("Achieve painter Lv.10", achieve.AchieveText01.text);

        Scene.Do("AchieveManager.GetRewardMyLv");
        Assert.Equal(3, Scene.Data.gem);
        Assert.Equal(20, Scene.Data.achieveMyLv);
        Assert.Equal("Achieve painter Lv.20", achieve.AchieveText01.text);
        Assert.Equal("trigger GemAni_t", Scene.Get<ClickScreen>().GemImage.GetComponent<Animator>().ToString());

        // At myLv 10, below the new target of 20, both the plain claim and the ad claim are
        // refused.
        Scene.Do("AchieveManager.GetRewardMyLv", "AchieveManager.GetAdsRewardMyLv");
        Assert.Equal(3, Scene.Data.gem);
        Assert.Equal(20, Scene.Data.achieveMyLv);
    }

    [Fact]
    public void EachGoalClimbsItsOwnLadder()
    {
        Scene.Start("Main", saved: () =>
        {
            PlayerPrefs.SetString("tapPower", "100");
            PlayerPrefs.SetInt("furnitureLv", 3);
            PlayerPrefs.SetInt("brushLv", 5);
            PlayerPrefs.SetString("incomeSum", "10000");
            PlayerPrefs.SetString("playTime", "598");
        });
        Scene.Do("AchieveManager.GetRewardPlayTime");
        Assert.Equal(600, Scene.Data.achievePlayTime);

        Scene.Do("wait 1", "AchieveManager.GetRewardTapSum", "AchieveManager.GetRewardGoldPerSecSum",
            "AchieveManager.GetRewardBrushLv", "AchieveManager.GetRewardIncomeSum", "AchieveManager.GetRewardPlayTime");

        Assert.Equal(500, Scene.Data.achieveTapSum);
        Assert.Equal(5000, Scene.Data.achieveGoldPerSecSum);
        Assert.Equal(10, Scene.Data.achieveBrushLv);
        Assert.Equal(50000, Scene.Data.achieveIncomeSum);
        Assert.Equal(1800, Scene.Data.achievePlayTime);
        Assert.Equal(15, Scene.Data.gem);
        Assert.Equal("Achieve playtime 30min", Scene.Get<AchieveManager>().AchieveText06.text);
    }

    [Fact]
    public void AdClaimsClimbTheSameLadders()
    {
        Scene.Start("Main", saved: () => PlayerPrefs.SetString("tapPower", "500"));

        // At tapPower 500 the first two ad claims pay 10 gems each and raise the target to 500 and
        // then 1000. The third is refused, so gems end at 20.
        Scene.Do("AchieveManager.GetAdsRewardTapSum", "AchieveManager.GetAdsRewardTapSum", "AchieveManager.GetAdsRewardTapSum");

        Assert.Equal(1000, Scene.Data.achieveTapSum);
        Assert.Equal(20, Scene.Data.gem);
    }
}
