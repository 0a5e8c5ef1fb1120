/*
 * Checks the screen's readouts: hint icons that mark affordable or claimable items; formatted
 * gold, gem, tap, income and rank texts in Korean and English; fading notices; thought bubbles;
 * and the console log lines of store calls.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ReadoutTests
{
    [Fact]
    public void HintIconsShowWhereSomethingIsAffordableOrClaimable()
    {
        Scene.Start("Main");
        CallIconManager hints = Scene.Get<CallIconManager>();
        Assert.False(hints.CallIconForCostume.activeSelf);
        Assert.False(hints.CallIconForAchieve.activeSelf);

        // This is enough gold for the first costume, pet, furniture and brush but not for the hair
        // at 500,000; level 50 makes an achievement claimable and opens a commission.
        Scene.Data.gold = 300000;
        Scene.Data.gem = 10;
        Scene.Data.myLv = 50;
        // Hints refresh on a timer, so a short wait is needed before reading them.
        Scene.Do("wait 0.1");

        Assert.True(hints.CallIconForCostume.activeSelf);
        Assert.False(hints.CallIconForHair.activeSelf);
        Assert.True(hints.CallIconForPet.activeSelf);
        Assert.True(hints.CallIconForFurniture.activeSelf);
        Assert.True(hints.CallIconForBrush.activeSelf);
        Assert.True(hints.CallIconForAchieve.activeSelf);
        Assert.True(hints.CallIconForPicture.activeSelf);

        // Choosing the newly opened commission clears its hint.
        Scene.Do("UpgradeOutsourcing.SelectPicture02", "wait 0.1");
        Assert.False(hints.CallIconForPicture.activeSelf);
    }

    [Theory]
    [InlineData("ko-KR", 123456789, "1억 23,456,789원", "탭당 붓질 : +2", "초당 골드 : +1원", "낙서꾼\nLv.1")]
    [InlineData("en-US", 1234567, "1M 234K 567", "Tab : +2", "Gold/sec : +1", "Doodler\nLv.1")]
    public void ReadoutsShowGoldGemsTapSecondRankAndLevelInBothLanguages(string culture, double gold, string goldText, string tapText, string autoText, string rank)
    {
        Scene.Start("Main", culture, () =>
        {
            PlayerPrefs.SetString("gold", gold.ToString());
            PlayerPrefs.SetInt("gem", 1234);
            PlayerPrefs.SetString("tapPower", "2");
        });
        UIManager ui = Scene.Get<UIManager>();
        // One frame lets the UI write its texts from the saved values.
        Player.Frame();

        Assert.Equal(goldText, ui.GoldText.text);
        Assert.Equal("1,234", ui.GemText.text);
        Assert.Equal(tapText, ui.TapText.text);
        Assert.Equal(autoText, ui.AutoText.text);
        Assert.Equal(rank, ui.LvFameText.text);
    }

    [Fact]
    public void NoticesFadeOutThoughtsComeAndGoAndPurchaseLogsPrint()
    {
        Scene.Start("Main");
        GameObject message = Scene.Get<MessageManager>().Message;
        ThinkManager think = Scene.Get<ThinkManager>();

        // The save notice is still up at 1.3 seconds and gone by 1.5 seconds.
        Scene.Do("OptionManager.SaveInPhoneBtn", "wait 1.3");
        Assert.True(message.activeSelf);
        Scene.Do("wait 0.2");
        Assert.False(message.activeSelf);

        // Thoughts appear at random times, so the loop waits in one-second steps, at most 600,
        // until any bubble has text.
        for (int i = 0; i < 600 && think.ThinkText01.text == null && think.ThinkText02.text == null && think.ThinkText03.text == null; i++)
        {
            Scene.Do("wait 1");
        }
        Assert.True(think.Think01.activeSelf || think.Think02.activeSelf || think.Think03.activeSelf);
        // Three seconds later every bubble is hidden again.
        Scene.Do("wait 3");
        Assert.False(think.Think01.activeSelf || think.Think02.activeSelf || think.Think03.activeSelf);

        Scene.Do("IAPManager.RestorePurchases", "IAPManager.BuySubscription");
        Assert.Contains("RestorePurchases FAIL. Not supported on this platform. Current = LinuxPlayer", Scene.Output.ToString());
        Assert.Contains("purchasing.subscription', PurchaseFailureReason: PaymentDeclined", Scene.Output.ToString());
    }
}
