/*
 * Checks the tap loop on the painting screen. Each ClickScreen.ScreenClick adds progress and gold,
 * fills the fever bar and starts timed sprite frames. Finishing a picture pays its reward once,
 * floats a reward text and shakes the view, and a full fever bar doubles taps for a fixed time.
 * Timers add idle gold, free taps and bought auto taps, and the waits advance game time so these
 * coroutines and timers run between asserts.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PaintTests
{
    [Fact]
    public void TapAddsProgressAndGoldByEveryMultiplierPlaysTheTapFramesAndFillsTheFeverBar()
    {
        // Each saved value sets one multiplier on a tap.
        Scene.Start("Main", saved: () =>
        {
            PlayerPrefs.SetString("tapPower", "3");
            PlayerPrefs.SetFloat("reinforceBuff", 1.5f);
            PlayerPrefs.SetInt("costumeLv", 1);
            PlayerPrefs.SetInt("hairStyleLv", 2);
            PlayerPrefs.SetInt("packageItemKind", 1);
        });
        ClickScreen screen = Scene.Get<ClickScreen>();
        double gold = Scene.Data.gold;

        Scene.Do("ClickScreen.ScreenClick");

        // Expected 81: tap power 3 times brush buff 1.5 times the costume, hair and package
        // factors of 2, 3 and 3 that the test expects for these saved levels; gold grows by the
        // same amount.
        double tap = 3 * 1.5 * 2 * 3 * 3;
        Assert.Equal(tap, Scene.Data.pictureCurrentHp);
        Assert.Equal(gold + tap, Scene.Data.gold);
        Assert.Equal(1, Scene.Data.feverPoint);
        Assert.Equal(1, screen.FeverSlider.GetComponent<Slider>().value);
        Assert.Equal("Hand01Tap01", Scene.Sprite(screen.PlayerHand));
        Assert.Equal("Body00Tap01", Scene.Sprite(screen.PlayerBody));
        Assert.True(Scene.Get<AudioManager>().effectHit.isPlaying);
        // At 0.1 seconds the hand is on its second frame, and by 0.3 seconds the body is back to
        // idle.
        Scene.Do("wait 0.1");
        Assert.Equal("Hand01Tap02", Scene.Sprite(screen.PlayerHand));
        Scene.Do("wait 0.2");
        Assert.Equal("Body00Idle", Scene.Sprite(screen.PlayerBody));
        Assert.Equal(1, screen.playerCondition);
    }

    [Fact]
    public void FinishingAPicturePaysItsRewardOnceFloatsTheRewardAndShakes()
    {
        Scene.Start("Main");
        ClickScreen screen = Scene.Get<ClickScreen>();
        // A known rest position lets the shake show as a move away from it and back.
        screen.ShakingArea.transform.position = new Vector3(0, 0, -10);
        Vector3 rest = screen.ShakingArea.transform.position;
        Scene.Data.pictureCurrentHp = 99;
        double gold = Scene.Data.gold;

        // Two taps before any frame push progress from 99 past the end; the asserts expect the
        // reward of 100 paid once, 1 gold per tap, and progress back at 0.
        screen.ScreenClick();
        screen.ScreenClick();
        Player.Frame();

        Assert.Equal(0, Scene.Data.pictureCurrentHp);
        Assert.Equal(gold + 2 + 100, Scene.Data.gold);
        Assert.Equal(100, Scene.Data.incomeSum);
        Assert.Equal("trigger GoldAni_t", screen.GoldImage.GetComponent<Animator>().ToString());
        Assert.True(Scene.Get<AudioManager>().effectCoins.isPlaying);
        // The shake shows on the frame after the reward.
        Player.Frame();
        Assert.NotEqual(rest, screen.ShakingArea.transform.position);
        RewardTextMove reward = Scene.Get<RewardTextMove>();
        Assert.Equal("100", reward.GetComponent<Text>().text);
        Assert.Same(screen.RewardTextSpawnPos.transform, reward.transform.parent);

        // After 2 seconds the floating text is destroyed and the view is back at rest.
        Scene.Do("wait 2");
        Assert.Null(Scene.Get<RewardTextMove>());
        Assert.Equal(rest, screen.ShakingArea.transform.position);
    }

    [Fact]
    public void AFullBarTurnsFeverOnAtTheNextTapDoublesTapsForTenSecondsThenIdles()
    {
        Scene.Start("Main");
        ClickScreen screen = Scene.Get<ClickScreen>();
        AudioManager audio = Scene.Get<AudioManager>();
        // The tap that fills the bar to 500 does not start fever; the next tap does.
        Scene.Data.feverPoint = 499;

        Scene.Do("ClickScreen.ScreenClick");
        Assert.Equal(500, Scene.Data.feverPoint);
        Assert.Equal(0, Scene.Data.isFever);

        Scene.Do("ClickScreen.ScreenClick");
        Assert.Equal(1, Scene.Data.isFever);
        Assert.True(screen.FeverEffectLine.activeSelf);
        Assert.True(audio.audioFever.isPlaying);
        Assert.Equal("paused", audio.audioIdle.ToString());
        string line = Scene.Sprite(screen.FeverEffectLine);
        // The effect line cycles its sprite while fever runs.
        Scene.Do("wait 0.05");
        Assert.NotEqual(line, Scene.Sprite(screen.FeverEffectLine));

        double progress = Scene.Data.pictureCurrentHp;
        Scene.Do("ClickScreen.ScreenClick");
        Assert.Equal(progress + 2, Scene.Data.pictureCurrentHp);
        Assert.Equal("Head00FeverTap", Scene.Sprite(screen.PlayerHead));

        // Fever began at the second tap, so 0.05 plus 9.5 seconds keeps it on; another 0.5 seconds
        // passes the 10-second end, which clears the bar and switches back to the idle music.
        Scene.Do("wait 9.5");
        Assert.Equal(1, Scene.Data.isFever);
        Scene.Do("wait 0.5");
        Assert.Equal(0, Scene.Data.isFever);
        Assert.Equal(0, Scene.Data.feverPoint);
        Assert.False(screen.FeverEffectLine.activeSelf);
        Assert.False(audio.audioFever.isPlaying);
        Assert.True(audio.audioIdle.isPlaying);
        progress = Scene.Data.pictureCurrentHp;
        Scene.Do("ClickScreen.ScreenClick");
        Assert.Equal(progress + 1, Scene.Data.pictureCurrentHp);
    }

    [Fact]
    public void IdleIncomeEachSecondAndAFreeTapEveryFiveSeconds()
    {
        Scene.Start("Main", saved: () => PlayerPrefs.SetInt("furnitureLv", 1));
        // The half-second offset keeps the timer ticks away from the edges of the waits below.
        Scene.Do("wait 0.5");
        double gold = Scene.Data.gold;

        Scene.Do("wait 4");
        // Furniture level 1 gives 100 gold a second, so 4 seconds add 400 while no tap has landed
        // yet.
        Assert.Equal(gold + 4 * 100, Scene.Data.gold);
        Assert.Equal(0, Scene.Data.pictureCurrentHp);
        Assert.False(Scene.Get<UpgradeAuto>().AutoTouchBtn.activeSelf);
        // At 5.5 seconds the five-second free tap has added 1.
        Scene.Do("wait 1");
        Assert.Equal(1, Scene.Data.pictureCurrentHp);
    }

    [Fact]
    public void BoughtAutoTouchTapsEveryFifthOfASecondUntilToggledOff()
    {
        Scene.Start("Main", saved: () => PlayerPrefs.SetInt("autoTouch", 1));
        UpgradeAuto auto = Scene.Get<UpgradeAuto>();
        Assert.True(auto.AutoTouchBtn.activeSelf);

        // A tap every 0.2 seconds gives 5 in one second.
        Scene.Do("wait 1");
        Assert.Equal(5, Scene.Data.pictureCurrentHp);

        // Six seconds with auto touch off add nothing.
        Scene.Do("UpgradeAuto.AutoTouchOnOff", "wait 6");
        Assert.Equal("OFF", auto.autoTouchBtnText.text);
        Assert.Equal(5, Scene.Data.pictureCurrentHp);

        Scene.Do("UpgradeAuto.AutoTouchOnOff", "wait 1");
        Assert.Equal("ON", auto.autoTouchBtnText.text);
        Assert.Equal(10, Scene.Data.pictureCurrentHp);
    }
}
