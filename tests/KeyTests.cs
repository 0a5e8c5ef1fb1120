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
