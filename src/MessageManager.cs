/*
 * Shows one shared message object and fades it out over the frames that follow. Each public
 * Message method activates the object and picks its text from DataCtrl.dataCtrl.LanguageSetting (1
 * gives the Korean text, 2 the English). It then sets the fade flag, resets the background to 70%
 * opaque black and chooses a text color. Update calls MessageFadeOut every frame, which lowers
 * both alphas until the background reaches zero and then hides the object. Other scripts reach
 * this through the static instance set in Awake, so a new message shown mid-fade starts again at
 * full colors.
 */
using UnityEngine;
using UnityEngine.UI;

public class MessageManager : MonoBehaviour
{
    /// <summary>
    /// Static handle assigned in Awake; callers such as OptionManager.SaveInPhoneBtn go through it,
    /// and it stays null until this component has awoken.
    /// </summary>
    public static MessageManager messaggeManager;

    public GameObject Message;

    /// <summary>
    /// Fade flag: 1 while MessageFadeOut should keep dimming the message, 0 once the message has
    /// been hidden. Every public Message method sets it to 1.
    /// </summary>
    int isMessageFadeOut = 0;

    void Awake()
    {
        messaggeManager = this;
    }

    public void MessageSuccessRefine()
    {
        Message.SetActive(true);

        // A LanguageSetting other than 1 or 2 leaves the previous message's text in place,
        // although the object is still shown, restyled and faded.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            Message.GetComponentInChildren<Text>().text = "강화 성공!!!";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            Message.GetComponentInChildren<Text>().text = "Reinforcement Success!!!";
        }

        isMessageFadeOut = 1;

        // Resetting both colors here restarts the fade; a message shown during a fade would
        // otherwise start from the already reduced alpha.
        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.green;
    }

    public void MessageFailRefine()
    {
        Message.SetActive(true);

        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            Message.GetComponentInChildren<Text>().text = "강화 실패...";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            Message.GetComponentInChildren<Text>().text = "Reinforcement Failed...";
        }

        isMessageFadeOut = 1;

        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.red;
    }

    public void MessageSaving()
    {
        Message.SetActive(true);

        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            Message.GetComponentInChildren<Text>().text = "저장중...";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            Message.GetComponentInChildren<Text>().text = "Now Saving...";
        }

        isMessageFadeOut = 1;

        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.white;
    }

    public void MessageSaveComplete()
    {
        Message.SetActive(true);

        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            Message.GetComponentInChildren<Text>().text = "저장 완료!";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            Message.GetComponentInChildren<Text>().text = "Save Completed!";
        }

        isMessageFadeOut = 1;

        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.green;
    }

    public void MessageLoading()
    {
        Message.SetActive(true);

        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            Message.GetComponentInChildren<Text>().text = "불러오는중...";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            Message.GetComponentInChildren<Text>().text = "Now Loading...";
        }

        isMessageFadeOut = 1;

        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.white;
    }

    public void MessageLoadComplete()
    {
        Message.SetActive(true);

        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            Message.GetComponentInChildren<Text>().text = "불러오기 완료!";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            Message.GetComponentInChildren<Text>().text = "Load Completed!";
        }

        isMessageFadeOut = 1;

        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.green;
    }

    public void MessageLoginFailed()
    {
        Message.SetActive(true);

        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            Message.GetComponentInChildren<Text>().text = "로그인 실패";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            Message.GetComponentInChildren<Text>().text = "Login Failed";
        }

        isMessageFadeOut = 1;

        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.white;
    }

    public void MessageRankingPanelOn()
    {
        Message.SetActive(true);

        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            Message.GetComponentInChildren<Text>().text = "랭킹판넬 열기";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            Message.GetComponentInChildren<Text>().text = "Open Raking Panel";
        }

        isMessageFadeOut = 1;

        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.white;
    }

    public void MessageRebirthPanel()
    {
        Message.SetActive(true);

        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
              // The level threshold is read from DataCtrl at call time, so the text shows
              // rebirthAvailableLv as it is when the message opens.
              Message.GetComponentInChildren<Text>().text = "레벨 " + DataCtrl.dataCtrl.rebirthAvailableLv + "이상부터 환생가능합니다.";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            Message.GetComponentInChildren<Text>().text = "You can rebirth above level " + DataCtrl.dataCtrl.rebirthAvailableLv + ".";
        }

        isMessageFadeOut = 1;

        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.white;
    }

    public void MessageRebirthCount()
    {
        Message.SetActive(true);

        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            Message.GetComponentInChildren<Text>().text = "현재 환생은 10회까지 가능합니다.\n(추후 업데이트)";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            Message.GetComponentInChildren<Text>().text = "Currently, rebirth is possible up to 10 times.\n(Update Soon)";
        }

        isMessageFadeOut = 1;

        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.white;
    }

    /// <summary>
    /// Runs every frame from Update. The background loses 0.5 alpha per second and the text 0.7 per
    /// second. From the 0.7 start, the background needs about 1.4 s to reach zero. Text starting at
    /// alpha 1 would need about 1.43 s, but only the background check hides the object.
    /// </summary>
    void MessageFadeOut()
    {
        if (isMessageFadeOut == 1)
        {
            // Uses <= 0 rather than == 0 because the per-frame subtraction usually steps past
            // zero; Color subtraction does not clamp.
            if (Message.GetComponent<Image>().color.a <= 0)
            {
                isMessageFadeOut = 0;
                Message.SetActive(false);
            }
            else
            {
                // Only alpha changes because the subtracted color's RGB is zero; scaling by
                // Time.deltaTime keeps the rate per second rather than per frame.
                Message.GetComponent<Image>().color -= new Color(0, 0, 0, 0.5f) * Time.deltaTime;
                Message.GetComponentInChildren<Text>().color -= new Color(0, 0, 0, 0.7f) * Time.deltaTime;
            }
        }
    }

    void Update()
    {
        MessageFadeOut();
    }
}
