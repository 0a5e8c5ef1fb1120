/*
 * Drives the option, menu-panel and pet screens through Scene, which boots a fresh run for each
 * test, presses buttons by name, and reads back component state, Scene.Data values and console
 * output. Each test starts the Main scene, sometimes with saved values or a system language, so
 * earlier tests leave nothing behind. Order matters inside a test: later asserts rely on settings
 * changed by earlier presses, such as the shake setting being off when the language switches.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class OptionPanelTests
{
    [Fact]
    public void OptionsToggleSoundShakeLanguageSaveLinksAndExit()
    {
        Scene.Start("Main");
        OptionManager options = Scene.Get<OptionManager>();
        AudioManager audio = Scene.Get<AudioManager>();

        // Opening the panel first gives the option texts their English values before anything is
        // toggled.
        Scene.Do("PanelOnOffManager.OptionPanelOnOff");
        Assert.Equal("OPTION", options.NameText.text);
        Assert.Equal("Screen Vibration ON", options.shakeBtnText.text);

        // The first press mutes music and the second restores it, so the idle track is checked in
        // both directions of the toggle.
        Scene.Do("OptionManager.BGMOnOffBtn");
        Assert.Equal(0, Scene.Data.isBGM);
        Assert.False(audio.audioIdle.isPlaying);
        Assert.Equal("btn_icon_volume_mute", Scene.Sprite(options.BgmBtnImage));
        Scene.Do("OptionManager.BGMOnOffBtn");
        Assert.True(audio.audioIdle.isPlaying);

        // With effects muted, a gem-to-gold purchase the player cannot afford must not play the
        // refusal sound.
        Scene.Do("OptionManager.EffectSoundOnOffBtn", "ShopManager.PurchaseGemToGold1h");
        Assert.Equal(0, Scene.Data.isEffectSound);
        Assert.False(audio.btnNoEffect.isPlaying);

        // The short wait lets the press take effect before the label and the saved shake flag are
        // read.
        Scene.Do("OptionManager.ShakeBtn", "wait 0.1");
        Assert.Equal("Screen Vibration OFF", options.shakeBtnText.text);
        Assert.Equal(0, Scene.Data.shakingDestroy);

        // The OFF state set above must survive the switch to Korean, so the label changes language
        // but not value.
        Scene.Do("OptionManager.KorBtn");
        Assert.Equal("게임설정", options.NameText.text);
        Assert.Equal("화면진동 OFF", options.shakeBtnText.text);
        Scene.Do("OptionManager.EngBtn");
        Assert.Equal("Language", options.LanguageText.text);

        // Deleting the file first means anything read back below was written by this save press.
        File.Delete("PlayerPrefs.txt");
        Scene.Do("OptionManager.SaveInPhoneBtn");
        Assert.Contains("isShaking\t0", File.ReadAllText("PlayerPrefs.txt"));
        Assert.Equal("Save Completed!", Scene.Get<MessageManager>().Message.GetComponentInChildren<Text>().text);

        // Of the two community-page lines, the first comes from the cafe button and the second,
        // ending in /11, from the news button; the review button opens the store page.
        Scene.Do("OptionManager.CafeBtn", "OptionManager.UpdateNewsBtn", "OptionManager.ReviewBtn");
        string[] cafe = Scene.Output.ToString().Split('\n').Where(line => line.StartsWith("open http://cafe.example/")).ToArray();
        Assert.Equal(2, cafe.Length);
        Assert.DoesNotContain("/11", cafe[0]);
        Assert.EndsWith("/11", cafe[1]);
        Assert.Contains("open http://play.google.com/store/apps/details?id=", Scene.Output.ToString());

        // Closing the cloud panels before each press checks that load and save each open only
        // their own panel.
        Scene.Do("OptionManager.CloudPanelOff", "OptionManager.LoadBtn");
        Assert.False(options.CloudSavePanel.activeSelf);
        Assert.True(options.CloudLoadPanel.activeSelf);
        Scene.Do("OptionManager.CloudPanelOff", "OptionManager.SaveBtn");
        Assert.True(options.CloudSavePanel.activeSelf);

        Scene.Do("OptionManager.ExitBtn");
        Assert.False(Scene.Get<PanelOnOffManager>().OptionPanel.activeSelf);
        Assert.True(options.ExitPanel.activeSelf);
        Assert.Equal("Would you like to leave the game?", options.ExitInfoText.text);
        Scene.Do("OptionManager.Cancle");
        Assert.False(options.ExitPanel.activeSelf);
        // After Cancel, Escape reopens the exit dialog, but quitting happens only on the Exit
        // press.
        Scene.Do("key Escape");
        Assert.True(options.ExitPanel.activeSelf);
        Assert.False(Player.quitting);
        Scene.Do("OptionManager.Exit");
        Assert.True(Player.quitting);
    }

    [Fact]
    public void MusicSwitchedOnDuringFeverPlaysTheFeverTrack()
    {
        // Music is saved as off, so the idle track is silent before the switch.
        Scene.Start("Main", saved: () => PlayerPrefs.SetInt("isBGM", 0));
        AudioManager audio = Scene.Get<AudioManager>();
        Assert.False(audio.audioIdle.isPlaying);
        // At 500 points the next tap starts fever, as the fever test shows, so the music switch is
        // pressed while fever runs.
        Scene.Data.feverPoint = 500;

        Scene.Do("ClickScreen.ScreenClick", "OptionManager.BGMOnOffBtn");

        Assert.True(audio.audioFever.isPlaying);
        Assert.Equal("paused", audio.audioIdle.ToString());
    }

    [Fact]
    public void MenuPanelsOpenOneAtATimeDimTheOtherIconsAndClose()
    {
        Scene.Start("Main", saved: () => PlayerPrefs.SetString("gold", "100000"));
        PanelOnOffManager panels = Scene.Get<PanelOnOffManager>();

        // The open panel's icon is fully opaque, the other icons dim to 100/255, and the gray
        // backdrop shows behind.
        Scene.Do("PanelOnOffManager.BrushPanelOnOff");
        Assert.True(panels.BrushPanel.activeSelf);
        Assert.True(panels.BgGrayImage.activeSelf);
        Assert.Equal(1, panels.BrushIcon.GetComponent<Image>().color.a);
        Assert.Equal(100 / 255f, panels.PetIcon.GetComponent<Image>().color.a);
        Assert.Equal("Reinforce\n    x10", Scene.Get<UpgradeBrush>().BtnText.text);

        // Gold is zeroed so the furniture purchase below is refused and the level stays 0.
        Scene.Data.gold = 0;
        Scene.Do("PanelOnOffManager.FurniturePanelOnOff");
        Assert.False(panels.BrushPanel.activeSelf);
        Assert.True(panels.FurniturePanel.activeSelf);
        Assert.Equal(1, panels.FurnitureIcon.GetComponent<Image>().color.a);
        Assert.Equal(100 / 255f, panels.BrushIcon.GetComponent<Image>().color.a);
        Scene.Do("UpgradeFurniture.PurchaseFurniture01");
        Assert.Equal(0, Scene.Data.furnitureLv);

        // A second press of the same panel's button closes it along with its backdrop.
        Scene.Do("PanelOnOffManager.FurniturePanelOnOff");
        Assert.False(panels.FurniturePanel.activeSelf);
        Assert.False(panels.BgGrayImage.activeSelf);

        // Pressed twice, the gem shop still ends up open, and shop-type panels use the second
        // backdrop.
        Scene.Do("PanelOnOffManager.ShopGemPanelOnOff", "PanelOnOffManager.ShopGemPanelOnOff");
        Assert.True(panels.ShopGemPanel.activeSelf);
        Assert.True(panels.BgGrayImage02.activeSelf);
        Scene.Do("PanelOnOffManager.AchievePanelOnOff");
        Assert.False(panels.ShopGemPanel.activeSelf);
        Assert.True(panels.AchievePanel.activeSelf);

        // AllPanelOff closes whichever panel is open together with its backdrop.
        Scene.Do("PanelOnOffManager.AllPanelOff");
        Assert.False(panels.AchievePanel.activeSelf);
        Assert.False(panels.BgGrayImage02.activeSelf);
    }

    [Fact]
    public void OpeningAPanelRefreshesItsLocksAndLabels()
    {
        Scene.Start("Main", "ko-KR");
        UpgradePet pets = Scene.Get<UpgradePet>();
        // Pet level 2 should unlock the third slot, keep the fourth locked and show the second as
        // owned once the panel is opened in English.
        Scene.Data.petLv = 2;

        Scene.Do("OptionManager.EngBtn", "PanelOnOffManager.PetPanelOnOff");

        Assert.False(pets.LockImage03.activeSelf);
        Assert.True(pets.LockImage04.activeSelf);
        Assert.Equal("Owned", pets.CostText02.text);
    }
}
