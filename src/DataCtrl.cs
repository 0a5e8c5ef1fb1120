/*
 * Keeps the game's saved state in PlayerPrefs, with one property per key, and sets the window
 * size, frame rate and screen sleep when the component wakes. Each getter reads its key straight
 * from PlayerPrefs and each setter writes it back, so nothing is cached in the object. Other
 * scripts reach the store through the static dataCtrl reference that Awake assigns. Flags and
 * small counters use PlayerPrefs ints and floats with a default for each key. Large numbers such
 * as gold and levels are stored as strings, formatted and parsed in the invariant culture, because
 * PlayerPrefs has no double type.
 */
using UnityEngine;
using System.Globalization;

/// <summary>
/// If more than one instance wakes, the static field ends up pointing at whichever ran Awake last.
/// </summary>
public class DataCtrl : MonoBehaviour
{
    /// <summary>
    /// Stays null until Awake has run, so a script that reads it from its own Awake depends on
    /// execution order.
    /// </summary>
    public static DataCtrl dataCtrl;

    private void Awake()
    {
        // 해상도 설정
        Screen.SetResolution(1080, 1920, false);
        // Asks Unity to render at 60 frames per second, after the portrait 1080 by 1920 windowed
        // resolution above has been set.
        Application.targetFrameRate = 60;
        // Stops the screen from dimming or locking while the game is open, even when nothing
        // touches it.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // FeverMusic and GooglePlayServiceManager read every value through this reference.
        dataCtrl = this;
    }

    #region PlayerPrefs

    #region 게임 관리
    public int version109
    {
        get
        {
            // No default is given, so the value reads 0 until something stores it.
            return PlayerPrefs.GetInt("version109");
        }
        set
        {
            // Setters only update PlayerPrefs. Unity writes them to disk on a normal quit or on
            // PlayerPrefs.Save.
            PlayerPrefs.SetInt("version109", value);
        }
    }

    // 언어 설정(0 = 영어, 1 = 한국어)
    public int LanguageSetting
    {
        get
        {
            // When no key is saved this returns 1, so by the mapping above a first launch starts
            // in Korean.
            return PlayerPrefs.GetInt("LanguageSetting", 1);
        }
        set
        {
            PlayerPrefs.SetInt("LanguageSetting", value);
        }
    }

    // 광고 종류 (-1 = 광고 제거 패키지 활성화, 0 = 배너광고 활성화, 1 = 배너광고 + 보상형 광고 활성화)
    public int adsKind
    {
        get
        {
            // Reads 0 on a first launch, which by the mapping above means banner ads only.
            return PlayerPrefs.GetInt("adsKind");
        }
        set
        {
            PlayerPrefs.SetInt("adsKind", value);
        }
    }

    // 패키지 아이템 종류 (0 = 구매 X, 1 = 구매 O)
    public int packageItemKind
    {
        get
        {
            // Reads 0 until a purchase is recorded under this key.
            return PlayerPrefs.GetInt("packageItemKind");
        }
        set
        {
            PlayerPrefs.SetInt("packageItemKind", value);
        }
    }

    // 아이템 효과 (아이템 활성화시, 기본 골드 생산량 x 일정 증분)
    public int packageBuff
    {
        get
        {
            // Defaults to 1, so multiplying production by it changes nothing until a larger value
            // is saved. GooglePlayServiceManager multiplies it into the tap-power score.
            return PlayerPrefs.GetInt("packageBuff", 1);
        }
        set
        {
            PlayerPrefs.SetInt("packageBuff", value);
        }
    }

    // 자동 터치 (0 = 비활성화, 1 = 활성화)
    public int autoTouch
    {
        get
        {
            return PlayerPrefs.GetInt("autoTouch");
        }
        set
        {
            PlayerPrefs.SetInt("autoTouch", value);
        }
    }

    // 패키지 구매
    public int pay
    {
        get
        {
            return PlayerPrefs.GetInt("pay");
        }
        set
        {
            PlayerPrefs.SetInt("pay", value);
        }
    }

    // 플레이 타임(초)
    public double playTime
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("playTime") == false)
            {
                // Returning early means double.Parse never runs when no value has been saved yet.
                return 0;
            }

            // A saved string that is not a valid number makes double.Parse throw a
            // FormatException.
            string playTime = PlayerPrefs.GetString("playTime");
            // Read and written in the invariant culture, so the region's decimal separator plays no
            // part.
            return (double.Parse(playTime, CultureInfo.InvariantCulture));
        }
        set
        {
            // For example, 1234.5 seconds is stored as "1234.5" in every locale, which is the form
            // the getter parses back.
            PlayerPrefs.SetString("playTime", value.ToString(CultureInfo.InvariantCulture));
        }
    }

    // 음악 설정 (0 = OFF, 1 = ON)
    public int isBGM
    {
        get
        {
            // Music starts ON on a first launch. FeverMusic acts only when this value is exactly
            // 1.
            return PlayerPrefs.GetInt("isBGM", 1);
        }
        set
        {
            PlayerPrefs.SetInt("isBGM", value);
        }
    }

    // 효과음 설정 (0 = OFF, 1 = ON)
    public int isEffectSound
    {
        get
        {
            // Sound effects also default to ON (1) when nothing is saved.
            return PlayerPrefs.GetInt("isEffectSound", 1);
        }
        set
        {
            PlayerPrefs.SetInt("isEffectSound", value);
        }
    }
    #endregion

    #region 광고 관련
    public int RewardAdsCoolTime
    {
        get
        {
            // A plain int that reads 0 until a value is saved.
            return PlayerPrefs.GetInt("RewardAdsCoolTime");
        }
        set
        {
            PlayerPrefs.SetInt("RewardAdsCoolTime", value);
        }
    }
    #endregion

    #region 흔들림 관련
    public int isShaking
    {
        get
        {
            // Defaults to 1, the same as the sound flags.
            return PlayerPrefs.GetInt("isShaking", 1);
        }
        set
        {
            PlayerPrefs.SetInt("isShaking", value);
        }
    }

    public float shakingDestroy
    {
        get
        {
            return PlayerPrefs.GetFloat("shakingDestroy", 0.1f);
        }
        set
        {
            PlayerPrefs.SetFloat("shakingDestroy", value);
        }
    }
    #endregion

    #region 골드 관련
    /// <summary>
    /// Stored as a string-encoded double rather than a PlayerPrefs float. A float loses
    /// whole-number precision above 2^24 (about 16.7 million), while a double holds integers
    /// exactly up to 2^53.
    /// </summary>
    public double gold
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("gold") == false)
            {
                // No saved gold means a new game, which starts at 0.
                return 0;
            }

            string tmp = PlayerPrefs.GetString("gold");
            // Exponent notation is accepted by default, so "1.5E+20" parses back to 1.5e20.
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            // Large values are written in exponent form, for example 1e20 becomes "1E+20", which
            // the getter reads back.
            PlayerPrefs.SetString("gold", value.ToString(CultureInfo.InvariantCulture));
        }
    }

    /// <summary>
    /// Unlike gold, gems are a plain int, so the count is bounded by int.MaxValue (2,147,483,647).
    /// </summary>
    public int gem
    {
        get
        {
            return PlayerPrefs.GetInt("gem");
        }
        set
        {
            PlayerPrefs.SetInt("gem", value);
        }
    }
    #endregion


    #region 붓 강화 관련(레벨)
    /// <summary>
    /// Stored as a double string like gold. GooglePlayServiceManager casts it to long when
    /// reporting a score, which drops any fraction.
    /// </summary>
    public double myLv
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("myLv") == false)
            {
                // A new game starts at level 1, not 0.
                return 1;
            }
            string tmp = PlayerPrefs.GetString("myLv");
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            PlayerPrefs.SetString("myLv", value.ToString(CultureInfo.InvariantCulture));
        }
    }

    // 붓 레벨
    public int brushLv
    {
        get
        {
            // The brush level also starts at 1, read through GetInt's default.
            return PlayerPrefs.GetInt("brushLv", 1);
        }
        set
        {
            PlayerPrefs.SetInt("brushLv", value);
        }
    }

    // 강화 성공확률(900 = 90.0%)
    public int reinforceProbability
    {
        get
        {
            // Per-mille units give one decimal place with an int: 900 reads as 90.0% and 875 as
            // 87.5%.
            return PlayerPrefs.GetInt("reinforceProbability", 900);
        }
        set
        {
            PlayerPrefs.SetInt("reinforceProbability", value);
        }
    }

    // 강화 증분치
    public float reinforcePlusNum
    {
        get
        {
            // Defaults to 0.2 when nothing is saved.
            return PlayerPrefs.GetFloat("reinforcePlusNum", 0.2f);
        }
        set
        {
            PlayerPrefs.SetFloat("reinforcePlusNum", value);
        }
    }

    // 강화 버프 배율
    public float reinforceBuff
    {
        get
        {
            // Defaults to 1, so as a multiplier it changes nothing at first. It is one of the five
            // factors in the tap-power leaderboard score.
            return PlayerPrefs.GetFloat("reinforceBuff", 1f);
        }
        set
        {
            PlayerPrefs.SetFloat("reinforceBuff", value);
        }
    }

    #endregion
    #region 보석 강화 버프 관련
    // tap and auto 버프 id (0 = 버프 없음, 1 = 10초 x 2배, 2 = 100초 x2배)
    public int tapBuffKind
    {
        get
        {
            // Reads 0, meaning no buff, until a buff is stored. autoBuffKind below uses the same
            // ids.
            return PlayerPrefs.GetInt("tapBuffKind");
        }
        set
        {
            PlayerPrefs.SetInt("tapBuffKind", value);
        }
    }

    public int autoBuffKind
    {
        get
        {
            return PlayerPrefs.GetInt("autoBuffKind");
        }
        set
        {
            PlayerPrefs.SetInt("autoBuffKind", value);
        }
    }

    // 버프 소모 젬
    public int tapGemfPower
    {
        get
        {
            // The key string matches the property name as spelled, so renaming either one without
            // the other stops saved values from being found.
            return PlayerPrefs.GetInt("tapGemfPower", 1);
        }
        set
        {
            PlayerPrefs.SetInt("tapGemfPower", value);
        }
    }
    public int autoGemPower
    {
        get
        {
            return PlayerPrefs.GetInt("autoGemPower", 1);
        }
        set
        {
            PlayerPrefs.SetInt("autoGemPower", value);
        }
    }

    // 버프용 슬라이더 Amount
    public float tapBuff10SliderAmount
    {
        get
        {
            // Each of the four slider amounts defaults to 0 on a first launch.
            return PlayerPrefs.GetFloat("tapBuff10SliderAmount");
        }
        set
        {
            PlayerPrefs.SetFloat("tapBuff10SliderAmount", value);
        }
    }

    public float tapBuff100SliderAmount
    {
        get
        {
            return PlayerPrefs.GetFloat("tapBuff100SliderAmount");
        }
        set
        {
            PlayerPrefs.SetFloat("tapBuff100SliderAmount", value);
        }
    }

    public float autoBuff10SliderAmount
    {
        get
        {
            return PlayerPrefs.GetFloat("autoBuff10SliderAmount");
        }
        set
        {
            PlayerPrefs.SetFloat("autoBuff10SliderAmount", value);
        }
    }

    public float autoBuff100SliderAmount
    {
        get
        {
            return PlayerPrefs.GetFloat("autoBuff100SliderAmount");
        }
        set
        {
            PlayerPrefs.SetFloat("autoBuff100SliderAmount", value);
        }
    }
    #endregion

    #region 피버 관련
    // 피버포인트 (100점 만점)
    public float feverPoint
    {
        get
        {
            // Starts at 0 on the 100-point scale.
            return PlayerPrefs.GetFloat("feverPoint");
        }
        set
        {
            PlayerPrefs.SetFloat("feverPoint", value);
        }
    }

    // 피버 골드 생산 배율
    public int feverPower
    {
        get
        {
            // Defaults to 1, so fever changes nothing as a multiplier until a larger value is
            // saved.
            return PlayerPrefs.GetInt("feverPower", 1);
        }
        set
        {
            PlayerPrefs.SetInt("feverPower", value);
        }
    }

    // 피버 on/off (0 = off, 1 = on)
    public int isFever
    {
        get
        {
            // Reads 0, meaning off, on a first launch.
            return PlayerPrefs.GetInt("isFever");
        }
        set
        {
            PlayerPrefs.SetInt("isFever", value);
        }
    }
    #endregion

    #region 터치 관련 클릭시 골드 생산량
    /// <summary>
    /// Gold per tap starts at 1. The leaderboard score multiplies it by reinforceBuff, costumeBuff,
    /// hairStyleBuff and packageBuff.
    /// </summary>
    public double tapPower
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("tapPower") == false)
            {
                return 1;
            }

            string tmp = PlayerPrefs.GetString("tapPower");
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            PlayerPrefs.SetString("tapPower", value.ToString(CultureInfo.InvariantCulture));
        }
    }
    #endregion

    public double tapBuff
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("tapBuff") == false)
            {
                // Starts at 1 when nothing has been saved, the same as tapPower.
                return 1;
            }

            string tmp = PlayerPrefs.GetString("tapBuff");
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            PlayerPrefs.SetString("tapBuff", value.ToString(CultureInfo.InvariantCulture));
        }
    }

    public double tapUpgradeCost
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("tapUpgradeCost") == false)
            {
                // The first upgrade cost is 100 on a new game.
                return 100;
            }

            string tmp = PlayerPrefs.GetString("tapUpgradeCost");
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            PlayerPrefs.SetString("tapUpgradeCost", value.ToString(CultureInfo.InvariantCulture));
        }
    }

    public double tapUpgradeCostPow
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("tapUpgradeCostPow") == false)
            {
                // Also defaults to 100, the same starting value as tapUpgradeCost.
                return 100;
            }

            string tmp = PlayerPrefs.GetString("tapUpgradeCostPow");
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            PlayerPrefs.SetString("tapUpgradeCostPow", value.ToString(CultureInfo.InvariantCulture));
        }
    }

    #region 그림 변수
    public double pictureCurrentHp
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("pictureCurrentHp") == false)
            {
                // With these two defaults, a first picture starts at 0 of 100 HP.
                return 0;
            }

            string tmp = PlayerPrefs.GetString("pictureCurrentHp");
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            PlayerPrefs.SetString("pictureCurrentHp", value.ToString(CultureInfo.InvariantCulture));
        }
    }

    public double pictureMaxHp
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("pictureMaxHp") == false)
            {
                return 100;
            }

            string tmp = PlayerPrefs.GetString("pictureMaxHp");
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            PlayerPrefs.SetString("pictureMaxHp", value.ToString(CultureInfo.InvariantCulture));
        }
    }
    #endregion

    #region 치장용 정점 옵션
    public int hairStyle
    {
        get
        {
            // Style and level both read 0 until they are saved.
            return PlayerPrefs.GetInt("hairStyle");
        }
        set
        {
            PlayerPrefs.SetInt("hairStyle", value);
        }
    }

    public int hairStyleLv
    {
        get
        {
            return PlayerPrefs.GetInt("hairStyleLv");
        }
        set
        {
            PlayerPrefs.SetInt("hairStyleLv", value);
        }
    }

    public int hairStyleBuff
    {
        get
        {
            // An int defaulting to 1, so this multiplier can only change in whole steps (1, 2, 3
            // and so on). It enters the tap-power leaderboard score.
            return PlayerPrefs.GetInt("hairStyleBuff", 1);
        }
        set
        {
            PlayerPrefs.SetInt("hairStyleBuff", value);
        }
    }

    public int isCostume
    {
        get
        {
            return PlayerPrefs.GetInt("isCostume");
        }
        set
        {
            PlayerPrefs.SetInt("isCostume", value);
        }
    }

    public int costumeLv
    {
        get
        {
            return PlayerPrefs.GetInt("costumeLv");
        }
        set
        {
            PlayerPrefs.SetInt("costumeLv", value);
        }
    }

    public int costumeBuff
    {
        get
        {
            // Works the same way as hairStyleBuff: an int defaulting to 1 and used in the
            // tap-power score.
            return PlayerPrefs.GetInt("costumeBuff", 1);
        }
        set
        {
            PlayerPrefs.SetInt("costumeBuff", value);
        }
    }
    #endregion

    #region 펫 옵션
    public int isPet
    {
        get
        {
            // Reads 0 until a value is saved.
            return PlayerPrefs.GetInt("isPet");
        }
        set
        {
            PlayerPrefs.SetInt("isPet", value);
        }
    }

    public int petLv
    {
        get
        {
            return PlayerPrefs.GetInt("petLv");
        }
        set
        {
            PlayerPrefs.SetInt("petLv", value);
        }
    }

    public float petBuff
    {
        get
        {
            // A float that defaults to 0, not 1 like hairStyleBuff and costumeBuff.
            return PlayerPrefs.GetFloat("petBuff");
        }
        set
        {
            PlayerPrefs.SetFloat("petBuff", value);
        }
    }
    #endregion

    #region 가구 옵션
    public int furnitureLv
    {
        get
        {
            return PlayerPrefs.GetInt("furnitureLv");
        }
        set
        {
            PlayerPrefs.SetInt("furnitureLv", value);
        }
    }

    public int furnitureBuff
    {
        get
        {
            // Also defaults to 0 when nothing is saved.
            return PlayerPrefs.GetInt("furnitureBuff");
        }
        set
        {
            PlayerPrefs.SetInt("furnitureBuff", value);
        }
    }
    #endregion

    #region 아웃소싱
    public int outsourcingLv
    {
        get
        {
            // The outsourcing level starts at 1.
            return PlayerPrefs.GetInt("outsourcingLv", 1);
        }
        set
        {
            PlayerPrefs.SetInt("outsourcingLv", value);
        }
    }

    public int isOutsourcing
    {
        get
        {
            // Reads 1 before anything is saved, unlike most flags here, which default to 0.
            return PlayerPrefs.GetInt("isOutsourcing", 1);
        }
        set
        {
            PlayerPrefs.SetInt("isOutsourcing", value);
        }
    }

    // 아웃소싱 완료시기 보상(*15분 = 900초 생산)
    public double outsourcingReward
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("outsourcingReward") == false)
            {
                // Defaults to 100 when no reward has been saved.
                return 100;
            }

            string tmp = PlayerPrefs.GetString("outsourcingReward");
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            PlayerPrefs.SetString("outsourcingReward", value.ToString(CultureInfo.InvariantCulture));
        }
    }
    #endregion

    #region 업적 관련
    // 총 수입
    public double incomeSum
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("incomeSum") == false)
            {
                // Total income starts at 0 on a new game.
                return 0;
            }

            string tmp = PlayerPrefs.GetString("incomeSum");
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            PlayerPrefs.SetString("incomeSum", value.ToString(CultureInfo.InvariantCulture));
        }
    }

    // 나의 레벨 업적 달성수
    public double achieveMyLv
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("achieveMyLv") == false)
            {
                // Starts at 10 instead of 0. The other achieve values also start above zero: 100,
                // 1000, 5, 10000 and 600.
                return 10;
            }

            string tmp = PlayerPrefs.GetString("achieveMyLv");
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            PlayerPrefs.SetString("achieveMyLv", value.ToString(CultureInfo.InvariantCulture));
        }
    }

    // 터치 총 횟수
    public double achieveTapSum
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("achieveTapSum") == false)
            {
                // Defaults to 100 when nothing is saved.
                return 100;
            }

            string tmp = PlayerPrefs.GetString("achieveTapSum");
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            PlayerPrefs.SetString("achieveTapSum", value.ToString(CultureInfo.InvariantCulture));
        }
    }

    // 초당 골드 획득 개수
    public double achieveGoldPerSecSum
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("achieveGoldPerSecSum") == false)
            {
                // Defaults to 1000 when nothing is saved.
                return 1000;
            }

            string tmp = PlayerPrefs.GetString("achieveGoldPerSecSum");
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            PlayerPrefs.SetString("achieveGoldPerSecSum", value.ToString(CultureInfo.InvariantCulture));
        }
    }

    // 붓 레벨
    public double achieveBrushLv
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("achieveBrushLv") == false)
            {
                // Defaults to 5 when nothing is saved.
                return 5;
            }

            string tmp = PlayerPrefs.GetString("achieveBrushLv");
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            PlayerPrefs.SetString("achieveBrushLv", value.ToString(CultureInfo.InvariantCulture));
        }
    }

    // 총 수입(인앱 결제용)
    public double achieveIncomeSum
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("achieveIncomeSum") == false)
            {
                // Defaults to 10000 when nothing is saved.
                return 10000;
            }

            string tmp = PlayerPrefs.GetString("achieveIncomeSum");
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            PlayerPrefs.SetString("achieveIncomeSum", value.ToString(CultureInfo.InvariantCulture));
        }
    }

    // 플레이 타임
    public double achievePlayTime
    {
        get
        {
            // 처음 플레이 하는 지 확인을 위해
            if (PlayerPrefs.HasKey("achievePlayTime") == false)
            {
                return 600; // 초 단위 (10분)
            }

            string tmp = PlayerPrefs.GetString("achievePlayTime");
            return (double.Parse(tmp, CultureInfo.InvariantCulture));
        }
        set
        {
            PlayerPrefs.SetString("achievePlayTime", value.ToString(CultureInfo.InvariantCulture));
        }
    }
    #endregion

    #region 환생 관련
    public int rebirthCount
    {
        get
        {
            // Reads 0 on a new game. ShowRankingUI reports it as a leaderboard score.
            return PlayerPrefs.GetInt("rebirthCount");
        }
        set
        {
            PlayerPrefs.SetInt("rebirthCount", value);
        }
    }

    public int rebirthAvailableLv
    {
        get
        {
            // Defaults to 500 when nothing is saved.
            return PlayerPrefs.GetInt("rebirthAvailableLv", 500);
        }
        set
        {
            PlayerPrefs.SetInt("rebirthAvailableLv", value);
        }
    }
    #endregion

    #endregion
}
