/*
 * Runs the rewarded-ad flow and its cooldown. AdmobAds marks the ad kind as 2 and hands off to the
 * video script. WatchAds opens the result panel, rolls a gem reward and restarts a 180-second
 * cooldown; CloseAds restarts the cooldown without a reward. GetRewardBtn pays out the amount from
 * the latest roll. The cooldown is stored in DataCtrl.RewardAdsCoolTime and counted down once per
 * second by a coroutine, while Update redraws the timer, button alpha and localized texts every
 * frame.
 */
using UnityEngine;

using System.Collections;
using System.Collections.Generic; // HashSet, List
using System;
using UnityEngine.UI;

public class AdsRewardManager : MonoBehaviour
{
    [HideInInspector]
    public static AdsRewardManager adsRewardManager;

    public GameObject AdsRewardBtn;
    public Text AdsRewardResultText;
    public Text CoolTimeText;

    public GameObject AdsRewardResultPanel;

    public Text AdsInfoText;
    public Text AdsBtnText;
    public Text AdsResultBtnText;

    private int gemReward;


    private void Awake()
    {
        adsRewardManager = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        // The coroutine is started by its string name so that StopCoroutine with the same string
        // can stop it later. It also resumes any cooldown already held in DataCtrl.
        StartCoroutine("RewardAdsCoolTimeCount");
    }

    private IEnumerator RewardAdsCoolTimeCount()
    {
        // Each pass removes one second; once the value reaches 0 the loop ends and the button
        // returns to full alpha.
        while (DataCtrl.dataCtrl.RewardAdsCoolTime > 0)
        {
            DataCtrl.dataCtrl.RewardAdsCoolTime--;
            yield return new WaitForSeconds(1f);
        }
        StopCoroutine("RewardAdsCoolTimeCount");
    }

    public void AdmobAds()
    {
        #region Android&IOS
        DataCtrl.dataCtrl.adsKind = 2;
        AdmobScript_RewardVideo.admobScript_RewardVideo.OnBtnViewAdClicked();
        #endregion
    }

    public void WatchAds()
    {
        PanelOnOffManager.panelOnOffManaer.AllPanelOff();
        AdsRewardResultPanel.SetActive(true);
        Result();
        DataCtrl.dataCtrl.RewardAdsCoolTime = 180;
        // The old countdown is stopped before a new one starts, so only one instance decrements;
        // two would count down twice per second.
        StopCoroutine("RewardAdsCoolTimeCount");
        StartCoroutine("RewardAdsCoolTimeCount");
        AudioManager.audioManager.btnClick02EffectPlay();
    }

    public void CloseAds()
    {
        PanelOnOffManager.panelOnOffManaer.AllPanelOff();
        DataCtrl.dataCtrl.RewardAdsCoolTime = 180;
        StopCoroutine("RewardAdsCoolTimeCount");
        StartCoroutine("RewardAdsCoolTimeCount");
        AudioManager.audioManager.btnNoEffectPlay();
    }

    private void Result()
    {
        // Every branch below overwrites this default of 3.
        gemReward = 3;

        // The integer Random.Range excludes its maximum, so this yields 1 to 100 inclusive.
        int randomResult = UnityEngine.Random.Range(1, 101);

        // The tiers are 49%, 20%, 15%, 10%, 3% and 3%. For example, a roll of 72 falls in the
        // third tier and gives Range(11, 16), which is 11 to 15 gems.
        if (randomResult < 50) // random = 1 ~ 49
        {
            gemReward = UnityEngine.Random.Range(3, 6);
        }
        else if (randomResult < 70) // random = 50 ~ 69
        {
            gemReward = UnityEngine.Random.Range(6, 11);
        }
        else if (randomResult < 85) // random = 70 ~ 84
        {
            gemReward = UnityEngine.Random.Range(11, 16);
        }
        else if (randomResult < 95) // random = 85 ~ 94
        {
            gemReward = UnityEngine.Random.Range(16, 21);
        }
        else if (randomResult < 98) // random = 95 ~ 97
        {
            gemReward = UnityEngine.Random.Range(21, 27);
        }
        else // random = 98 ~ 100
        {
            gemReward = UnityEngine.Random.Range(27, 31);
        }

        // For a language value other than 1 or 2, the texts keep whatever they showed before.
        if (DataCtrl.dataCtrl.LanguageSetting == 1) // 한국어
        {
            AdsRewardResultText.text = gemReward + "개를 얻었습니다.";
            AdsResultBtnText.text = "보상받기";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2) // 영어
        {
            AdsRewardResultText.text = gemReward + " gems were given.";
            AdsResultBtnText.text = "OK";
        }
    }

    private void UpdateCoolTimeText()
    {
        if (DataCtrl.dataCtrl.RewardAdsCoolTime > 0)
        {
            // Minutes and zero-padded seconds: 125 shows as "2:05".
            CoolTimeText.text = DataCtrl.dataCtrl.RewardAdsCoolTime / 60 + ":" + (DataCtrl.dataCtrl.RewardAdsCoolTime % 60).ToString("00");
            // Alpha 100/255 (about 0.39) dims the button while the cooldown runs.
            AdsRewardBtn.GetComponent<Image>().color = new Color(1f, 1f, 1f, 100f / 255f);
        }
        else
        {
            CoolTimeText.text = string.Empty;
            AdsRewardBtn.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
    }

    public void GetRewardBtn()
    {
        // This adds the amount from the most recent Result call, so Result must run before it.
        DataCtrl.dataCtrl.gem += gemReward;
        AdsRewardResultPanel.SetActive(false);
        ClickScreen.clickScreen.GemImage.GetComponent<Animator>().SetTrigger("GemAni_t");
        AudioManager.audioManager.btnPurchaseEffectPlay();
    }

    private void UpdateLanguageText()
    {
        // The texts are only rewritten while the ad reward panel is visible.
        if (PanelOnOffManager.panelOnOffManaer.AdsRewardPanel.activeSelf)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1) // 한국어
            {
                AdsInfoText.text = "짧은 광고 시청 후\n      3개~30개 랜덤보상";
                AdsBtnText.text = "도전하기";
            }
            else if (DataCtrl.dataCtrl.LanguageSetting == 2) // 영어
            {
                AdsInfoText.text = "After watching short ad\n          3~30 random gems.";
                AdsBtnText.text = "Watch Ad";
            }
        }
    }


    void Update()
    {
        UpdateCoolTimeText();
        UpdateLanguageText();
    }
}
