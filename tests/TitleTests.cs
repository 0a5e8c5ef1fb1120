/*
 * Checks the title scene: its logo and texts follow the system language and its music plays; the
 * start button plays a click, stops the music and loads Main.
 */
using UnityEngine;
using Xunit;

public class TitleTests
{
    [Theory]
    [InlineData("ko-KR", true, "게임시작", "*주의: 게임을 삭제하면 저장된 데이터도 삭제됩니다.")]
    [InlineData("en-US", false, "GAME START", "*WARNING: Deleting a game also deletes the saved data")]
    public void TitleFollowsTheSystemLanguageAndPlaysTheMusic(string culture, bool korean, string button, string warning)
    {
        Scene.Start("Title", culture);
        TitleManager title = Scene.Get<TitleManager>();

        Assert.Equal(korean, title.TitleKor.activeSelf);
        Assert.Equal(!korean, title.TitleEng.activeSelf);
        Assert.Equal(button, title.BtnText.text);
        Assert.Equal(warning, title.WarningText.text);
        Assert.True(title.audioFever.isPlaying);
    }

    [Fact]
    public void GameStartLoadsMainWithAClickAndStopsTheMusic()
    {
        Scene.Start("Title");
        TitleManager title = Scene.Get<TitleManager>();

        Scene.Do("TitleManager.GameStartBtn");

        Assert.False(title.audioFever.isPlaying);
        Assert.True(title.btnClick02Effect.isPlaying);
        Assert.Contains("loading scene Main", Scene.Output.ToString());
        // Main's DataCtrl exists once the scene has loaded.
        Assert.NotNull(Scene.Get<DataCtrl>());
    }
}
