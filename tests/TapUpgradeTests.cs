/*
 * Checks the tap upgrade: it takes the cost, raises level and tap power by one, sets the next
 * cost, and is refused when gold is short.
 */
using Xunit;

public class TapUpgradeTests
{
    [Fact]
    public void TapUpgradeTakesTheCostAndRaisesLevelTapPowerAndTheNextCost()
    {
        Scene.Start("Main", "ko-KR");
        UIManager ui = Scene.Get<UIManager>();
        Scene.Data.gold = 350;

        // From 350 gold, the cost of 100 leaves 250, and the next cost becomes 200.
        Scene.Do("UIManager.TapUpgradeBtn");
        Assert.Equal(250, Scene.Data.gold, 0);
        Assert.Equal(2, Scene.Data.myLv);
        Assert.Equal(2, Scene.Data.tapPower);
        Assert.Equal(200, Scene.Data.tapUpgradeCost);
        Assert.Equal("낙서꾼\nLv.2", ui.LvFameText.text);
        Assert.Equal("200원", ui.TapUpgradeText.text);

        Scene.Do("UIManager.TapUpgradeBtn");
        Assert.Equal(303, Scene.Data.tapUpgradeCost, 6);
        Assert.Equal("탭당 붓질 : +3", ui.TapText.text);

        // The third press is refused because 50 gold is below 303, so nothing changes and the cost
        // label turns reddish.
        Scene.Do("UIManager.TapUpgradeBtn");
        Assert.Equal(3, Scene.Data.tapPower);
        Assert.Equal(3, Scene.Data.myLv);
        Assert.Equal(303, Scene.Data.tapUpgradeCost, 6);
        Assert.Equal(1, ui.TapUpgradeText.color.r);
        Assert.True(ui.TapUpgradeText.color.g < 1);
    }
}
