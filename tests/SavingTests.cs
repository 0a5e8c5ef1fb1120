/*
 * Checks that values saved by one run are loaded by the next, including under a culture that
 * writes decimals with a comma.
 */
using System.Globalization;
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
        PlayerPrefs.SetString("gold", "1000");
        // The tap after quit must not count, so progress stays 1; two upgrades from 1000 gold cost
        // 100 and 200 and leave the next cost at 303.
        Player.Run(new StringReader("TitleManager.GameStartBtn\nClickScreen.ScreenClick\nOptionManager.KorBtn\nUIManager.TapUpgradeBtn\nUIManager.TapUpgradeBtn\nquit\nClickScreen.ScreenClick\n"), "Title", Program.IsNotButton);
        Assert.Equal(1, Scene.Data.pictureCurrentHp);

        // Started again in a region that writes decimals with a comma.
        Scene.NewRun();
        CultureInfo region = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Player.Run(new StringReader("TitleManager.GameStartBtn\nshow DataCtrl\n"), "Title", Program.IsNotButton);
        }
        finally
        {
            // The culture is restored in finally so later tests run under their own.
            CultureInfo.CurrentCulture = region;
        }

        string output = Scene.Output.ToString();
        // The de-DE run must still show the values the first run saved, including 106.09 with a
        // decimal point.
        Assert.Contains("  pictureCurrentHp = 1\n", output);
        Assert.Contains("  feverPoint = 1\n", output);
        Assert.Contains("  gem = 0\n", output);
        Assert.Contains("  LanguageSetting = 1\n", output);
        Assert.Contains("  tapUpgradeCost = 303\n", output);
        Assert.Contains("  tapUpgradeCostPow = 106.09\n", output);
    }
}
