/*
 * Checks rebirth: it is allowed from level 500 up to ten times; it resets level, gold, pets and
 * furniture while keeping tap power and gems, raises the next required level by 100, and shows a
 * result panel after a delay.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RebirthTests
{
    [Fact]
    public void RebirthAtLevelFiveHundredResetsProgressKeepsTapPowerAndGemsAndShowsTheResult()
    {
        Scene.Start("Main", saved: () =>
        {
            PlayerPrefs.SetString("myLv", "500");
            PlayerPrefs.SetString("tapPower", "40");
            PlayerPrefs.SetInt("gem", 7);
            PlayerPrefs.SetString("gold", "123456");
            PlayerPrefs.SetInt("petLv", 3);
            PlayerPrefs.SetInt("furnitureLv", 2);
        });
        RebirthManager rebirth = Scene.Get<RebirthManager>();
        // Pressing cancel and OK with nothing open must raise no errors.
        Scene.Do("RebirthManager.RebirtCancle", "RebirthManager.RebirtResultOk");

        Scene.Do("RebirthManager.OpenRebirthPanel");
        Assert.True(rebirth.RebirthPanel.activeSelf);
        Assert.Equal("Rebirth", rebirth.RebirthBtnText.text);

        Scene.Do("RebirthManager.RebirthBtn");
        Assert.False(rebirth.RebirthPanel.activeSelf);
        Assert.Equal(1, Scene.Data.rebirthCount);
        // After the first rebirth, the next one needs level 600.
        Assert.Equal(600, Scene.Data.rebirthAvailableLv);
        Assert.Equal(1, Scene.Data.myLv);
        Assert.Equal(0, Scene.Data.petLv);
        Assert.Equal(0, Scene.Data.furnitureLv);
        Assert.Equal(40, Scene.Data.tapPower);
        Assert.Equal(7, Scene.Data.gem);
        // Gold is checked only within a small range rather than exactly.
        Assert.InRange(Scene.Data.gold, 0, 10);
        Assert.False(Scene.Get<ClickScreen>().Furniture01.activeSelf);

        // The result panel appears about 3 seconds after rebirth, not yet at 2.9 seconds but by
        // 3.1, with its OK button hidden at first.
        Scene.Do("wait 2.9");
        Assert.False(rebirth.RebirthResultPanel.activeSelf);
        Scene.Do("wait 0.2");
        Assert.True(rebirth.RebirthResultPanel.activeSelf);
        Assert.False(rebirth.RebirthResultBtn.activeSelf);
        Assert.StartsWith("Congratulations on 1st rebirth!", rebirth.RebirthResultInfoText.text);
        Scene.Do("wait 1", "RebirthManager.RebirtResultOk");
        Assert.False(rebirth.RebirthResultPanel.activeSelf);
    }

    [Fact]
    public void RebirthIsRefusedBelowTheLevelAndAfterTenAndCanBeCancelled()
    {
        Scene.Start("Main", "ko-KR", () => PlayerPrefs.SetString("myLv", "499"));
        RebirthManager rebirth = Scene.Get<RebirthManager>();
        Text message = Scene.Get<MessageManager>().Message.GetComponentInChildren<Text>();
        Scene.Do("RebirthManager.RebirtCancle");

        Scene.Do("RebirthManager.OpenRebirthPanel");
        // Below level 500 the panel stays shut and a notice explains why.
        Assert.False(rebirth.RebirthPanel.activeSelf);
        Assert.Equal("레벨 500이상부터 환생가능합니다.", message.text);

        Scene.Data.myLv = 500;
        // Cancel closes the panel and leaves the level untouched.
        Scene.Do("RebirthManager.OpenRebirthPanel", "RebirthManager.RebirtCancle");
        Assert.False(rebirth.RebirthPanel.activeSelf);
        Assert.Equal(500, Scene.Data.myLv);

        // With ten rebirths done, the panel is refused even at level 500.
        Scene.Data.rebirthCount = 10;
        Scene.Do("RebirthManager.OpenRebirthPanel");
        Assert.False(rebirth.RebirthPanel.activeSelf);
        Assert.Equal("현재 환생은 10회까지 가능합니다.\n(추후 업데이트)", message.text);
    }
}
