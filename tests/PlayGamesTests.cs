/*
 * Checks the Play Games flow: sign-in runs about two seconds after Main starts, and the ranking
 * and achievement buttons post scores and open the boards only when sign-in worked.
 */
using GooglePlayGames;
using UnityEngine.UI;
using Xunit;

public class PlayGamesTests
{
    [Fact]
    public void SignInTwoSecondsAfterStartThenRankingPostsThreeScoresAndAchievementsShow()
    {
        Scene.Start("Main");
        Scene.Data.myLv = 7;
        Scene.Data.rebirthCount = 2;

        // Nothing is logged at 1.9 seconds; by 2.1 seconds sign-in has succeeded.
        Scene.Do("wait 1.9");
        Assert.DoesNotContain("sign-in", Scene.Output.ToString());
        Scene.Do("wait 0.2");
        Assert.Contains("Play Games sign-in succeeded", Scene.Output.ToString());

        Scene.Do("GooglePlayServiceManager.ShowRankingUI", "GooglePlayServiceManager.ShowAchivementUI");

        // Ranking posts level, rebirth count and tap power, which is 1 on a fresh save.
        Assert.Equal(7, PlayGamesPlatform.Instance.scores["LEADERBOARD_ID_MY_LEVEL"]);
        Assert.Equal(2, PlayGamesPlatform.Instance.scores["LEADERBOARD_ID_REBIRTH_COUNT"]);
        Assert.Equal(1, PlayGamesPlatform.Instance.scores["LEADERBOARD_ID_TAP_POWER"]);
        Assert.Contains("Play Games shows the leaderboards", Scene.Output.ToString());
        Assert.Contains("Play Games shows the achievements", Scene.Output.ToString());
    }

    [Fact]
    public void FailedSignInSaysSoAndTheBoardsAskToSignInAgain()
    {
        PlayGamesPlatform.signInSucceeds = false;
        Scene.Start("Main");
        // Scene.Start resets this flag to true through NewRun, so it is set again here before the
        // two-second sign-in runs.
        PlayGamesPlatform.signInSucceeds = false;

        Scene.Do("wait 2.1");
        Assert.Equal("Login Failed", Scene.Get<MessageManager>().Message.GetComponentInChildren<Text>().text);

        // After a failed sign-in, neither button posts a score or opens a board.
        Scene.Do("GooglePlayServiceManager.ShowRankingUI", "GooglePlayServiceManager.ShowAchivementUI");
        Assert.Empty(PlayGamesPlatform.Instance.scores);
        Assert.DoesNotContain("Play Games shows", Scene.Output.ToString());
    }
}
