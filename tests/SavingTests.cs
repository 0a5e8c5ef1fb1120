using System.IO;
using UnityEngine;
using Xunit;

public class SavingTests
{
    [Fact]
    public void ValuesSurviveQuittingAndStartingAgain()
    {
        File.Delete("PlayerPrefs.txt");
        Scene.NewRun();
        Player.Run(new StringReader("TitleManager.GameStartBtn\nClickScreen.ScreenClick\nOptionManager.KorBtn\nquit\nClickScreen.ScreenClick\n"), "Title", Program.IsNotButton);
        Assert.Equal(1, Scene.Data.pictureCurrentHp);

        Scene.NewRun();
        Player.Run(new StringReader("TitleManager.GameStartBtn\nshow DataCtrl\n"), "Title", Program.IsNotButton);

        string output = Scene.Output.ToString();
        Assert.Contains("  pictureCurrentHp = 1\n", output);
        Assert.Contains("  feverPoint = 1\n", output);
        Assert.Contains("  gem = 0\n", output);
        Assert.Contains("  LanguageSetting = 1\n", output);
    }
}
