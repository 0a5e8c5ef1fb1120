/*
 * Sets up the title screen: display options on Awake, then the fever sound and a Korean or English
 * title by device language, and a button handler that loads the "Main" scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TitleManager : MonoBehaviour
{
    public AudioSource audioFever; // 오씨&화가 피버소리
    public AudioSource btnClick02Effect;

    public GameObject TitleKor; //타이틀 이미지
    public GameObject TitleEng;

    public Text WarningText;
    public Text BtnText;

    private void Awake()
    {
        // Requests a 1080 by 1920 window rather than fullscreen, aims for 60 frames per second and
        // keeps the screen from sleeping.
        Screen.SetResolution(1080, 1920, false);
        Application.targetFrameRate = 60;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    private void Start()
    {
        AudioFeverPlay();
        SystemLanguageSetting();
    }
    
    void SystemLanguageSetting()
    {
        switch (Application.systemLanguage)
        {
            case SystemLanguage.Korean:
                TitleKor.SetActive(true);
                TitleEng.SetActive(false);

                BtnText.text = "게임시작";
                WarningText.text = "*주의: 게임을 삭제하면 저장된 데이터도 삭제됩니다.";
                break;

            // Every system language other than Korean gets the English title and texts.
            default:
                TitleKor.SetActive(false);
                TitleEng.SetActive(true);

                BtnText.text = "GAME START";
                WarningText.text = "*WARNING: Deleting a game also deletes the saved data";
                break;

        }
    }

    public void GameStartBtn()
    {
        // LoadScene takes effect on the next frame, so the sound calls after it still run in this
        // one.
        SceneManager.LoadScene("Main");
        btnClick02EffectPlay();
        AudioFeverStop();
    }

    public void AudioFeverPlay()
    {
        audioFever.Play();
    }
    public void AudioFeverStop()
    {
        audioFever.Stop();
    }

    public void btnClick02EffectPlay()
    {
        btnClick02Effect.Play();
    }

}
