/*
 * Sets up Google Play Games with saved games in Awake, then tries a sign-in two seconds after
 * Start. It offers two entry points, one for the achievements screen and one for the leaderboard.
 * Each plays a click sound, then starts a sign-in and returns if the player is not signed in, so
 * the player has to press again after signing in. The ranking path reads level, rebirth count and
 * a combined tap power from DataCtrl, reports them as three scores and opens the leaderboard.
 */
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GooglePlayServiceManager : MonoBehaviour
{
    public static GooglePlayServiceManager googlePlayServiceManager;

    private void Awake() 
    {
        googlePlayServiceManager = this;

        // 구글 플레이 설정
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
            .EnableSavedGames()
            .Build();
        
        PlayGamesPlatform.InitializeInstance(config);
        PlayGamesPlatform.DebugLogEnabled = false;
        PlayGamesPlatform.Activate();
    }

    private void Start() 
    {
        // Login is called by name through Invoke, so renaming the method breaks this delayed call
        // without a compile error.
        Invoke("Login", 2.0f);    
    }

    // 로그인
    public void Login()
    {
        Social.localUser.Authenticate(success =>
        {
            // Only failure is handled. A successful sign-in needs nothing further here.
            if (!success) // 로그인 실패 시
            {
                MessageManager.messaggeManager.MessageLoginFailed(); // 로그인 실패 메세지 출력 
            }
        });
    }
    // 로그인 체크
    public bool isAuthenticated
    {
        get
        {
            return Social.localUser.authenticated;
        }
    }

    static System.Action<bool> checkLoginAchieveMyLv;
    static System.Action<bool> checkLoginAchieveTapSum;
    static System.Action<bool> checkLoginAchieveGoldPerSecSum;
    static System.Action<bool> checkLoginAchieveBrushLv;

    public void ShowAchivementUI()
    {
        AudioManager.audioManager.btnClick02EffectPlay();

        if (isAuthenticated == false)
        {
            Login();
            return;
        }

        // 업적 UI출력
        PlayGamesPlatform.Instance.ShowAchievementsUI();
    }


    public void ShowRankingUI()
    {
        AudioManager.audioManager.btnClickEffectPlay();

        if (isAuthenticated == false)
        {
            Login();
            return;
        }

        // 리더보드 변수
        double myLv = DataCtrl.dataCtrl.myLv;
        // The int count is widened to double alongside the other values and cast back to long when
        // reported.
        double rebirthCount = DataCtrl.dataCtrl.rebirthCount;
        // For example, tapPower 50, reinforceBuff 1.2 and the three int buffs at 1 give a score of
        // 60.
        double tapPower = DataCtrl.dataCtrl.tapPower
                        * DataCtrl.dataCtrl.reinforceBuff
                        * DataCtrl.dataCtrl.costumeBuff
                        * DataCtrl.dataCtrl.hairStyleBuff
                        * DataCtrl.dataCtrl.packageBuff;
        
        // 리더보드에 변수 등록
        Social.ReportScore((long)myLv, "LEADERBOARD_ID_MY_LEVEL", success =>
        {
            // 랭킹 UI출력
            PlayGamesPlatform.Instance.ShowLeaderboardUI();
        });

        // Only the first report opens the leaderboard UI, whether or not it succeeded.
        Social.ReportScore((long)rebirthCount, "LEADERBOARD_ID_REBIRTH_COUNT", success =>
        {
        });

        // The cast to long drops the fraction, so 60.9 is reported as 60.
        Social.ReportScore((long)tapPower, "LEADERBOARD_ID_TAP_POWER", success =>
        {
        });

        /*
        - LEADERBOARD_ID_MY_LEVEL -> 내 등급 총 레벨
        - LEADERBOARD_ID_REBIRTH_COUNT -> 총 환생 횟수
        - LEADERBOARD_ID_TAP_POWER -> 터치 총 수입
        */
    }
}
