/*
 * Checks the keyboard shortcuts in the Main scene, each sent as a key step through Scene.Do.
 */
using Xunit;

public class KeyTests
{
    [Fact]
    public void SpaceTapsLSwapsTheLanguageUpArrowAddsFiftyLevels()
    {
        Scene.Start("Main");
        double gold = Scene.Data.gold;

        Scene.Do("key Space");
        Assert.Equal(gold + 1, Scene.Data.gold);
        Assert.Equal(1, Scene.Data.pictureCurrentHp);
        Assert.Equal(1, Scene.Data.feverPoint);

        // The language starts at 2, and L toggles it between 2 and 1.
        Assert.Equal(2, Scene.Data.LanguageSetting);
        Scene.Do("key L");
        Assert.Equal(1, Scene.Data.LanguageSetting);
        Scene.Do("key L");
        Assert.Equal(2, Scene.Data.LanguageSetting);

        Scene.Do("key UpArrow");
        Assert.Equal(51, Scene.Data.myLv);
        Assert.Equal("Beginner Apprentice\nLv.51", Scene.Get<UIManager>().LvFameText.text);
    }
}

/// <summary>
/// From saved myLv 120 and gold 1000, DownArrow gives level 70 and LeftArrow halves gold to about
/// 500. RightArrow then multiplies gold by 1.2, checked to three decimals.
/// </summary>
public class MoreKeyTests
{
    [Fact]
    public void DownArrowTakesFiftyLevelsLeftHalvesAndRightRaisesGold()
    {
        Scene.Start("Main", saved: () =>
        {
            UnityEngine.PlayerPrefs.SetString("myLv", "120");
            UnityEngine.PlayerPrefs.SetString("gold", "1000");
        });

        Scene.Do("key DownArrow", "key LeftArrow");
        Assert.Equal(70, Scene.Data.myLv);
        double gold = Scene.Data.gold;
        Assert.InRange(gold, 500, 501);

        Scene.Do("key RightArrow");
        Assert.Equal(gold * 1.2f, Scene.Data.gold, 3);
    }
}
