/*
 * Drives the options panel: music and effect toggles, the screen-shake toggle, language choice,
 * cloud save and load panels, external links, manual save and the exit dialog. Settings live in
 * DataCtrl.dataCtrl as 0/1 integers (isBGM, isEffectSound, isShaking) and 1/2 for LanguageSetting.
 * The toggle handlers flip those values and swap icons. Update rewrites the panel labels every
 * frame while PanelOnOffManager's OptionPanel is active, so a language or shake change shows on
 * the next frame. Start matches the sound icons to the stored values, and most handlers play a
 * click through AudioManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class OptionManager : MonoBehaviour
{
    /// <summary>
    /// Static handle assigned in Awake for use by other scripts.
    /// </summary>
    public static OptionManager optionManager;

    /// <summary>
    /// Labels rewritten every frame by UpdateOptionLanguageText while the option panel is open.
    /// </summary>
    public Text NameText;
    public Text BgmText;
    public Text SoundEffectText;
    public Text CafeText;
    public Text RatingText;
    public Text UpdateHistoryText;
    public Text ManualSaveText;
    public Text ManualSaveInfoText;
    public Text ExitText;
    public Text LanguageText;

    /// <summary>
    /// Exit-dialog labels, set by UpdateExitLanguageText only while ExitPanel is active.
    /// </summary>
    public Text ExitInfoText;
    public Text ExitBtnText;
    public Text CancleBtnText;

    public GameObject BgmBtnImage;
    public GameObject EffectSoundBtnImage;

    public GameObject ExitPanel;

    public GameObject CloudSavePanel;
    public GameObject CloudLoadPanel;

    public Text shakeBtnText;

    void Awake()
    {
        optionManager = this;
    }

    // Use this for initialization
    void Start ()
    {
        // UpdateShakeBtnText acts only while the option panel is active. At startup it may do
        // nothing, and Update applies it once the panel opens.
        CheckTextWhenStart();
        UpdateShakeBtnText();
    }

    void CheckTextWhenStart()
    {
        // Values other than 0 and 1 leave the sprite as it was set in the scene.
        if (DataCtrl.dataCtrl.isBGM == 0)
        {
            // Resources.Load returns null for a name not found under a Resources folder, which
            // clears the button's sprite.
            BgmBtnImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_icon_volume_mute");
        }
        else if (DataCtrl.dataCtrl.isBGM == 1)
        {
            BgmBtnImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_icon_volume");
        }

        if (DataCtrl.dataCtrl.isEffectSound == 0)
        {
            EffectSoundBtnImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_icon_volume_mute");
        }
        else if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            EffectSoundBtnImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_icon_volume");
        }
    }

    public void BGMOnOffBtn()
    {
        if (DataCtrl.dataCtrl.isBGM == 0)
        {
            DataCtrl.dataCtrl.isBGM = 1;
            BgmBtnImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_icon_volume");

            // The track started depends on the fever state. In fever, the idle track is started
            // and paused at once, and then the fever track plays.
            if (DataCtrl.dataCtrl.isFever == 0)
            {
                AudioManager.audioManager.AudioIdlePlay();
            }
            else if (DataCtrl.dataCtrl.isFever == 1)
            {
                AudioManager.audioManager.AudioIdlePlay();
                AudioManager.audioManager.AudioIdlePause();
                AudioManager.audioManager.AudioFeverPlay();
            }
        }
        else if (DataCtrl.dataCtrl.isBGM == 1)
        {
            DataCtrl.dataCtrl.isBGM = 0;
            BgmBtnImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_icon_volume_mute");
            // Turning music off stops both tracks, whichever one was playing.
            AudioManager.audioManager.AudioIdleStop();
            AudioManager.audioManager.AudioFeverStop();
        }

        AudioManager.audioManager.btnClick02EffectPlay();
    }

    public void EffectSoundOnOffBtn()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 0)
        {
            DataCtrl.dataCtrl.isEffectSound = 1;
            EffectSoundBtnImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_icon_volume");
        }
        else if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            DataCtrl.dataCtrl.isEffectSound = 0;
            EffectSoundBtnImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_icon_volume_mute");
        }

        AudioManager.audioManager.btnClick02EffectPlay();
    }

    public void SaveBtn()
    {
        CloudSavePanel.SetActive(true);
        AudioManager.audioManager.btnClick02EffectPlay();
    }

    public void LoadBtn()
    {
        CloudLoadPanel.SetActive(true);
        AudioManager.audioManager.btnClick02EffectPlay();
    }

    public void CloudPanelOff()
    {
        CloudSavePanel.SetActive(false);
        CloudLoadPanel.SetActive(false);
        AudioManager.audioManager.btnClick02EffectPlay();
    }

    public void CafeBtn()
    {
        Application.OpenURL("http://cafe.example/artistclicker");
        AudioManager.audioManager.btnClick02EffectPlay();
    }

    public void UpdateNewsBtn()
    {
        Application.OpenURL("http://cafe.example/artistclicker/11");
        AudioManager.audioManager.btnClick02EffectPlay();
    }

    public void ReviewBtn()
    {
        Application.OpenURL("http://play.google.com/store/apps/details?id=com.valtalix.artistclicker");
        AudioManager.audioManager.btnClick02EffectPlay();
    }

    /// <summary>
    /// Only flips the flag. The label and DataCtrl.shakingDestroy follow on the next frame, through
    /// Update's call to UpdateShakeBtnText.
    /// </summary>
    public void ShakeBtn()
    {
        if (DataCtrl.dataCtrl.isShaking == 0)
        {
            DataCtrl.dataCtrl.isShaking = 1;
        }
        else if (DataCtrl.dataCtrl.isShaking == 1)
        {
            DataCtrl.dataCtrl.isShaking = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }

    /// <summary>
    /// Maps isShaking onto shakingDestroy: 0 gives 0, and 1 gives 0.1. The assignment sits inside
    /// the panel and language checks, so shakingDestroy changes only while the option panel is open
    /// and LanguageSetting is 1 or 2.
    /// </summary>
    void UpdateShakeBtnText()
    {
        if (PanelOnOffManager.panelOnOffManaer.OptionPanel.activeSelf)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                if (DataCtrl.dataCtrl.isShaking == 0)
                {
                    shakeBtnText.text = "화면진동 OFF";
                    DataCtrl.dataCtrl.shakingDestroy = 0;
                }
                else if (DataCtrl.dataCtrl.isShaking == 1)
                {
                    shakeBtnText.text = "화면진동 ON";
                    DataCtrl.dataCtrl.shakingDestroy = 0.1f;
                }
            }
            else if (DataCtrl.dataCtrl.LanguageSetting == 2)
            {
                if (DataCtrl.dataCtrl.isShaking == 0)
                {
                    shakeBtnText.text = "Screen Vibration OFF";
                    DataCtrl.dataCtrl.shakingDestroy = 0;
                }
                else if (DataCtrl.dataCtrl.isShaking == 1)
                {
                    shakeBtnText.text = "Screen Vibration ON";
                    DataCtrl.dataCtrl.shakingDestroy = 0.1f;
                }
            }
        }
    }

    /// <summary>
    /// PlayerPrefs.Save writes pending preference values to disk synchronously, so the
    /// save-complete message follows directly.
    /// </summary>
    public void SaveInPhoneBtn()
    {
        AudioManager.audioManager.btnClick02EffectPlay();
        PlayerPrefs.Save();
        MessageManager.messaggeManager.MessageSaveComplete();
    }

    /// <summary>
    /// Only stores the choice. The labels here, and MessageManager's texts, pick it up the next
    /// time they are rebuilt or shown.
    /// </summary>
    public void KorBtn()
    {
        AudioManager.audioManager.btnClick02EffectPlay();
        DataCtrl.dataCtrl.LanguageSetting = 1;
    }
    public void EngBtn()
    {
        AudioManager.audioManager.btnClick02EffectPlay();
        DataCtrl.dataCtrl.LanguageSetting = 2;
    }

    /// <summary>
    /// AllPanelOff also plays PanelOnOffManager's click sound, then the exit dialog opens on its
    /// own without a backdrop.
    /// </summary>
    public void ExitBtn()
    {
        AudioManager.audioManager.btnClick02EffectPlay();
        PanelOnOffManager.panelOnOffManaer.AllPanelOff();
        ExitPanel.SetActive(true);
    }

    public void Exit()
    {
        AudioManager.audioManager.btnClick02EffectPlay();
        // Application.Quit has no effect in the editor.
        Application.Quit();
    }

    /// <summary>
    /// Plays no click itself; the only sound comes from AllPanelOff.
    /// </summary>
    public void Cancle()
    {
        PanelOnOffManager.panelOnOffManaer.AllPanelOff();
        ExitPanel.SetActive(false);
    }

    /// <summary>
    /// A LanguageSetting outside 1 and 2 leaves the labels unchanged. The leading spaces in some
    /// labels are part of the displayed text.
    /// </summary>
    void UpdateOptionLanguageText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            NameText.text = "게임설정";
            BgmText.text = "음악";
            SoundEffectText.text = "효과음";
            CafeText.text = "     공식카페";
            RatingText.text = "   별점주기";
            UpdateHistoryText.text = "업데이트 기록";
            ManualSaveText.text = "수동 저장";
            ManualSaveInfoText.text = "*게임은 기본적으로 자동저장이 됩니다.";
            ExitText.text = "   게임종료";
            LanguageText.text = "언어설정";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            NameText.text = "OPTION";
            BgmText.text = "BGM";
            SoundEffectText.text = "Sound Effect";
            CafeText.text = "     Cafe";
            RatingText.text = "   Rating";
            UpdateHistoryText.text = "Update History";
            ManualSaveText.text = "Manual Save";
            ManualSaveInfoText.text = "*Game is automatically saved by defalt.";
            ExitText.text = "   Exit";
            LanguageText.text = "Language";
        }
    }

    /// <summary>
    /// Called every frame whether or not the option panel is open, because ExitBtn closes all
    /// panels before it shows ExitPanel.
    /// </summary>
    void UpdateExitLanguageText()
    {
        if (ExitPanel.activeSelf)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                ExitInfoText.text = "게임을 종료합니다.";
                ExitBtnText.text = "종료하기";
                CancleBtnText.text = "취소";
            }
            else if (DataCtrl.dataCtrl.LanguageSetting == 2)
            {
                ExitInfoText.text = "Would you like to leave the game?";
                ExitBtnText.text = "YES";
                CancleBtnText.text = "NO";
            }
        }
    }
    

    // Update is called once per frame
    void Update ()
    {
        // Label and shake updates are skipped while the option panel is hidden.
        if (PanelOnOffManager.panelOnOffManaer.OptionPanel.activeSelf)
        {
            UpdateShakeBtnText();
            UpdateOptionLanguageText();
        }

        UpdateExitLanguageText();
    }
}
