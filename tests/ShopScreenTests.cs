/*
 * Checks the shop screens' labels: gold pack amounts derived from the current gold per second,
 * prices in dollars or won by language, gem pack names, and the gem result panel closing.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class ShopScreenTests
{
    [Fact]
    public void GoldShopShowsEachPacksGoldAndPricesInBothLanguages()
    {
        Scene.Start("Main");
        ShopManager shop = Scene.Get<ShopManager>();
        // With pet level 2 at 4 gold a second, one hour is 14,400 and 250 hours are 3,600,000.
        Scene.Data.petLv = 2;

        Scene.Do("PanelOnOffManager.ShopGoldPanelOnOff");
        Assert.Equal("1시간치\n14,400원", shop.Gold1hInfoText.text);
        Assert.Equal("100시간치 + 보너스 150시간치\n3,600,000원", shop.Gold100hInfoText.text);
        Assert.Equal("GOLD SHOP", shop.ShopName02Text.text);
        Assert.Equal("$0.99", shop.GoldBtn01Text.text);
        Assert.Equal("$89.99", shop.GoldBtn06Text.text);

        // Switching to Korean swaps the dollar prices for won.
        Scene.Do("OptionManager.KorBtn");
        Assert.Equal("골드상점", shop.ShopName02Text.text);
        Assert.Equal("1,100원", shop.GoldBtn01Text.text);
        Assert.Equal("110,000원", shop.GoldBtn06Text.text);
    }

    [Fact]
    public void GemShopNamesPricesAndTheResultPanelCloses()
    {
        Scene.Start("Main", "ko-KR");
        ShopManager shop = Scene.Get<ShopManager>();

        Scene.Do("PanelOnOffManager.ShopGemPanelOnOff");
        Assert.Equal("보석상점", shop.ShopName03Text.text);
        Assert.Equal("1,000개\n+보너스 50", shop.Gem03InfoText.text);
        Assert.Equal("11,000원", shop.GemBtn03Text.text);

        UnityPurchasing.testPays = true;
        // The 10,000 pack grants 12,000 gems for 110,000 won.
        Scene.Do("IAPManager.BuyConsumableGem10000");
        Assert.Equal("보석 12,000개가 지급되었습니다.", shop.ShopResultText.text);
        Assert.Equal("총 결제금액:\n110,000원", shop.PaySumText.text);

        Scene.Do("ShopManager.ShopResultPanelOff");
        Assert.False(shop.ShopResultPanel.activeSelf);
    }
}

public class GemToGoldTests
{
    [Fact]
    public void GemsBuyHoursOfGoldPerSecondAndAreRefusedWhenShort()
    {
        // 109 gems pay for the 10-hour pack once and leave 9, too few for the 1-hour pack.
        Scene.Start("Main", saved: () => PlayerPrefs.SetInt("gem", 109));
        ShopManager shop = Scene.Get<ShopManager>();
        Scene.Do("wait 0.1");
        double gold = Scene.Data.gold;

        Scene.Do("ShopManager.PurchaseGemToGold10h");
        Assert.Equal(9, Scene.Data.gem);
        // The 10-hour pack pays 15 hours at the starting 1 gold a second: 54,000, shown as 54K.
        Assert.Equal(gold + 3600 * 15, Scene.Data.gold);
        Assert.Equal("You got 54K\nfor 15 hour.", shop.ShopResultText.text);

        Scene.Do("ShopManager.PurchaseGemToGold1h");
        Assert.Equal(9, Scene.Data.gem);
        Assert.Equal(gold + 3600 * 15, Scene.Data.gold);
    }
}
