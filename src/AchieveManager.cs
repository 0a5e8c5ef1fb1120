/*
 * Runs the achievement panel with six goals: player level, tap power, gold per second, brush
 * level, total income and play time. Each goal's threshold is kept on DataCtrl.dataCtrl. Every
 * frame, Update rewrites the Korean or English labels from those thresholds and tints each goal's
 * pair of claim buttons by comparing the current stat with its threshold. A free claim adds 3 gems
 * at once and moves the threshold up. An ad claim sets adsKind to 1, requests a rewarded video and
 * moves the threshold up; GetAchieveReward adds 10 gems when adsKind is 1. A self-restarting
 * coroutine adds one second to playTime per second, which feeds the play-time goal.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds no achievement state of its own. Every threshold, stat, gem count and ad selector is read
/// from or written to DataCtrl.dataCtrl, so whatever persists those values also persists this
/// panel's progress.
/// </summary>
public class AchieveManager : MonoBehaviour
{
    /// <summary>
    /// Static handle assigned in Awake, so it is set before any Start method of objects loaded with
    /// it runs. If several instances exist, the one whose Awake ran last is the one stored.
    /// </summary>
    public static AchieveManager achieveManager;

    /// <summary>
    /// Panel title, rewritten every frame to match LanguageSetting.
    /// </summary>
    public Text NameText;

    /// <summary>
    /// Labels of the free-claim buttons. Slots 01 to 06 map to player level, tap power, gold per
    /// second, brush level, total income and play time, and every other numbered field here uses
    /// the same order.
    /// </summary>
    public Text Btn01Text;
    public Text Btn02Text;
    public Text Btn03Text;
    public Text Btn04Text;
    public Text Btn05Text;
    public Text Btn06Text;

    /// <summary>
    /// Labels of the ad-claim buttons, which advertise the x10 payout that GetAchieveReward grants
    /// when adsKind is 1.
    /// </summary>
    public Text AdBtn01Text;
    public Text AdBtn02Text;
    public Text AdBtn03Text;
    public Text AdBtn04Text;
    public Text AdBtn05Text;
    public Text AdBtn06Text;

    /// <summary>
    /// Goal descriptions. Each is built from the matching DataCtrl threshold, scaled down to a unit
    /// word so that large values stay short.
    /// </summary>
    public Text AchieveText01;
    public Text AchieveText02;
    public Text AchieveText03;
    public Text AchieveText04;
    public Text AchieveText05;
    public Text AchieveText06;

    /// <summary>
    /// Button objects whose Image component UpdateBtnColor recolors. A goal's free button and ad
    /// button are always tinted alike, because both claims test the same condition.
    /// </summary>
    public GameObject Btn01;
    public GameObject AdsBtn01;
    public GameObject Btn02;
    public GameObject AdsBtn02;
    public GameObject Btn03;
    public GameObject AdsBtn03;
    public GameObject Btn04;
    public GameObject AdsBtn04;
    public GameObject Btn05;
    public GameObject AdsBtn05;
    public GameObject Btn06;
    public GameObject AdsBtn06;

    /// <summary>
    /// Sets the singleton in Awake rather than Start so that it is ready before other objects'
    /// Start methods look it up.
    /// </summary>
    void Awake()
    {
        achieveManager = this;
    }

    void Start()
    {
        // Starts the play-time counter by its string name. The coroutine restarts itself by the
        // same name, so StopCoroutine("UpdatePlayTime") can halt it. Like any coroutine, it also
        // ends if this GameObject is deactivated.
        StartCoroutine("UpdatePlayTime");
    }
    /// <summary>
    /// Rebuilds every label from DataCtrl on each call. LanguageSetting 1 gives Korean text and 2
    /// gives English; any other value leaves all labels as they were. Each numeric goal is divided
    /// by the largest unit it reaches and passed through the format {0:#,###0}, which inserts
    /// thousands separators and shows no decimals, so 1234567 prints as 1,234,567.
    /// </summary>
    void UpdateAchieveText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            NameText.text = "도전과제";

            // The Korean button text reads "x3" over "just receive". The ad buttons below read
            // "x10" over "ad reward".
            Btn01Text.text = "    x3\n그냥 받기";
            Btn02Text.text = "    x3\n그냥 받기";
            Btn03Text.text = "    x3\n그냥 받기";
            Btn04Text.text = "    x3\n그냥 받기";
            Btn05Text.text = "    x3\n그냥 받기";
            Btn06Text.text = "    x3\n그냥 받기";

            AdBtn01Text.text = "    x10\n광고 보상";
            AdBtn02Text.text = "    x10\n광고 보상";
            AdBtn03Text.text = "    x10\n광고 보상";
            AdBtn04Text.text = "    x10\n광고 보상";
            AdBtn05Text.text = "    x10\n광고 보상";
            AdBtn06Text.text = "    x10\n광고 보상";

            // The level threshold is shown as a plain number, so 20 gives "화가 Lv.20 달성", meaning
            // painter level 20 reached.
            AchieveText01.text = "화가 Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveMyLv) + " 달성";

            // The Korean scale counts in myriad units: 억 is 10^8 and 조 is 10^12. That is why these
            // cut points sit at 10^8 and 10^12 instead of at powers of a thousand.
            if (DataCtrl.dataCtrl.achieveTapSum < 100000000)
            {
                AchieveText02.text = "탭당 붓질 " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveTapSum) + " 달성";
            }
            else if (DataCtrl.dataCtrl.achieveTapSum >= 100000000 && DataCtrl.dataCtrl.achieveTapSum < 1000000000000)
            {
                // The int cast truncates before formatting. For 250,000,000, dividing by 10^8
                // gives 2.5, which becomes 2 and prints "2억"; 110,000,000 likewise prints "1억".
                AchieveText02.text = "탭당 붓질 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveTapSum / 100000000)) + "억 달성";
            }
            else if (DataCtrl.dataCtrl.achieveTapSum >= 1000000000000 && DataCtrl.dataCtrl.achieveTapSum < 10000000000000000)
            {
                AchieveText02.text = "탭당 붓질 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveTapSum / 1000000000000)) + "조 달성";
            }

            // Gold per second also uses 만 (10^4) below 억. So 9,999 prints in plain won, while
            // 50,000 prints "5만원".
            if (DataCtrl.dataCtrl.achieveGoldPerSecSum < 10000)
            {
                AchieveText03.text = "초당 골드 " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveGoldPerSecSum) + "원 달성";
            }
            else if (DataCtrl.dataCtrl.achieveGoldPerSecSum >= 10000 && DataCtrl.dataCtrl.achieveGoldPerSecSum < 100000000)
            {
                // Unlike the other branches, this quotient has no int cast, so any fractional part
                // is left to the format string instead of being truncated.
                AchieveText03.text = "초당 골드 " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.achieveGoldPerSecSum / 10000)) + "만원 달성";
            }
            else if (DataCtrl.dataCtrl.achieveGoldPerSecSum >= 100000000 && DataCtrl.dataCtrl.achieveGoldPerSecSum < 1000000000000)
            {
                AchieveText03.text = "초당 골드 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveGoldPerSecSum / 100000000)) + "억원 달성";
            }
            else if (DataCtrl.dataCtrl.achieveGoldPerSecSum >= 1000000000000 && DataCtrl.dataCtrl.achieveGoldPerSecSum < 10000000000000000)
            {
                AchieveText03.text = "초당 골드 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveGoldPerSecSum / 1000000000000)) + "조원 달성";
            }

            // Brush-level threshold shown as a plain number, the same way as the player-level
            // line.
            AchieveText04.text = "붓 Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveBrushLv) + " 달성";

            // Below 10^8, income is always shown in 만 units, so 30,000,000 divided by 10^4 prints
            // "3,000만원".
            if (DataCtrl.dataCtrl.achieveIncomeSum < 100000000)
            {
                AchieveText05.text = "외주 총수입 " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveIncomeSum / 10000) + "만원 달성";
            }
            else if (DataCtrl.dataCtrl.achieveIncomeSum >= 100000000 && DataCtrl.dataCtrl.achieveIncomeSum < 1000000000000)
            {
                AchieveText05.text = "외주 총수입 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveIncomeSum / 100000000)) + "억원 달성";
            }
            else if (DataCtrl.dataCtrl.achieveIncomeSum >= 1000000000000 && DataCtrl.dataCtrl.achieveIncomeSum < 10000000000000000)
            {
                AchieveText05.text = "외주 총수입 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveIncomeSum / 1000000000000)) + "조원 달성";
            }
            else if (DataCtrl.dataCtrl.achieveIncomeSum >= 10000000000000000 && DataCtrl.dataCtrl.achieveIncomeSum < double.Parse("100000000000000000000"))
            {
                AchieveText05.text = "외주 총수입 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveIncomeSum / 10000000000000000)) + "경원 달성";
            }
            else if (DataCtrl.dataCtrl.achieveIncomeSum >= double.Parse("100000000000000000000") && DataCtrl.dataCtrl.achieveIncomeSum < double.Parse("1000000000000000000000000"))
            {
                AchieveText05.text = "외주 총수입 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveIncomeSum / double.Parse("100000000000000000000"))) + "해원 달성";
            }
            else if (DataCtrl.dataCtrl.achieveIncomeSum >= double.Parse("1000000000000000000000000") && DataCtrl.dataCtrl.achieveIncomeSum < double.Parse("10000000000000000000000000000"))
            {
                AchieveText05.text = "외주 총수입 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveIncomeSum / double.Parse("1000000000000000000000000"))) + "자원 달성";
            }
            else
            {
                // Catch-all for 10^28 and above, where everything is shown in 양 units; 3×10^28
                // prints "3양원".
                AchieveText05.text = "외주 총수입 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveIncomeSum / double.Parse("10000000000000000000000000000"))) + "양원 달성";
            }
            // Play time is counted in seconds. Under an hour it is shown in whole minutes (600
            // gives "10분"); otherwise it is shown in hours (18000 gives "5시간").
            if (DataCtrl.dataCtrl.achievePlayTime < 3600)
            {
                AchieveText06.text = "플레이시간 " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achievePlayTime / 60) + "분 달성";
            }
            else
            {

                AchieveText06.text = "플레이시간 " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achievePlayTime / 3600) + "시간 달성";
            }
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // The English text uses short-scale suffixes (K = 10^3, M = 10^6, B = 10^9, T =
            // 10^12). Its cut points therefore differ from the Korean branch for the same
            // threshold.
            NameText.text = "ACHIEVEMENT";

            Btn01Text.text = "    x3\nGet Reward";
            Btn02Text.text = "    x3\nGet Reward";
            Btn03Text.text = "    x3\nGet Reward";
            Btn04Text.text = "    x3\nGet Reward";
            Btn05Text.text = "    x3\nGet Reward";
            Btn06Text.text = "    x3\nGet Reward";

            AdBtn01Text.text = "    x10\nAd Reward";
            AdBtn02Text.text = "    x10\nAd Reward";
            AdBtn03Text.text = "    x10\nAd Reward";
            AdBtn04Text.text = "    x10\nAd Reward";
            AdBtn05Text.text = "    x10\nAd Reward";
            AdBtn06Text.text = "    x10\nAd Reward";

            AchieveText01.text = "Achieve painter Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveMyLv);

            // For example, a tap threshold of 110,000,000 lands in the M branch here and prints
            // "Achieve 110M per tab", while the Korean branch prints it as 1억.
            if (DataCtrl.dataCtrl.achieveTapSum < 1000)
            {
                AchieveText02.text = "Achieve " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveTapSum) + " per tab";
            }
            else if (DataCtrl.dataCtrl.achieveTapSum >= 1000 && DataCtrl.dataCtrl.achieveTapSum < 1000000)
            {
                // As in the Korean gold line, this quotient is not cast to int, so the format
                // string decides how any fraction is shown.
                AchieveText02.text = "Achieve " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.achieveTapSum / 1000)) + "K per tab";
            }
            else if (DataCtrl.dataCtrl.achieveTapSum >= 1000000 && DataCtrl.dataCtrl.achieveTapSum < 1000000000)
            {
                AchieveText02.text = "Achieve " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveTapSum / 1000000)) + "M per tab";
            }
            else if (DataCtrl.dataCtrl.achieveTapSum >= 1000000000 && DataCtrl.dataCtrl.achieveTapSum < 1000000000000)
            {
                AchieveText02.text = "Achieve " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveTapSum / 1000000000)) + "B per tab";
            }
            else if (DataCtrl.dataCtrl.achieveTapSum >= 1000000000000 && DataCtrl.dataCtrl.achieveTapSum < 1000000000000000)
            {
                AchieveText02.text = "Achieve " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveTapSum / 1000000000000)) + "T per tab";
            }

            if (DataCtrl.dataCtrl.achieveGoldPerSecSum < 1000)
            {
                AchieveText03.text = "Achieve Gold/sec " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveGoldPerSecSum);
            }
            else if (DataCtrl.dataCtrl.achieveGoldPerSecSum >= 1000 && DataCtrl.dataCtrl.achieveGoldPerSecSum < 1000000)
            {
                AchieveText03.text = "Achieve Gold/sec " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.achieveGoldPerSecSum / 1000)) + "K";
            }
            else if (DataCtrl.dataCtrl.achieveGoldPerSecSum >= 1000000 && DataCtrl.dataCtrl.achieveGoldPerSecSum < 1000000000)
            {
                AchieveText03.text = "Achieve Gold/sec " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveGoldPerSecSum / 1000000)) + "M";
            }
            else if (DataCtrl.dataCtrl.achieveGoldPerSecSum >= 1000000000 && DataCtrl.dataCtrl.achieveGoldPerSecSum < 1000000000000)
            {
                AchieveText03.text = "Achieve Gold/sec " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveGoldPerSecSum / 1000000000)) + "B";
            }
            else if (DataCtrl.dataCtrl.achieveGoldPerSecSum >= 1000000000000 && DataCtrl.dataCtrl.achieveGoldPerSecSum < 1000000000000000)
            {
                AchieveText03.text = "Achieve Gold/sec " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveGoldPerSecSum / 1000000000000)) + "T";
            }

            AchieveText04.text = "Achieve Brush Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveBrushLv);

            // Income adds further suffixes beyond T: P = 10^15, E = 10^18 and Z = 10^21. Values at
            // or above 10^21 all fall into the final Z branch.
            if (DataCtrl.dataCtrl.achieveIncomeSum < 1000)
            {
                AchieveText05.text = "Total paiting income " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveIncomeSum);
            }
            else if (DataCtrl.dataCtrl.achieveIncomeSum >= 1000 && DataCtrl.dataCtrl.achieveIncomeSum < 1000000)
            {
                AchieveText05.text = "Total paiting income " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveIncomeSum / 1000)) + "K";
            }
            else if (DataCtrl.dataCtrl.achieveIncomeSum >= 1000000 && DataCtrl.dataCtrl.achieveIncomeSum < 1000000000)
            {
                AchieveText05.text = "Total paiting income " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveIncomeSum / 1000000)) + "M";
            }
            else if (DataCtrl.dataCtrl.achieveIncomeSum >= 1000000000 && DataCtrl.dataCtrl.achieveIncomeSum < 1000000000000)
            {
                AchieveText05.text = "Total paiting income " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveIncomeSum / 1000000000)) + "B";
            }
            else if (DataCtrl.dataCtrl.achieveIncomeSum >= 1000000000000 && DataCtrl.dataCtrl.achieveIncomeSum < 1000000000000000)
            {
                AchieveText05.text = "Total paiting income " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveIncomeSum / 1000000000000)) + "T";
            }
            else if (DataCtrl.dataCtrl.achieveIncomeSum >= 1000000000000000 && DataCtrl.dataCtrl.achieveIncomeSum < 1000000000000000000)
            {
                AchieveText05.text = "Total paiting income " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveIncomeSum / 1000000000000000)) + "P";
            }
            else if (DataCtrl.dataCtrl.achieveIncomeSum >= 1000000000000000000 && DataCtrl.dataCtrl.achieveIncomeSum < double.Parse("1000000000000000000000"))
            {
                AchieveText05.text = "Total paiting income " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveIncomeSum / double.Parse("1000000000000000000"))) + "E";
            }
            else
            {
                AchieveText05.text = "Total paiting income " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.achieveIncomeSum / double.Parse("1000000000000000000000"))) + "Z";
            }

            // Same seconds-to-units rule as the Korean branch: 1800 prints "30min" and 36000
            // prints "10hrs".
            if (DataCtrl.dataCtrl.achievePlayTime < 3600)
            {
                AchieveText06.text = "Achieve playtime " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achievePlayTime / 60) + "min";
            }
            else
            {

                AchieveText06.text = "Achieve playtime " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achievePlayTime / 3600) + "hrs";
            }
        }
    }

    /// <summary>
    /// Tints each goal's two buttons light yellow-green when the current stat has reached its
    /// threshold and grey otherwise. Each test repeats the condition of the matching GetReward and
    /// GetAdsReward methods, so the tint shows whether a press will pay out. Changing a condition
    /// in one place needs the same change in the other two.
    /// </summary>
    public void UpdateBtnColor()
    {
        if (DataCtrl.dataCtrl.myLv >= DataCtrl.dataCtrl.achieveMyLv)
        {
            // Color channels are floats from 0 to 1. This tint works out to 210, 255 and 107 out
            // of 255, and the grey below to 206 in each channel.
            Btn01.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.4196079f);
            AdsBtn01.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.4196079f);
        }
        else
        {
            Btn01.GetComponent<Image>().color = new Color(0.8078432f, 0.8078432f, 0.8078432f);
            AdsBtn01.GetComponent<Image>().color = new Color(0.8078432f, 0.8078432f, 0.8078432f);
        }

        // The tap goal compares the full product of tapPower and the four buffs. For example, 100
        // × 2 × 1 × 1 × 1 = 200 meets a threshold of 200 but not one of 500.
        if (DataCtrl.dataCtrl.tapPower * DataCtrl.dataCtrl.reinforceBuff * DataCtrl.dataCtrl.costumeBuff * DataCtrl.dataCtrl.hairStyleBuff * DataCtrl.dataCtrl.packageBuff >= DataCtrl.dataCtrl.achieveTapSum)
        {
            Btn02.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.4196079f);
            AdsBtn02.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.4196079f);
        }
        else
        {
            Btn02.GetComponent<Image>().color = new Color(0.8078432f, 0.8078432f, 0.8078432f);
            AdsBtn02.GetComponent<Image>().color = new Color(0.8078432f, 0.8078432f, 0.8078432f);
        }

        // The gold-per-second goal is judged from petBuff × furnitureBuff × packageBuff alone;
        // tapPower plays no part in it.
        if (DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * DataCtrl.dataCtrl.packageBuff >= DataCtrl.dataCtrl.achieveGoldPerSecSum)
        {
            Btn03.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.4196079f);
            AdsBtn03.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.4196079f);
        }
        else
        {
            Btn03.GetComponent<Image>().color = new Color(0.8078432f, 0.8078432f, 0.8078432f);
            AdsBtn03.GetComponent<Image>().color = new Color(0.8078432f, 0.8078432f, 0.8078432f);
        }

        if (DataCtrl.dataCtrl.brushLv >= DataCtrl.dataCtrl.achieveBrushLv)
        {
            Btn04.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.4196079f);
            AdsBtn04.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.4196079f);
        }
        else
        {
            Btn04.GetComponent<Image>().color = new Color(0.8078432f, 0.8078432f, 0.8078432f);
            AdsBtn04.GetComponent<Image>().color = new Color(0.8078432f, 0.8078432f, 0.8078432f);
        }

        // Lifetime income against its threshold. The threshold grows fivefold per claim, so this
        // test stays false until incomeSum catches up again.
        if (DataCtrl.dataCtrl.incomeSum >= DataCtrl.dataCtrl.achieveIncomeSum)
        {
            Btn05.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.4196079f);
            AdsBtn05.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.4196079f);
        }
        else
        {
            Btn05.GetComponent<Image>().color = new Color(0.8078432f, 0.8078432f, 0.8078432f);
            AdsBtn05.GetComponent<Image>().color = new Color(0.8078432f, 0.8078432f, 0.8078432f);
        }

        // playTime is raised once a second by UpdatePlayTime, so this tint can flip on its own
        // without any player action.
        if (DataCtrl.dataCtrl.playTime >= DataCtrl.dataCtrl.achievePlayTime)
        {
            Btn06.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.4196079f);
            AdsBtn06.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.4196079f);
        }
        else
        {
            Btn06.GetComponent<Image>().color = new Color(0.8078432f, 0.8078432f, 0.8078432f);
            AdsBtn06.GetComponent<Image>().color = new Color(0.8078432f, 0.8078432f, 0.8078432f);
        }
    }

    /// <summary>
    /// Free level claim. When the goal is met, it adds 3 gems, raises the goal by 10 (for example
    /// 20 to 30), fires the gem animation trigger and plays the purchase sound; otherwise only the
    /// refusal sound plays. Because the goal rises at once, the next frame's UpdateBtnColor greys
    /// the buttons unless the level already clears the new goal.
    /// </summary>
    public void GetRewardMyLv()
    {
        if (DataCtrl.dataCtrl.myLv >= DataCtrl.dataCtrl.achieveMyLv)
        {
            DataCtrl.dataCtrl.gem += 3;
            DataCtrl.dataCtrl.achieveMyLv += 10;

            ClickScreen.clickScreen.GemImage.GetComponent<Animator>().SetTrigger("GemAni_t");
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Ad level claim. It adds no gems itself: it marks adsKind as 1, requests a rewarded video and
    /// raises the goal by 10 right away. The 10-gem payout is in GetAchieveReward under adsKind 1.
    /// </summary>
    public void GetAdsRewardMyLv()
    {
        if (DataCtrl.dataCtrl.myLv >= DataCtrl.dataCtrl.achieveMyLv)
        {
            // Set before the video is requested so that any reward path reading adsKind, such as
            // GetAchieveReward or ShowUnityAds, picks the achievement case.
            DataCtrl.dataCtrl.adsKind = 1;
            AdmobScript_RewardVideo.admobScript_RewardVideo.OnBtnViewAdClicked();
            DataCtrl.dataCtrl.achieveMyLv += 10;
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Free tap-power claim. It adds 3 gems and moves the threshold one step along a fixed ladder
    /// from 100 up to 100,000,000. From 10^8 on, it raises the threshold by 10% per claim instead.
    /// </summary>
    public void GetRewardTapSum()
    {
        if (DataCtrl.dataCtrl.tapPower * DataCtrl.dataCtrl.reinforceBuff * DataCtrl.dataCtrl.costumeBuff * DataCtrl.dataCtrl.hairStyleBuff *  DataCtrl.dataCtrl.packageBuff >= DataCtrl.dataCtrl.achieveTapSum)
        {
            DataCtrl.dataCtrl.gem += 3;
            if (DataCtrl.dataCtrl.achieveTapSum < 100000000)
            {
                // The switch matches exact whole values after an int cast, so the threshold has to
                // sit on one of these ladder values. A value between steps matches no case and
                // stays where it is, although the gems are still added.
                switch ((int)DataCtrl.dataCtrl.achieveTapSum)
                {
                    case 100:
                        DataCtrl.dataCtrl.achieveTapSum = 500;
                        break;
                    case 500:
                        DataCtrl.dataCtrl.achieveTapSum = 1000;
                        break;
                    case 1000:
                        DataCtrl.dataCtrl.achieveTapSum = 2000;
                        break;
                    case 2000:
                        DataCtrl.dataCtrl.achieveTapSum = 5000;
                        break;
                    case 5000:
                        DataCtrl.dataCtrl.achieveTapSum = 10000;
                        break;
                    case 10000:
                        DataCtrl.dataCtrl.achieveTapSum = 50000;
                        break;
                    case 50000:
                        DataCtrl.dataCtrl.achieveTapSum = 100000;
                        break;
                    case 100000:
                        DataCtrl.dataCtrl.achieveTapSum = 200000;
                        break;
                    case 200000:
                        DataCtrl.dataCtrl.achieveTapSum = 500000;
                        break;
                    case 500000:
                        DataCtrl.dataCtrl.achieveTapSum = 1000000;
                        break;
                    case 1000000:
                        DataCtrl.dataCtrl.achieveTapSum = 2000000;
                        break;
                    case 2000000:
                        DataCtrl.dataCtrl.achieveTapSum = 3000000;
                        break;
                    case 3000000:
                        DataCtrl.dataCtrl.achieveTapSum = 5000000;
                        break;
                    case 5000000:
                        DataCtrl.dataCtrl.achieveTapSum = 10000000;
                        break;
                    case 10000000:
                        DataCtrl.dataCtrl.achieveTapSum = 20000000;
                        break;
                    case 20000000:
                        DataCtrl.dataCtrl.achieveTapSum = 50000000;
                        break;
                    case 50000000:
                        DataCtrl.dataCtrl.achieveTapSum = 100000000;
                        break;
                }
            }
            else if (DataCtrl.dataCtrl.achieveTapSum >= 100000000)
            {
                // Past 10^8 the growth is geometric: 100,000,000 becomes 110,000,000, then
                // 121,000,000.
                DataCtrl.dataCtrl.achieveTapSum *= 1.1f;
            }
                // The animation and purchase sound play only on a successful claim; a failed claim
                // gets the refusal sound instead.
                ClickScreen.clickScreen.GemImage.GetComponent<Animator>().SetTrigger("GemAni_t");
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Same condition and ladder as GetRewardTapSum, but instead of gems it sets adsKind to 1 and
    /// requests a rewarded video. The two copies of the ladder have to stay identical for free and
    /// ad claims to advance the goal alike.
    /// </summary>
    public void GetAdsRewardTapSum()
    {
        if (DataCtrl.dataCtrl.tapPower * DataCtrl.dataCtrl.reinforceBuff * DataCtrl.dataCtrl.costumeBuff * DataCtrl.dataCtrl.hairStyleBuff * DataCtrl.dataCtrl.packageBuff  >= DataCtrl.dataCtrl.achieveTapSum)
        {
            DataCtrl.dataCtrl.adsKind = 1;
            AdmobScript_RewardVideo.admobScript_RewardVideo.OnBtnViewAdClicked();
            if (DataCtrl.dataCtrl.achieveTapSum < 100000000)
            {
                switch ((int)DataCtrl.dataCtrl.achieveTapSum)
                {
                    case 100:
                        DataCtrl.dataCtrl.achieveTapSum = 500;
                        break;
                    case 500:
                        DataCtrl.dataCtrl.achieveTapSum = 1000;
                        break;
                    case 1000:
                        DataCtrl.dataCtrl.achieveTapSum = 2000;
                        break;
                    case 2000:
                        DataCtrl.dataCtrl.achieveTapSum = 5000;
                        break;
                    case 5000:
                        DataCtrl.dataCtrl.achieveTapSum = 10000;
                        break;
                    case 10000:
                        DataCtrl.dataCtrl.achieveTapSum = 50000;
                        break;
                    case 50000:
                        DataCtrl.dataCtrl.achieveTapSum = 100000;
                        break;
                    case 100000:
                        DataCtrl.dataCtrl.achieveTapSum = 200000;
                        break;
                    case 200000:
                        DataCtrl.dataCtrl.achieveTapSum = 500000;
                        break;
                    case 500000:
                        DataCtrl.dataCtrl.achieveTapSum = 1000000;
                        break;
                    case 1000000:
                        DataCtrl.dataCtrl.achieveTapSum = 2000000;
                        break;
                    case 2000000:
                        DataCtrl.dataCtrl.achieveTapSum = 3000000;
                        break;
                    case 3000000:
                        DataCtrl.dataCtrl.achieveTapSum = 5000000;
                        break;
                    case 5000000:
                        DataCtrl.dataCtrl.achieveTapSum = 10000000;
                        break;
                    case 10000000:
                        DataCtrl.dataCtrl.achieveTapSum = 20000000;
                        break;
                    case 20000000:
                        DataCtrl.dataCtrl.achieveTapSum = 50000000;
                        break;
                    case 50000000:
                        DataCtrl.dataCtrl.achieveTapSum = 100000000;
                        break;
                }
            }
            else if (DataCtrl.dataCtrl.achieveTapSum >= 100000000)
            {
                DataCtrl.dataCtrl.achieveTapSum *= 1.1f;
            }
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Free gold-per-second claim. It adds 3 gems and steps the threshold along its own ladder,
    /// 1,000, 5,000, 10,000 and so on up to 500,000,000. After that it multiplies the threshold by
    /// 1.5 per claim.
    /// </summary>
    public void GetRewardGoldPerSecSum()
    {
        if (DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * DataCtrl.dataCtrl.packageBuff >= DataCtrl.dataCtrl.achieveGoldPerSecSum)
        {
            DataCtrl.dataCtrl.gem += 3;
            // This ladder ends at 500,000,000, so this bound, not 10^8 as for tap power, decides
            // when growth switches to multiplication. The int cast in the switch is exact for
            // every value here, because all of them are well inside int range.
            if (DataCtrl.dataCtrl.achieveGoldPerSecSum < 500000000)
            {
                switch ((int)DataCtrl.dataCtrl.achieveGoldPerSecSum)
                {
                    case 1000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 5000;
                        break;
                    case 5000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 10000;
                        break;
                    case 10000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 50000;
                        break;
                    case 50000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 100000;
                        break;
                    case 100000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 300000;
                        break;
                    case 300000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 500000;
                        break;
                    case 500000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 1000000;
                        break;
                    case 1000000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 5000000;
                        break;
                    case 5000000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 10000000;
                        break;
                    case 10000000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 30000000;
                        break;
                    case 30000000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 100000000;
                        break;
                    case 100000000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 500000000;
                        break;
                }
            }
            else if (DataCtrl.dataCtrl.achieveGoldPerSecSum >= 500000000)
            {
                // 500,000,000 becomes 750,000,000, then 1,125,000,000.
                DataCtrl.dataCtrl.achieveGoldPerSecSum *= 1.5f;
            }

            ClickScreen.clickScreen.GemImage.GetComponent<Animator>().SetTrigger("GemAni_t");
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Ad version of the gold-per-second claim. It shares the condition and ladder and requests a
    /// rewarded video with adsKind 1 instead of adding gems.
    /// </summary>
    public void GetAdsRewardGoldPerSecSum()
    {
        if (DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * DataCtrl.dataCtrl.packageBuff >= DataCtrl.dataCtrl.achieveGoldPerSecSum)
        {
            DataCtrl.dataCtrl.adsKind = 1;
            AdmobScript_RewardVideo.admobScript_RewardVideo.OnBtnViewAdClicked();
            if (DataCtrl.dataCtrl.achieveGoldPerSecSum < 500000000)
            {
                switch ((int)DataCtrl.dataCtrl.achieveGoldPerSecSum)
                {
                    case 1000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 5000;
                        break;
                    case 5000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 10000;
                        break;
                    case 10000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 50000;
                        break;
                    case 50000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 100000;
                        break;
                    case 100000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 300000;
                        break;
                    case 300000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 500000;
                        break;
                    case 500000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 1000000;
                        break;
                    case 1000000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 5000000;
                        break;
                    case 5000000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 10000000;
                        break;
                    case 10000000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 30000000;
                        break;
                    case 30000000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 100000000;
                        break;
                    case 100000000:
                        DataCtrl.dataCtrl.achieveGoldPerSecSum = 500000000;
                        break;
                }
            }
            else if (DataCtrl.dataCtrl.achieveGoldPerSecSum >= 500000000)
            {
                DataCtrl.dataCtrl.achieveGoldPerSecSum *= 1.5f;
            }
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Free brush claim. It adds 3 gems and raises the brush-level goal by 5, so a goal of 10
    /// becomes 15.
    /// </summary>
    public void GetRewardBrushLv()
    {
        if (DataCtrl.dataCtrl.brushLv >= DataCtrl.dataCtrl.achieveBrushLv)
        {
            DataCtrl.dataCtrl.gem += 3;
            DataCtrl.dataCtrl.achieveBrushLv += 5;

            ClickScreen.clickScreen.GemImage.GetComponent<Animator>().SetTrigger("GemAni_t");
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Ad brush claim: adsKind 1, a video request, and the same +5 step applied immediately.
    /// </summary>
    public void GetAdsRewardBrushLv()
    {
        if (DataCtrl.dataCtrl.brushLv >= DataCtrl.dataCtrl.achieveBrushLv)
        {
            DataCtrl.dataCtrl.adsKind = 1;
            AdmobScript_RewardVideo.admobScript_RewardVideo.OnBtnViewAdClicked();
            DataCtrl.dataCtrl.achieveBrushLv += 5;
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Free income claim. It adds 3 gems and multiplies the goal by 5, so 1,000,000 becomes
    /// 5,000,000 and then 25,000,000. A goal of 0 stays 0 under this step.
    /// </summary>
    public void GetRewardIncomeSum()
    {
        if (DataCtrl.dataCtrl.incomeSum >= DataCtrl.dataCtrl.achieveIncomeSum)
        {
            DataCtrl.dataCtrl.gem += 3;
            DataCtrl.dataCtrl.achieveIncomeSum *= 5;

            ClickScreen.clickScreen.GemImage.GetComponent<Animator>().SetTrigger("GemAni_t");
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Ad income claim: adsKind 1, a video request, and the same fivefold step applied immediately.
    /// </summary>
    public void GetAdsRewardIncomeSum()
    {
        if (DataCtrl.dataCtrl.incomeSum >= DataCtrl.dataCtrl.achieveIncomeSum)
        {
            DataCtrl.dataCtrl.adsKind = 1;
            AdmobScript_RewardVideo.admobScript_RewardVideo.OnBtnViewAdClicked();
            DataCtrl.dataCtrl.achieveIncomeSum *= 5;
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Free play-time claim. The goal steps through 600, 1,800, 3,600, 18,000 and 36,000 seconds
    /// (10 minutes, 30 minutes, 1 hour, 5 hours, 10 hours), and then grows by 36,000 seconds per
    /// claim.
    /// </summary>
    public void GetRewardPlayTime()
    {
        if (DataCtrl.dataCtrl.playTime >= DataCtrl.dataCtrl.achievePlayTime)
        {
            DataCtrl.dataCtrl.gem += 3;
            // The ladder ends at exactly 36,000, which is also the first value handled by the
            // additive branch below. So 18,000 steps to 36,000, and the next claim moves it to
            // 72,000.
            if (DataCtrl.dataCtrl.achievePlayTime < 36000)
            {
                switch ((int)DataCtrl.dataCtrl.achievePlayTime)
                {
                    case 600:
                        DataCtrl.dataCtrl.achievePlayTime = 1800;
                        break;
                    case 1800:
                        DataCtrl.dataCtrl.achievePlayTime = 3600;
                        break;
                    case 3600:
                        DataCtrl.dataCtrl.achievePlayTime = 18000;
                        break;
                    case 18000:
                        DataCtrl.dataCtrl.achievePlayTime = 36000;
                        break;
                }
            }
            else
            {
                // 36,000 becomes 72,000, then 108,000, which the labels show as 20 and 30 hours.
                DataCtrl.dataCtrl.achievePlayTime += 36000;
            }

            ClickScreen.clickScreen.GemImage.GetComponent<Animator>().SetTrigger("GemAni_t");
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Ad play-time claim. It uses the same ladder and additive step, applied right after the video
    /// request, with adsKind set to 1.
    /// </summary>
    public void GetAdsRewardPlayTime()
    {
        if (DataCtrl.dataCtrl.playTime >= DataCtrl.dataCtrl.achievePlayTime)
        {
            DataCtrl.dataCtrl.adsKind = 1;
            AdmobScript_RewardVideo.admobScript_RewardVideo.OnBtnViewAdClicked();
            if (DataCtrl.dataCtrl.achievePlayTime < 36000)
            {
                switch ((int)DataCtrl.dataCtrl.achievePlayTime)
                {
                    case 600:
                        DataCtrl.dataCtrl.achievePlayTime = 1800;
                        break;
                    case 1800:
                        DataCtrl.dataCtrl.achievePlayTime = 3600;
                        break;
                    case 3600:
                        DataCtrl.dataCtrl.achievePlayTime = 18000;
                        break;
                    case 18000:
                        DataCtrl.dataCtrl.achievePlayTime = 36000;
                        break;
                }
            }
            else
            {
                DataCtrl.dataCtrl.achievePlayTime += 36000;
            }
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Pays the ad reward selected by adsKind. A value of 1, set by every ad claim here, adds 10
    /// gems; a value of 2 hands off to AdsRewardManager.WatchAds; any other value pays nothing. The
    /// gem animation and purchase sound play in every case.
    /// </summary>
    public void GetAchieveReward()
    {
        switch (DataCtrl.dataCtrl.adsKind)
        {
            case 1:
                DataCtrl.dataCtrl.gem += 10;
                break;
            case 2:
                AdsRewardManager.adsRewardManager.WatchAds();
                break;
        }

        ClickScreen.clickScreen.GemImage.GetComponent<Animator>().SetTrigger("GemAni_t");
        AudioManager.audioManager.btnPurchaseEffectPlay();
    }
    /// <summary>
    /// Chooses the Unity Ads placement by adsKind. A value of 1 shows the achievement rewarded ad,
    /// 2 shows the general rewarded ad, and any other value shows nothing.
    /// </summary>
    public void ShowUnityAds()
    {
        switch (DataCtrl.dataCtrl.adsKind)
        {
            case 1:
                UnityAdsManager.unityAdsManager.ShowAchieveRewardedAd();
                break;
            case 2:
                UnityAdsManager.unityAdsManager.ShowRewardedAd();
                break;
        }
    }
    /// <summary>
    /// Counts play time in seconds. Each run adds 1 to playTime, waits one second, then starts a
    /// fresh copy of itself and ends, so one copy is active at a time. WaitForSeconds follows
    /// Time.timeScale, so setting the time scale to 0 also stops the count.
    /// </summary>
    IEnumerator UpdatePlayTime()
    {
        // The increment comes before the wait, so playTime gains its first second as soon as Start
        // runs.
        DataCtrl.dataCtrl.playTime++;
        yield return new WaitForSeconds(1);
        StartCoroutine("UpdatePlayTime");
    }
    // Update is called once per frame
    void Update()
    {
        // Both refreshes run every frame, so a claim, a language switch or a change in stats
        // appears on the next frame without any event wiring.
        UpdateAchieveText();
        // The text refresh writes only Text components and the color refresh writes only Image
        // colors, so the order of these two calls does not change the result.
        UpdateBtnColor();
    }
}
