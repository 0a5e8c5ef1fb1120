/*
 * Checks in-app purchases through the test store. While UnityPurchasing.testPays is false,
 * purchases are declined and change nothing. Once it is true, packs add gems, gold, package buffs
 * or auto touch, add to the pay sum and show a result.
 */
using CompleteProject;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class ShopPurchaseTests
{
    [Fact]
    public void GemPackIsDeclinedUnpaidAndPaidAddsGemsPaySumAndResult()
    {
        Scene.Start("Main");
        ShopManager shop = Scene.Get<ShopManager>();

        Scene.Do("IAPManager.BuyConsumableGem100");
        Assert.Equal(0, Scene.Data.gem);
        Assert.Equal(0, Scene.Data.pay);
        Assert.Contains("PaymentDeclined", Scene.Output.ToString());

        UnityPurchasing.testPays = true;
        Scene.Do("IAPManager.BuyConsumableGem500");
        // The 500 pack gives 510 gems for 5,500.
        Assert.Equal(510, Scene.Data.gem);
        Assert.Equal(5500, Scene.Data.pay);
        Assert.True(shop.ShopResultPanel.activeSelf);
        Assert.Equal("You got 510 gems.", shop.ShopResultText.text);
        Assert.Equal("총 결제금액:\n5,500원", shop.PaySumText.text);
    }

    [Fact]
    public void GoldPackPaysHoursOfGoldPerSecond()
    {
        Scene.Start("Main");
        UnityPurchasing.testPays = true;
        Scene.Data.petLv = 2;
        // Pet level 2 gives 4 gold a second, and the short wait lets that rate update before
        // buying.
        Scene.Do("wait 0.1");
        double gold = Scene.Data.gold;

        Scene.Do("IAPManager.BuyConsumableGold5h");

        // The 5-hour pack pays 7 hours: 4 × 3600 × 7 = 100,800, shown as 100K 800.
        Assert.Equal(gold + 4 * 3600 * 7, Scene.Data.gold);
        Assert.Equal(5500, Scene.Data.pay);
        Assert.Equal("You got 100K 800\nfor 7 hour.", Scene.Get<ShopManager>().ShopResultText.text);
    }

    [Fact]
    public void PackageSetsStepUpAndAutoTouchTapsFiveTimesASecond()
    {
        Scene.Start("Main");
        ClickScreen screen = Scene.Get<ClickScreen>();

        // While unpaid, neither the package nor auto touch is granted.
        Scene.Do("IAPManager.BuyConsumable02Set", "IAPManager.BuyConsumableAutoTouch");
        Assert.Equal(0, Scene.Data.packageItemKind);
        Assert.Equal(0, Scene.Data.autoTouch);

        UnityPurchasing.testPays = true;
        Scene.Do("IAPManager.BuyConsumable01Set");
        Assert.Equal(1, Scene.Data.packageItemKind);
        Assert.Equal(3, Scene.Data.packageBuff);
        Assert.Equal("izel01", screen.IzelImage.GetComponent<Image>().sprite.name);
        // The second set steps the package buff from 3 to 5.
        Scene.Do("IAPManager.BuyConsumable02Set");
        Assert.Equal(2, Scene.Data.packageItemKind);
        Assert.Equal(5, Scene.Data.packageBuff);
        Assert.Equal(11000 + 22000, Scene.Data.pay);

        Scene.Do("IAPManager.BuyConsumableAutoTouch");
        Assert.Equal(1, Scene.Data.autoTouch);
        Assert.True(Scene.Get<UpgradeAuto>().AutoTouchBtn.activeSelf);
        double progress = Scene.Data.pictureCurrentHp;
        Scene.Do("wait 1");
        // Five auto taps a second, each worth 5 with the package buff, add 25.
        Assert.Equal(progress + 5 * 5, Scene.Data.pictureCurrentHp);
        Assert.Equal(11000 + 22000 + 5500, Scene.Data.pay);
    }
}
