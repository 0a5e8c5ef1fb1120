/*
 * Shows a random thought bubble over the painter. A coroutine restarts itself every 10 seconds
 * and, with a one-in-three chance, calls ThinkAppear. ThinkAppear picks one of three bubbles,
 * fills its Text with a line from RandomThinkText, and schedules ThinkDisappear to hide all
 * bubbles 3 seconds later. The chosen line passes between the two methods through the
 * randomThinkText field, so RandomThinkText must run before the text is assigned.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class ThinkManager : MonoBehaviour
{
    public GameObject Think01; //화가 말풍선
    public GameObject Think02;
    public GameObject Think03;
    /// <summary>
    /// Each Text must belong to the bubble with the same number, because ThinkAppear activates one
    /// bubble and writes only its matching text.
    /// </summary>
    public Text ThinkText01;
    public Text ThinkText02;
    public Text ThinkText03;

    /// <summary>
    /// Holds the last line picked by RandomThinkText; it stays null until the first pick.
    /// </summary>
    private string randomThinkText;

    private void Start()
    {
        StartCoroutine("RandomThinkAppear");
    }

    IEnumerator RandomThinkAppear()
    {
        yield return new WaitForSeconds(10f);

        // Integer Random.Range excludes its maximum, so this yields 1, 2 or 3, and a bubble
        // appears in about one of every three 10-second waits.
        int randomThinkNum = Random.Range(1, 4);
        if (randomThinkNum == 1)
        {
            ThinkAppear();
        }

        // Starting a fresh copy as this one finishes keeps the loop running for the object's
        // lifetime, with only one copy waiting at a time.
        StartCoroutine("RandomThinkAppear");
    }
    
    void ThinkAppear()
    {
        // Again 1 to 3, selecting which of the three bubbles shows.
        int randomNum = Random.Range(1, 4);
        RandomThinkText();

        switch (randomNum)
        {
            case 1:
                Think01.SetActive(true);
                ThinkText01.text = randomThinkText;
                break;
            case 2:
                Think02.SetActive(true);
                ThinkText02.text = randomThinkText;
                break;
            case 3:
                Think03.SetActive(true);
                ThinkText03.text = randomThinkText;
                break;
        }
        // Dropping any pending hide first makes the 3-second timer always count from this
        // appearance.
        CancelInvoke("ThinkDisappear");
        Invoke("ThinkDisappear", 3f);
    }

    void RandomThinkText()
    {
        // Yields 1 to 14, one value per line in each language table below.
        int randomTextNum = Random.Range(1, 15);
        // A setting of 1 selects the Korean lines and 2 the English ones; any other value matches
        // no case and leaves randomThinkText unchanged, or null if nothing was picked before.
        switch (DataCtrl.dataCtrl.LanguageSetting)
        {
            case 1:
                switch (randomTextNum)
                {
                    case 1:
                        randomThinkText = "음~ 역시 난 잘그려";
                        break;
                    case 2:
                        randomThinkText = "벌써 2019년이네!";
                        break;
                    case 3:
                        randomThinkText = "아무래도 난 천잰가봐";
                        break;
                    case 4:
                        randomThinkText = "까짓거 그림이 별거야?";
                        break;
                    case 5:
                        randomThinkText = "명작도 붓질 하나부터..";
                        break;
                    case 6:
                        randomThinkText = "관찰 또 관찰!!";
                        break;
                    case 7:
                        randomThinkText = "돈벌기 참 쉽네!";
                        break;
                    case 8:
                        randomThinkText = "오씨 멋진걸?!";
                        break;
                    case 9:
                        randomThinkText = "난 역시 대단해!!";
                        break;
                    case 10:
                        randomThinkText = "음 실력이 더 늘었나??";
                        break;
                    case 11:
                        randomThinkText = "나도 거장이 될 수 있을까?";
                        break;
                    case 12:
                        randomThinkText = "붓을 더 강화시켜볼까?";
                        break;
                    case 13:
                        randomThinkText = "건강 챙기면서 해야지!";
                        break;
                    case 14:
                        randomThinkText = "얼른 후원자가 나타났으면...";
                        break;
                }
                break;
            case 2:
                switch (randomTextNum)
                {
                    case 1:
                        randomThinkText = "I draw well.";
                        break;
                    case 2:
                        randomThinkText = "It's already 2019.";
                        break;
                    case 3:
                        randomThinkText = "I guess i'm a genius.";
                        break;
                    case 4:
                        randomThinkText = "Painting is no big deal.";
                        break;
                    case 5:
                        randomThinkText = "Masterpieces from scratch..";
                        break;
                    case 6:
                        randomThinkText = "Observation and observation.";
                        break;
                    case 7:
                        randomThinkText = "It's very easy to make money.";
                        break;
                    case 8:
                        randomThinkText = "Wow this is Cool~!";
                        break;
                    case 9:
                        randomThinkText = "I think I'm great.";
                        break;
                    case 10:
                        randomThinkText = "I guess i have more skills.";
                        break;
                    case 11:
                        randomThinkText = "Can i be a maestro?";
                        break;
                    case 12:
                        randomThinkText = "Can i make my brush stronger?";
                        break;
                    case 13:
                        randomThinkText = "I should draw while keeping my health.";
                        break;
                    case 14:
                        randomThinkText = "I wish the sponsor would show up soon.";
                        break;
                }
                break;
        }
    }

    void ThinkDisappear()
    {
        // All three are hidden, not just the one shown, so a bubble left active by an earlier call
        // also closes.
        Think01.SetActive(false);
        Think02.SetActive(false);
        Think03.SetActive(false);
    }
}
