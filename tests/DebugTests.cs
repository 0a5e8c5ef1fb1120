/*
 * Checks the cheat buttons of the Main scene: gold, hair, stepping pictures and furniture, and a
 * Reset that brings the save back to a fresh start.
 */
using UnityEngine;
using Xunit;

public class DebugTests
{
    [Fact]
    public void CheatButtonsGiveGoldPickHairAndStepPicturesAndFurnitureAndResetEraseTheSave()
    {
        Scene.Start("Main", saved: () => PlayerPrefs.SetString("myLv", "60"));
        ClickScreen screen = Scene.Get<ClickScreen>();

        // The cheat buttons start shown, so the first toggle hides them.
        Scene.Do("ClickScreen.CheatBtnOnOff");
        Assert.False(screen.CheatBtns.activeSelf);
        Scene.Do("ClickScreen.CheatBtnOnOff");
        Assert.True(screen.CheatBtns.activeSelf);

        double gold = Scene.Data.gold;
        Scene.Do("ClickScreen.ChangeBody");
        Assert.Equal(gold + 100000, Scene.Data.gold);

        Scene.Do("ClickScreen.ChangeHead");
        Assert.InRange(Scene.Data.hairStyle, 1, 20);

        Scene.Data.pictureCurrentHp = 50;
        Scene.Do("ClickScreen.NextPicture");
        Assert.Equal(2, Scene.Data.isOutsourcing);
        Assert.Equal(0, Scene.Data.pictureCurrentHp);
        // Two steps back from picture 2 end at 1, so stepping back stops at the first picture.
        Scene.Do("ClickScreen.PreviousPicture", "ClickScreen.PreviousPicture");
        Assert.Equal(1, Scene.Data.isOutsourcing);

        // Two steps up and one down end at furnitureLv 1, with only the first piece shown.
        Scene.Do("ClickScreen.NextFurniture", "ClickScreen.NextFurniture", "ClickScreen.PreviousFurniture");
        Assert.Equal(1, Scene.Data.furnitureLv);
        Assert.True(screen.Furniture01.activeSelf);
        Assert.False(screen.Furniture02.activeSelf);

        Scene.Do("ClickScreen.Reset");
        Assert.Equal(1, Scene.Data.myLv);
        Assert.Equal(0, Scene.Data.furnitureLv);
        Assert.False(screen.Furniture01.activeSelf);
        Assert.InRange(Scene.Data.gold, 0, 1);
    }
}
