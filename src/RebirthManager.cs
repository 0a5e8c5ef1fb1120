/*
 * Handles rebirth, which resets most progress values in DataCtrl.dataCtrl and counts the rebirths.
 * OpenRebirthPanel checks the rebirth count and level before showing the confirm panel. RebirthBtn
 * performs the reset and then, through timed Invoke calls, opens the result panel and enables its
 * button. While either panel is active, Update rewrites its texts every frame in the language
 * chosen by LanguageSetting.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class RebirthManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake so other scripts can reach this component. If several instances exist, the last
    /// one to wake is stored.
    /// </summary>
    public static RebirthManager rebirthManager;

    // 환생 패널
    public GameObject RebirthPanel;
    public Text RebirthInfoText;
    public Text RebirthBtnText;
    public Text RebirthCancleText;

    // 환생 완료 패널
    public GameObject RebirthResultPanel;
    public GameObject RebirthResultBtn;
    public Text RebirthResultInfoText;
    public Text RebirthResultBtnText;

    private void Awake()
    {
        // RebirthManager 인스턴스 생성
        rebirthManager = this;
    }

    // Rebirth 메소드
    public void OpenRebirthPanel()
    {
        // The count limit is tested before the level, so after 10 rebirths the count message is
        // shown whatever the level.
        if (DataCtrl.dataCtrl.rebirthCount < 10)
        {
            if (DataCtrl.dataCtrl.myLv >= DataCtrl.dataCtrl.rebirthAvailableLv)
            {
                RebirthPanel.SetActive(true);
                AudioManager.audioManager.btnClickEffectPlay();
            }
            else
            {
                MessageManager.messaggeManager.MessageRebirthPanel();
                AudioManager.audioManager.btnNoEffectPlay();
            }
        }
        else
        {
            MessageManager.messaggeManager.MessageRebirthCount();
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Does not check rebirthCount or the level itself; those checks happen only in
    /// OpenRebirthPanel.
    /// </summary>
    public void RebirthBtn()
    {
        // RebirthCount 증가
        DataCtrl.dataCtrl.rebirthCount++;

        // rebirthAvailableLv 증가
        if (DataCtrl.dataCtrl.rebirthAvailableLv < 1000)
        {
            // Grows by 100 per rebirth only while below 1000. A value of 900 becomes 1000 and then
            // stops, and a value of 950 becomes 1050 and stops.
            DataCtrl.dataCtrl.rebirthAvailableLv = DataCtrl.dataCtrl.rebirthAvailableLv + 100;
        }

        // myLv 초기화
        DataCtrl.dataCtrl.myLv = 1;

        // 의상 초기화
        DataCtrl.dataCtrl.costumeLv = 0;
        DataCtrl.dataCtrl.isCostume = 0;

        // 헤어스타일 초기화
        DataCtrl.dataCtrl.hairStyleLv = 0;
        DataCtrl.dataCtrl.hairStyle = 0;

        // 펫 초기화
        DataCtrl.dataCtrl.petLv = 0;
        DataCtrl.dataCtrl.isPet = 0;
        ClickScreen.clickScreen.ChangePet();

        // 가구 초기화
        DataCtrl.dataCtrl.furnitureLv = 0;
        ClickScreen.clickScreen.FurnitureImgaeChange();

        // 아웃소싱명화 초기화
        DataCtrl.dataCtrl.outsourcingLv = 1;
        // With isOutsourcing set to 1 and pictureCurrentHp set to 0, PictureManager loads the
        // Pic01 sprite set and shows its lowest stage on the next frame.
        DataCtrl.dataCtrl.isOutsourcing = 1;
        DataCtrl.dataCtrl.outsourcingReward = 100;
        DataCtrl.dataCtrl.pictureCurrentHp = 0;

        // 붓 레벨 초기화
        DataCtrl.dataCtrl.brushLv = 1;
        DataCtrl.dataCtrl.reinforceProbability = 900;
        DataCtrl.dataCtrl.reinforcePlusNum = 0.2f;

        // 소지금 초기화
        DataCtrl.dataCtrl.gold = 0;
        DataCtrl.dataCtrl.incomeSum = 0;

        // 터치 당 획득량 초기화
        DataCtrl.dataCtrl.tapUpgradeCost = 100;
        DataCtrl.dataCtrl.tapUpgradeCostPow = 100;

        // 업적 초기화
        DataCtrl.dataCtrl.achieveMyLv = 50;
        DataCtrl.dataCtrl.achieveTapSum = 100;
        DataCtrl.dataCtrl.achieveGoldPerSecSum = 1000;
        DataCtrl.dataCtrl.achieveBrushLv = 10;
        DataCtrl.dataCtrl.achieveIncomeSum = 10000;

        AudioManager.audioManager.EffectRefineSuccessPlay();
        RebirthPanel.SetActive(false);
        // Invoke finds the method by its name string, so renaming OpenRebirthResultPanel requires
        // changing this string too. The result panel opens 3 seconds after the confirm panel
        // closes.
        Invoke("OpenRebirthResultPanel", 3f);
        
    }

    void OpenRebirthResultPanel()
    {
        RebirthResultPanel.SetActive(true);
        RebirthResultBtn.SetActive(false);
        // The confirm button is hidden when the panel opens and appears one second later through
        // RebirthResultBtnOn.
        Invoke("RebirthResultBtnOn", 1f);
    }

    public void RebirtCancle()
    {
        RebirthPanel.SetActive(false);
        AudioManager.audioManager.btnClickEffectPlay();
    }

    void RebirthResultBtnOn()
    {
        RebirthResultBtn.SetActive(true);
    }

    public void RebirtResultOk()
    {
        RebirthResultPanel.SetActive(false);
        AudioManager.audioManager.btnClickEffectPlay();
    }

    void UpdateRebirthPanelText()
    {
        // Value 1 selects Korean and 2 selects English. Any other value leaves the texts as they
        // are.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            RebirthInfoText.text = "환생을 하면 <기본탭당붓질 + 붓강화버프 + 보석소지량> 이외의 모든 수치가 초기화됩니다. 환생을 통해 더욱 빠르게 성장시켜보세요!\n(유료 아이템은 계속 유지됩니다)";
            RebirthBtnText.text = "환생하기";
            RebirthCancleText.text = "취소";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            RebirthInfoText.text = "When you rebirth, all values other than <Basic Tab + Brush refine buff + Gem> are initialized.\nGrow faster through rebirth.\n(One-Time purchase items will be maintained)";
            RebirthBtnText.text = "Rebirth";
            RebirthCancleText.text = "Cancle";
        }
    }

    void UpdateRebirthResultPanelText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // The message is built from rebirthCount as updated by RebirthBtn, so after the first
            // rebirth it reads 1.
            RebirthResultInfoText.text = DataCtrl.dataCtrl.rebirthCount + "번째 환생을 축하합니다!\n당신의 기본 능력이 전보다 훨씬 강해졌습니다.\n이제 더욱 빠르게 성장해보세요!";
            RebirthResultBtnText.text = "확인";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // The English ordinal suffix is chosen by count: 1st, 2nd and 3rd are special cases
            // and every other count gets "th", so 4 becomes "4th".
            if (DataCtrl.dataCtrl.rebirthCount == 1)
            {
                RebirthResultInfoText.text = "Congratulations on 1st rebirth!\nYour basic abilities are much stronger than ever.\nGrow faster now!";
            }
            else if (DataCtrl.dataCtrl.rebirthCount == 2)
            {
                RebirthResultInfoText.text = "Congratulations on 2nd rebirth!\nYour basic abilities are much stronger than ever.\nGrow faster now!";
            }
            else if (DataCtrl.dataCtrl.rebirthCount == 3)
            {
                RebirthResultInfoText.text = "Congratulations on 3rd rebirth!\nYour basic abilities are much stronger than ever.\nGrow faster now!";
            }
            else
            {
                RebirthResultInfoText.text = "Congratulations on " + DataCtrl.dataCtrl.rebirthCount + "th rebirth!\nYour basic abilities are much stronger than ever.\nGrow faster now!";
            }

            RebirthResultBtnText.text = "OK";
        }
    }

    /// <summary>
    /// The texts are rewritten every frame only while their panel is active, so a language change
    /// applies at once to an open panel.
    /// </summary>
    void Update()
    {
        if (RebirthPanel.activeSelf)
        {
            UpdateRebirthPanelText();
        }

        if(RebirthResultPanel.activeSelf)
        {
            UpdateRebirthResultPanelText();
        }
    }

}
