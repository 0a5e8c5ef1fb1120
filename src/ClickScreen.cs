/*
 * Runs a tap-driven screen. Each tap, from a UI call to ScreenClick or a held Space key,
 * multiplies the shared DataCtrl factors into picture progress and gold, fills a fever gauge, and
 * pays a reward once progress reaches the picture's maximum. Body, head, hand, pet, furniture and
 * package visuals are chosen from DataCtrl fields and loaded by name through Resources.Load.
 * Update reloads the body, head and hand sprites every frame, so a change to those fields shows on
 * the next frame. Idle and pet frames run on self-restarting coroutines started by name, while the
 * tap pose runs on a chain of Invoke calls; the two are coordinated through playerCondition. Other
 * scripts reach this component through the static clickScreen, which Awake assigns.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ClickScreen : MonoBehaviour
{
    /// <summary>
    /// Static handle to the instance, set in Awake. Reset calls ChangePet and FurnitureImgaeChange
    /// through it. If several instances exist, the last one to wake is the one stored.
    /// </summary>
    public static ClickScreen clickScreen;

    public GameObject ShakingArea;
    /// <summary>
    /// Shown only while fever is active. UpdateFeverTime switches it on and off, and the FeverLine
    /// coroutine alternates its sprite.
    /// </summary>
    public GameObject FeverEffectLine;
    /// <summary>
    /// Its maxValue, set to 500 in Start, is both the fever threshold checked in ScreenClick and
    /// the base of the drain rate in UpdateFeverTime.
    /// </summary>
    public GameObject FeverSlider;
    public GameObject PictureSlider;
    public Text PictureProgressText;
    public GameObject GoldImage;
    public GameObject GemImage;
    public GameObject PlayerHand;
    public GameObject PlayerHead;
    public GameObject PlayerBody;
    public GameObject Pet;
    /// <summary>
    /// Furniture01 to Furniture20 are shown in order as furnitureLv rises: piece n is active when
    /// furnitureLv is greater than n - 1.
    /// </summary>
    public GameObject Furniture01;
    public GameObject Furniture02;
    public GameObject Furniture03;
    public GameObject Furniture04;
    public GameObject Furniture05;
    public GameObject Furniture06;
    public GameObject Furniture07;
    public GameObject Furniture08;
    public GameObject Furniture09;
    public GameObject Furniture10;
    public GameObject Furniture11;
    public GameObject Furniture12;
    public GameObject Furniture13;
    public GameObject Furniture14;
    public GameObject Furniture15;
    public GameObject Furniture16;
    public GameObject Furniture17;
    public GameObject Furniture18;
    public GameObject Furniture19;
    public GameObject Furniture20;
    /// <summary>
    /// Prefab cloned by SpawnRewardText for each completed picture, and placed under
    /// RewardTextSpawnPos.
    /// </summary>
    public GameObject RewardText;
    public GameObject RewardTextSpawnPos;

    /// <summary>
    /// 1 means idle and 2 means a tap pose is playing. While it is 2, PlayerIdleAnimation keeps
    /// rescheduling itself but leaves the sprites alone, so idle frames do not overwrite the tap
    /// frames. PlayerTapAnimation03 sets it back to 1.
    /// </summary>
    public int playerCondition;

    /// <summary>
    /// The sprite fields below are a cache filled by the Update*Sprite methods and read by the
    /// animation steps. They only change when one of those loaders runs.
    /// </summary>
    Sprite HeadIdle;
    Sprite HeadTap;
    Sprite HeadFeverIdle;
    Sprite HeadFeverTap;
    Sprite HandIdle01;
    Sprite HandIdle02;
    Sprite HandTap01;
    Sprite HandTap02;
    Sprite BodyIdle;
    Sprite BodyTap01;
    Sprite BodyTap02;
    Sprite PetIdle01;
    Sprite PetIdle02;
    /// <summary>
    /// Alternates between 1 and 2 on each idle frame to choose HandIdle01 or HandIdle02. Start sets
    /// it to 1.
    /// </summary>
    int handNum;
    /// <summary>
    /// Holds the pet frame that was shown last. PetAnimation flips it before choosing the next
    /// frame, so a value of 2 makes the next frame PetIdle01.
    /// </summary>
    int petImageNum;
    /// <summary>
    /// These hold how long each pet frame stays on screen, in seconds. They are set per pet by
    /// UpdatePetSpriteTiming.
    /// </summary>
    float petImage01LongTime;
    float petImage02LongTime;

    public GameObject IzelImage;
    public GameObject ChairImage;
    public GameObject BucketImage;
    public GameObject BrushSetImage;

    /// <summary>
    /// Container toggled by CheatBtnOnOff.
    /// </summary>
    public GameObject CheatBtns;

    private void Awake()
    {
        // Assigned in Awake so that other components can use the handle from their own Start or
        // later, before this object's Start has run.
        clickScreen = this;
    }
    void Start()
    {
        // The sprite caches are filled before any coroutine starts, so the first idle and pet
        // frames already have sprites to assign.
        handNum = 1;
        UpdateBodySprite();
        UpdateHeadSprite();
        UpdateHandSprite();
        UpdatePetSpriteTiming();
        FurnitureImgaeChange();        
        UpdatePackageImage();

        // Fever always starts off on scene load, whatever value DataCtrl holds.
        DataCtrl.dataCtrl.isFever = 0;
        // This must be set before the first tap, because ScreenClick compares feverPoint with this
        // maxValue. With 500, a gauge starting at 0 needs 500 taps to fill, and fever starts on
        // the next tap.
        FeverSlider.GetComponent<Slider>().maxValue = 500;

        playerCondition = 1;
        // StopCoroutine with a string stops every coroutine of that name that was started by
        // string. This keeps a single idle loop running before a new one starts.
        StopCoroutine("PlayerIdleAnimation");
        StartCoroutine("PlayerIdleAnimation");

        // Starting at 2 makes the first pet frame PetIdle01, shown for petImage01LongTime.
        petImageNum = 2;
        StopCoroutine("PetAnimation");
        StartCoroutine("PetAnimation");

        // The fever line keeps flipping frames even while hidden, so it is already animating when
        // fever shows it.
        StartCoroutine("FeverLine");

        SystemLanguageSetting();      
    }

    /// <summary>
    /// Maps the device language to LanguageSetting: Korean gives 1 and any other language gives 2.
    /// The L key in KeyBoard toggles between the same two values.
    /// </summary>
    void SystemLanguageSetting()
    {
        if(Application.systemLanguage == SystemLanguage.Korean)
        {
            DataCtrl.dataCtrl.LanguageSetting = 1;
        }
        else
        {
            DataCtrl.dataCtrl.LanguageSetting = 2;
        }
    }
    /// <summary>
    /// Handles one tap: it restarts the tap pose, plays a hit sound, adds the same product of eight
    /// DataCtrl factors to both picture progress and gold, advances fever, and queues completion
    /// when progress reaches the maximum.
    /// </summary>
    public void ScreenClick()
    {
        playerCondition = 2;
        // All three tap stages are cancelled first, so a tap during an ongoing pose restarts from
        // stage 01 instead of running a second chain alongside the first.
        CancelInvoke("PlayerTapAnimation01");
        CancelInvoke("PlayerTapAnimation02");
        CancelInvoke("PlayerTapAnimation03");
        Invoke("PlayerTapAnimation01", 0f);

        AudioManager.audioManager.EffectHitPlay();

        // Example: tapPower 10, packageBuff 3, feverPower 2 and every other factor 1 add 10 × 3 ×
        // 2 = 60 to progress, and the same 60 to gold on the next statement.
        DataCtrl.dataCtrl.pictureCurrentHp += DataCtrl.dataCtrl.tapPower * DataCtrl.dataCtrl.tapBuff * DataCtrl.dataCtrl.tapGemfPower
            * DataCtrl.dataCtrl.feverPower * DataCtrl.dataCtrl.reinforceBuff * DataCtrl.dataCtrl.costumeBuff * DataCtrl.dataCtrl.hairStyleBuff
            * DataCtrl.dataCtrl.packageBuff;
        // Uses the same factors as the line above, in a different order, so gold always rises by
        // exactly the amount added to progress.
        DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.tapPower * DataCtrl.dataCtrl.tapBuff * DataCtrl.dataCtrl.tapGemfPower * DataCtrl.dataCtrl.reinforceBuff
            * DataCtrl.dataCtrl.feverPower * DataCtrl.dataCtrl.costumeBuff * DataCtrl.dataCtrl.hairStyleBuff * DataCtrl.dataCtrl.packageBuff;

        // The gauge fills by one per tap only while it is below maxValue and fever is off. The
        // first tap that finds it full sets isFever to 1. Taps made during fever land in the else
        // branch and leave isFever at 1.
        if (DataCtrl.dataCtrl.feverPoint < FeverSlider.GetComponent<Slider>().maxValue && DataCtrl.dataCtrl.isFever == 0)
        {
            // The tap that triggers fever has already been scored above with the feverPower from
            // the last Update, which is 1. The doubling begins on the next frame.
            DataCtrl.dataCtrl.feverPoint++;
        }
        else
        {
            DataCtrl.dataCtrl.isFever = 1;
        }

        // Progress is clamped to the maximum so the slider and percentage never go past 100%.
        // Completion is queued rather than called directly.
        if (DataCtrl.dataCtrl.pictureCurrentHp >= DataCtrl.dataCtrl.pictureMaxHp)
        {
            DataCtrl.dataCtrl.pictureCurrentHp = DataCtrl.dataCtrl.pictureMaxHp;
            // Cancelling first leaves at most one PictureComplete pending, so several taps
            // arriving before it runs pay the reward only once.
            CancelInvoke("PictureComplete");
            Invoke("PictureComplete", 0f);
        }
    }

    /// <summary>
    /// Pays out a finished picture: progress returns to 0, outsourcingReward is added to both gold
    /// and incomeSum, and a gold animation, a floating reward text, a camera shake of
    /// shakingDestroy strength and a coin sound follow.
    /// </summary>
    void PictureComplete()
    {
        DataCtrl.dataCtrl.pictureCurrentHp = 0;
        DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.outsourcingReward;
        DataCtrl.dataCtrl.incomeSum += DataCtrl.dataCtrl.outsourcingReward;
        GoldImage.GetComponent<Animator>().SetTrigger("GoldAni_t");
        SpawnRewardText();
        ShakingArea.GetComponent<CameraShake>().ShakeCamera(DataCtrl.dataCtrl.shakingDestroy);
        AudioManager.audioManager.EffectCoinsPlay();
    }

    void SpawnRewardText()
    {
        // Each completion creates a new clone. The RewardTextMove component added here drives the
        // clone after it spawns.
        GameObject tempObj = Instantiate(RewardText);
        tempObj.AddComponent<RewardTextMove>();
        // Passing false keeps the prefab's local layout under the new parent. The next line then
        // moves the clone onto the spawn point's world position.
        tempObj.transform.SetParent(RewardTextSpawnPos.transform, false);
        tempObj.transform.position = RewardTextSpawnPos.transform.position;
    }
    /// <summary>
    /// One idle frame per call. In the idle state it sets the body sprite, sets the head to its
    /// normal or fever variant, and flips the hand between its two idle frames. It then waits 0.07
    /// s during fever or 0.15 s otherwise and starts a fresh copy of itself, so the loop runs until
    /// it is stopped by name.
    /// </summary>
    IEnumerator PlayerIdleAnimation()
    {
        if (playerCondition == 1)
        {
            PlayerBody.GetComponent<Image>().sprite = BodyIdle;

            if (DataCtrl.dataCtrl.isFever == 0)
            {
                PlayerHead.GetComponent<Image>().sprite = HeadIdle;
            }
            else if (DataCtrl.dataCtrl.isFever == 1)
            {
                PlayerHead.GetComponent<Image>().sprite = HeadFeverIdle;
            }
            if (handNum == 1)
            {
                PlayerHand.GetComponent<Image>().sprite = HandIdle01;
                handNum = 2;
            }
            else if (handNum == 2)
            {
                PlayerHand.GetComponent<Image>().sprite = HandIdle02;
                handNum = 1;
            }
        }
        // The wait is still taken while playerCondition is 2, so the loop keeps running through a
        // tap pose without changing sprites.
        if(DataCtrl.dataCtrl.isFever == 1)
        {
            yield return new WaitForSeconds(0.07f);
        }
        else
        {
            yield return new WaitForSeconds(0.15f);
        }
        StartCoroutine("PlayerIdleAnimation");
    }

    /// <summary>
    /// First tap stage: sets the first tap sprites, with the head matching the fever state, and
    /// schedules stage 02 after 0.1 s.
    /// </summary>
    void PlayerTapAnimation01()
    {
        PlayerHand.GetComponent<Image>().sprite = HandTap01;
        if (DataCtrl.dataCtrl.isFever == 0)
        {
            PlayerHead.GetComponent<Image>().sprite = HeadTap;
        }
        else if (DataCtrl.dataCtrl.isFever == 1)
        {
            PlayerHead.GetComponent<Image>().sprite = HeadFeverTap;
        }
        PlayerBody.GetComponent<Image>().sprite = BodyTap01;
        Invoke("PlayerTapAnimation02", 0.1f);
    }

    /// <summary>
    /// Second tap stage: sets the second tap sprites and schedules the return to idle after 0.2 s,
    /// so a full pose lasts about 0.3 s after the tap.
    /// </summary>
    void PlayerTapAnimation02()
    {
        PlayerHand.GetComponent<Image>().sprite = HandTap02;
        if (DataCtrl.dataCtrl.isFever == 0)
        {
            PlayerHead.GetComponent<Image>().sprite = HeadTap;
        }
        else if (DataCtrl.dataCtrl.isFever == 1)
        {
            PlayerHead.GetComponent<Image>().sprite = HeadFeverTap;
        }
        PlayerBody.GetComponent<Image>().sprite = BodyTap02;
        Invoke("PlayerTapAnimation03", 0.2f);
    }

    /// <summary>
    /// Final stage: marks the player idle again and restores the idle sprites at once, so no old
    /// tap frame stays up until the idle loop's next tick.
    /// </summary>
    void PlayerTapAnimation03()
    {
        playerCondition = 1;
        // The hand resets to HandIdle01 but handNum is left alone, so the next idle frame may show
        // either idle hand.
        PlayerHand.GetComponent<Image>().sprite = HandIdle01;
        if (DataCtrl.dataCtrl.isFever == 0)
        {
            PlayerHead.GetComponent<Image>().sprite = HeadIdle;
        }
        else if (DataCtrl.dataCtrl.isFever == 1)
        {
            PlayerHead.GetComponent<Image>().sprite = HeadFeverIdle;
        }
        PlayerBody.GetComponent<Image>().sprite = BodyIdle;

    }
    /// <summary>
    /// Alternates the two pet frames. Each frame stays up for its own duration, then a new copy of
    /// the coroutine starts. Example: for isPet 2, PetIdle01 shows for 5 s and PetIdle02 for 2 s,
    /// repeating.
    /// </summary>
    IEnumerator PetAnimation()
    {
        if (petImageNum == 1)
        {
            petImageNum = 2;
            Pet.GetComponent<Image>().sprite = PetIdle02;
            yield return new WaitForSeconds(petImage02LongTime);
        }
        else if (petImageNum == 2)
        {
            petImageNum = 1;
            Pet.GetComponent<Image>().sprite = PetIdle01;
            yield return new WaitForSeconds(petImage01LongTime);
        }
        StartCoroutine("PetAnimation");

    }
    /// <summary>
    /// Called every frame from Update. During fever it sets feverPower to 2 and drains the gauge by
    /// maxValue / 10 per second; with maxValue 500 that is 50 per second, so a full gauge of 500
    /// empties in 10 s. It then clamps the gauge to 0, ends fever and hides the line. Outside fever
    /// it keeps feverPower at 1.
    /// </summary>
    void UpdateFeverTime()
    {
        if (DataCtrl.dataCtrl.isFever == 1)
        {
            DataCtrl.dataCtrl.feverPower = 2;
            DataCtrl.dataCtrl.feverPoint -= FeverSlider.GetComponent<Slider>().maxValue / 10 * Time.deltaTime;

            FeverEffectLine.SetActive(true);
            if (DataCtrl.dataCtrl.feverPoint <= 0f)
            {
                DataCtrl.dataCtrl.feverPoint = 0f;
                DataCtrl.dataCtrl.isFever = 0;
                FeverEffectLine.SetActive(false);
            }
        }
        else
        {
            DataCtrl.dataCtrl.feverPower = 1;
        }
        // The slider follows feverPoint on every frame, both while it fills from taps and while it
        // drains.
        FeverSlider.GetComponent<Slider>().value = DataCtrl.dataCtrl.feverPoint;
    }

    /// <summary>
    /// Swaps the fever line between two frames every 0.05 s by comparing the current sprite with
    /// the loaded assets. If the image shows neither of those two sprites, both branches are
    /// skipped and the sprite stays as it is.
    /// </summary>
    IEnumerator FeverLine()
    {
        if (FeverEffectLine.GetComponent<Image>().sprite == Resources.Load<Sprite>("fever01"))
        {
            FeverEffectLine.GetComponent<Image>().sprite = Resources.Load<Sprite>("fever02");
        }
        else if (FeverEffectLine.GetComponent<Image>().sprite == Resources.Load<Sprite>("fever02"))
        {
            FeverEffectLine.GetComponent<Image>().sprite = Resources.Load<Sprite>("fever01");
        }
        yield return new WaitForSeconds(0.05f);
        StartCoroutine("FeverLine");
    }

    /// <summary>
    /// Runs every frame. The slider's maximum is reset before its value, so a new pictureMaxHp
    /// takes effect at once. The text shows progress as a percentage with one decimal; for example,
    /// 250 of 1000 reads "25.0%".
    /// </summary>
    void UpdatePictureSlider()
    {
        PictureSlider.GetComponent<Slider>().maxValue = (float)DataCtrl.dataCtrl.pictureMaxHp;
        PictureSlider.GetComponent<Slider>().value = (float)DataCtrl.dataCtrl.pictureCurrentHp;
        PictureProgressText.text = (DataCtrl.dataCtrl.pictureCurrentHp / DataCtrl.dataCtrl.pictureMaxHp * 100).ToString("0.0") + "%";
    }

    /// <summary>
    /// Applies the owned package tier: packageItemKind 0 to 3 selects the sprite set and a
    /// packageBuff of 1, 3, 5 or 10, which multiplies every tap in ScreenClick. Any other value
    /// matches no case and leaves both the sprites and the buff as they were.
    /// </summary>
    public void UpdatePackageImage()
    {
        switch (DataCtrl.dataCtrl.packageItemKind)
        {
            case 0:
                IzelImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("Izel");
                ChairImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("Chair");
                BucketImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("empty");
                BrushSetImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("empty");
                DataCtrl.dataCtrl.packageBuff = 1;
                break;

            case 1:
                IzelImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("izel01");
                ChairImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("chair01");
                BucketImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("bucket01");
                BrushSetImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("brushSet01");
                DataCtrl.dataCtrl.packageBuff = 3;
                break;

            case 2:
                IzelImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("izel02");
                ChairImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("chair02");
                BucketImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("bucket02");
                BrushSetImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("brushSet02");
                DataCtrl.dataCtrl.packageBuff = 5;
                break;

            case 3:
                IzelImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("izel03");
                ChairImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("chair03");
                BucketImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("bucket03");
                BrushSetImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("brushSet03");
                DataCtrl.dataCtrl.packageBuff = 10;
                break;
        }
    }

    /// <summary>
    /// Loads the idle and two tap body sprites for costume isCostume 0 to 19, with the two-digit
    /// number in the resource name. Update calls it every frame. Values outside 0 to 19 leave the
    /// previous sprites in place.
    /// </summary>
    void UpdateBodySprite()
    {
        switch (DataCtrl.dataCtrl.isCostume)
        {
            case 0:
                BodyIdle = Resources.Load<Sprite>("Body00Idle");
                BodyTap01 = Resources.Load<Sprite>("Body00Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body00Tap02");
                break;

            case 1:
                BodyIdle = Resources.Load<Sprite>("Body01Idle");
                BodyTap01 = Resources.Load<Sprite>("Body01Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body01Tap02");
                break;

            case 2:
                BodyIdle = Resources.Load<Sprite>("Body02Idle");
                BodyTap01 = Resources.Load<Sprite>("Body02Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body02Tap02");
                break;

            case 3:
                BodyIdle = Resources.Load<Sprite>("Body03Idle");
                BodyTap01 = Resources.Load<Sprite>("Body03Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body03Tap02");
                break;

            case 4:
                BodyIdle = Resources.Load<Sprite>("Body04Idle");
                BodyTap01 = Resources.Load<Sprite>("Body04Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body04Tap02");
                break;

            case 5:
                BodyIdle = Resources.Load<Sprite>("Body05Idle");
                BodyTap01 = Resources.Load<Sprite>("Body05Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body05Tap02");
                break;

            case 6:
                BodyIdle = Resources.Load<Sprite>("Body06Idle");
                BodyTap01 = Resources.Load<Sprite>("Body06Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body06Tap02");
                break;

            case 7:
                BodyIdle = Resources.Load<Sprite>("Body07Idle");
                BodyTap01 = Resources.Load<Sprite>("Body07Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body07Tap02");
                break;

            case 8:
                BodyIdle = Resources.Load<Sprite>("Body08Idle");
                BodyTap01 = Resources.Load<Sprite>("Body08Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body08Tap02");
                break;

            case 9:
                BodyIdle = Resources.Load<Sprite>("Body09Idle");
                BodyTap01 = Resources.Load<Sprite>("Body09Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body09Tap02");
                break;

            case 10:
                BodyIdle = Resources.Load<Sprite>("Body10Idle");
                BodyTap01 = Resources.Load<Sprite>("Body10Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body10Tap02");
                break;

            case 11:
                BodyIdle = Resources.Load<Sprite>("Body11Idle");
                BodyTap01 = Resources.Load<Sprite>("Body11Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body11Tap02");
                break;

            case 12:
                BodyIdle = Resources.Load<Sprite>("Body12Idle");
                BodyTap01 = Resources.Load<Sprite>("Body12Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body12Tap02");
                break;

            case 13:
                BodyIdle = Resources.Load<Sprite>("Body13Idle");
                BodyTap01 = Resources.Load<Sprite>("Body13Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body13Tap02");
                break;

            case 14:
                BodyIdle = Resources.Load<Sprite>("Body14Idle");
                BodyTap01 = Resources.Load<Sprite>("Body14Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body14Tap02");
                break;

            case 15:
                BodyIdle = Resources.Load<Sprite>("Body15Idle");
                BodyTap01 = Resources.Load<Sprite>("Body15Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body15Tap02");
                break;

            case 16:
                BodyIdle = Resources.Load<Sprite>("Body16Idle");
                BodyTap01 = Resources.Load<Sprite>("Body16Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body16Tap02");
                break;

            case 17:
                BodyIdle = Resources.Load<Sprite>("Body17Idle");
                BodyTap01 = Resources.Load<Sprite>("Body17Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body17Tap02");
                break;

            case 18:
                BodyIdle = Resources.Load<Sprite>("Body18Idle");
                BodyTap01 = Resources.Load<Sprite>("Body18Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body18Tap02");
                break;

            case 19:
                BodyIdle = Resources.Load<Sprite>("Body19Idle");
                BodyTap01 = Resources.Load<Sprite>("Body19Tap01");
                BodyTap02 = Resources.Load<Sprite>("Body19Tap02");
                break;
        }
    }
    /// <summary>
    /// Loads the four head sprites, normal and fever in both idle and tap, for hairStyle 0 to 20.
    /// Case 20 loads the same resources as case 19. ChangeHead can choose any value from 1 to 20.
    /// </summary>
    void UpdateHeadSprite()
    {
        switch (DataCtrl.dataCtrl.hairStyle)
        {
            case 0:
                HeadIdle = Resources.Load<Sprite>("Head00Idle");
                HeadTap = Resources.Load<Sprite>("Head00Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head00FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head00FeverTap");
                break;

            case 1:
                HeadIdle = Resources.Load<Sprite>("Head01Idle");
                HeadTap = Resources.Load<Sprite>("Head01Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head01FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head01FeverTap");
                break;

            case 2:
                HeadIdle = Resources.Load<Sprite>("Head02Idle");
                HeadTap = Resources.Load<Sprite>("Head02Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head02FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head02FeverTap");
                break;

            case 3:
                HeadIdle = Resources.Load<Sprite>("Head03Idle");
                HeadTap = Resources.Load<Sprite>("Head03Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head03FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head03FeverTap");
                break;

            case 4:
                HeadIdle = Resources.Load<Sprite>("Head04Idle");
                HeadTap = Resources.Load<Sprite>("Head04Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head04FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head04FeverTap");
                break;

            case 5:
                HeadIdle = Resources.Load<Sprite>("Head05Idle");
                HeadTap = Resources.Load<Sprite>("Head05Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head05FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head05FeverTap");
                break;

            case 6:
                HeadIdle = Resources.Load<Sprite>("Head06Idle");
                HeadTap = Resources.Load<Sprite>("Head06Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head06FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head06FeverTap");
                break;

            case 7:
                HeadIdle = Resources.Load<Sprite>("Head07Idle");
                HeadTap = Resources.Load<Sprite>("Head07Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head07FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head07FeverTap");
                break;

            case 8:
                HeadIdle = Resources.Load<Sprite>("Head08Idle");
                HeadTap = Resources.Load<Sprite>("Head08Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head08FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head08FeverTap");
                break;

            case 9:
                HeadIdle = Resources.Load<Sprite>("Head09Idle");
                HeadTap = Resources.Load<Sprite>("Head09Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head09FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head09FeverTap");
                break;

            case 10:
                HeadIdle = Resources.Load<Sprite>("Head10Idle");
                HeadTap = Resources.Load<Sprite>("Head10Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head10FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head10FeverTap");
                break;

            case 11:
                HeadIdle = Resources.Load<Sprite>("Head11Idle");
                HeadTap = Resources.Load<Sprite>("Head11Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head11FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head11FeverTap");
                break;

            case 12:
                HeadIdle = Resources.Load<Sprite>("Head12Idle");
                HeadTap = Resources.Load<Sprite>("Head12Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head12FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head12FeverTap");
                break;

            case 13:
                HeadIdle = Resources.Load<Sprite>("Head13Idle");
                HeadTap = Resources.Load<Sprite>("Head13Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head13FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head13FeverTap");
                break;

            case 14:
                HeadIdle = Resources.Load<Sprite>("Head14Idle");
                HeadTap = Resources.Load<Sprite>("Head14Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head14FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head14FeverTap");
                break;

            case 15:
                HeadIdle = Resources.Load<Sprite>("Head15Idle");
                HeadTap = Resources.Load<Sprite>("Head15Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head15FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head15FeverTap");
                break;

            case 16:
                HeadIdle = Resources.Load<Sprite>("Head16Idle");
                HeadTap = Resources.Load<Sprite>("Head16Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head16FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head16FeverTap");
                break;

            case 17:
                HeadIdle = Resources.Load<Sprite>("Head17Idle");
                HeadTap = Resources.Load<Sprite>("Head17Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head17FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head17FeverTap");
                break;

            case 18:
                HeadIdle = Resources.Load<Sprite>("Head18Idle");
                HeadTap = Resources.Load<Sprite>("Head18Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head18FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head18FeverTap");
                break;

            case 19:
                HeadIdle = Resources.Load<Sprite>("Head19Idle");
                HeadTap = Resources.Load<Sprite>("Head19Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head19FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head19FeverTap");
                break;

            case 20:
                HeadIdle = Resources.Load<Sprite>("Head19Idle");
                HeadTap = Resources.Load<Sprite>("Head19Tap");
                HeadFeverIdle = Resources.Load<Sprite>("Head19FeverIdle");
                HeadFeverTap = Resources.Load<Sprite>("Head19FeverTap");
                break;
        }
    }

    /// <summary>
    /// Picks the hand set by brushLv in steps of ten, checked from the lowest threshold up. For
    /// example, brushLv 25 fails the first two checks and passes "&lt; 30", so it gets Hand03, and
    /// any level up to 9, including negative ones, gets Hand01. Levels from 90 to 500 get Hand10.
    /// Above 500 nothing matches and the earlier sprites remain.
    /// </summary>
    void UpdateHandSprite()
    {
        if (DataCtrl.dataCtrl.brushLv < 10)
        {
            HandIdle01 = Resources.Load<Sprite>("Hand01Idle01");
            HandIdle02 = Resources.Load<Sprite>("Hand01Idle02");
            HandTap01 = Resources.Load<Sprite>("Hand01Tap01");
            HandTap02 = Resources.Load<Sprite>("Hand01Tap02");
        }

        else if (DataCtrl.dataCtrl.brushLv < 20)
        {
            HandIdle01 = Resources.Load<Sprite>("Hand02Idle01");
            HandIdle02 = Resources.Load<Sprite>("Hand02Idle02");
            HandTap01 = Resources.Load<Sprite>("Hand02Tap01");
            HandTap02 = Resources.Load<Sprite>("Hand02Tap02");
        }

        else if (DataCtrl.dataCtrl.brushLv < 30)
        {
            HandIdle01 = Resources.Load<Sprite>("Hand03Idle01");
            HandIdle02 = Resources.Load<Sprite>("Hand03Idle02");
            HandTap01 = Resources.Load<Sprite>("Hand03Tap01");
            HandTap02 = Resources.Load<Sprite>("Hand03Tap02");
        }

        else if (DataCtrl.dataCtrl.brushLv < 40)
        {
            HandIdle01 = Resources.Load<Sprite>("Hand04Idle01");
            HandIdle02 = Resources.Load<Sprite>("Hand04Idle02");
            HandTap01 = Resources.Load<Sprite>("Hand04Tap01");
            HandTap02 = Resources.Load<Sprite>("Hand04Tap02");
        }

        else if (DataCtrl.dataCtrl.brushLv < 50)
        {
            HandIdle01 = Resources.Load<Sprite>("Hand05Idle01");
            HandIdle02 = Resources.Load<Sprite>("Hand05Idle02");
            HandTap01 = Resources.Load<Sprite>("Hand05Tap01");
            HandTap02 = Resources.Load<Sprite>("Hand05Tap02");
        }

        else if (DataCtrl.dataCtrl.brushLv < 60)
        {
            HandIdle01 = Resources.Load<Sprite>("Hand06Idle01");
            HandIdle02 = Resources.Load<Sprite>("Hand06Idle02");
            HandTap01 = Resources.Load<Sprite>("Hand06Tap01");
            HandTap02 = Resources.Load<Sprite>("Hand06Tap02");
        }

        else if (DataCtrl.dataCtrl.brushLv < 70)
        {
            HandIdle01 = Resources.Load<Sprite>("Hand07Idle01");
            HandIdle02 = Resources.Load<Sprite>("Hand07Idle02");
            HandTap01 = Resources.Load<Sprite>("Hand07Tap01");
            HandTap02 = Resources.Load<Sprite>("Hand07Tap02");
        }

        else if (DataCtrl.dataCtrl.brushLv < 80)
        {
            HandIdle01 = Resources.Load<Sprite>("Hand08Idle01");
            HandIdle02 = Resources.Load<Sprite>("Hand08Idle02");
            HandTap01 = Resources.Load<Sprite>("Hand08Tap01");
            HandTap02 = Resources.Load<Sprite>("Hand08Tap02");
        }

        else if (DataCtrl.dataCtrl.brushLv < 90)
        {
            HandIdle01 = Resources.Load<Sprite>("Hand09Idle01");
            HandIdle02 = Resources.Load<Sprite>("Hand09Idle02");
            HandTap01 = Resources.Load<Sprite>("Hand09Tap01");
            HandTap02 = Resources.Load<Sprite>("Hand09Tap02");
        }

        else if (DataCtrl.dataCtrl.brushLv <= 500)
        {
            HandIdle01 = Resources.Load<Sprite>("Hand10Idle01");
            HandIdle02 = Resources.Load<Sprite>("Hand10Idle02");
            HandTap01 = Resources.Load<Sprite>("Hand10Tap01");
            HandTap02 = Resources.Load<Sprite>("Hand10Tap02");
        }
    }

    /// <summary>
    /// Loads the two pet frames and their durations for isPet 0 to 20. Case 0 uses the "empty"
    /// sprite for both frames with 0.1 s timing. Other values match no case and change nothing,
    /// which ChangePet relies on after zeroing the durations.
    /// </summary>
    public void UpdatePetSpriteTiming()
    {
        switch (DataCtrl.dataCtrl.isPet)
        {
            case 0:
                PetIdle01 = Resources.Load<Sprite>("empty");
                PetIdle02 = Resources.Load<Sprite>("empty");
                petImage01LongTime = 0.1f;
                petImage02LongTime = 0.1f;
                break;

            case 1:
                PetIdle01 = Resources.Load<Sprite>("Pet01Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet01Idle02");
                petImage01LongTime = 0.2f;
                petImage02LongTime = 0.2f;
                break;

            case 2:
                PetIdle01 = Resources.Load<Sprite>("Pet02Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet02Idle02");
                petImage01LongTime = 5f;
                petImage02LongTime = 2f;
                break;

            case 3:
                PetIdle01 = Resources.Load<Sprite>("Pet03Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet03Idle02");
                petImage01LongTime = 0.1f;
                petImage02LongTime = 0.1f;
                break;

            case 4:
                PetIdle01 = Resources.Load<Sprite>("Pet04Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet04Idle02");
                petImage01LongTime = 0.1f;
                petImage02LongTime = 0.1f;
                break;

            case 5:
                PetIdle01 = Resources.Load<Sprite>("Pet05Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet05Idle02");
                petImage01LongTime = 0.2f;
                petImage02LongTime = 0.2f;
                break;

            case 6:
                PetIdle01 = Resources.Load<Sprite>("Pet06Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet06Idle02");
                petImage01LongTime = 5f;
                petImage02LongTime = 2f;
                break;

            case 7:
                PetIdle01 = Resources.Load<Sprite>("Pet07Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet07Idle02");
                petImage01LongTime = 3f;
                petImage02LongTime = 3f;
                break;

            case 8:
                PetIdle01 = Resources.Load<Sprite>("Pet08Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet08Idle02");
                petImage01LongTime = 5f;
                petImage02LongTime = 1f;
                break;

            case 9:
                PetIdle01 = Resources.Load<Sprite>("Pet09Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet09Idle02");
                petImage01LongTime = 5f;
                petImage02LongTime = 1.5f;
                break;

            case 10:
                PetIdle01 = Resources.Load<Sprite>("Pet10Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet10Idle02");
                petImage01LongTime = 1f;
                petImage02LongTime = 1f;
                break;

            case 11:
                PetIdle01 = Resources.Load<Sprite>("Pet11Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet11Idle02");
                petImage01LongTime = 0.3f;
                petImage02LongTime = 0.3f;
                break;

            case 12:
                PetIdle01 = Resources.Load<Sprite>("Pet12Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet12Idle02");
                petImage01LongTime = 5f;
                petImage02LongTime = 2f;
                break;

            case 13:
                PetIdle01 = Resources.Load<Sprite>("Pet13Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet13Idle02");
                petImage01LongTime = 2f;
                petImage02LongTime = 0.5f;
                break;

            case 14:
                PetIdle01 = Resources.Load<Sprite>("Pet14Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet14Idle02");
                petImage01LongTime = 5f;
                petImage02LongTime = 0.3f;
                break;

            case 15:
                PetIdle01 = Resources.Load<Sprite>("Pet15Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet15Idle02");
                petImage01LongTime = 2f;
                petImage02LongTime = 0.2f;
                break;

            case 16:
                PetIdle01 = Resources.Load<Sprite>("Pet16Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet16Idle02");
                petImage01LongTime = 5f;
                petImage02LongTime = 3f;
                break;

            case 17:
                PetIdle01 = Resources.Load<Sprite>("Pet17Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet17Idle02");
                petImage01LongTime = 0.1f;
                petImage02LongTime = 0.1f;
                break;

            case 18:
                PetIdle01 = Resources.Load<Sprite>("Pet18Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet18Idle02");
                petImage01LongTime = 3f;
                petImage02LongTime = 1f;
                break;

            case 19:
                PetIdle01 = Resources.Load<Sprite>("Pet19Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet19Idle02");
                petImage01LongTime = 3f;
                petImage02LongTime = 0.5f;
                break;

            case 20:
                PetIdle01 = Resources.Load<Sprite>("Pet20Idle01");
                PetIdle02 = Resources.Load<Sprite>("Pet20Idle02");
                petImage01LongTime = 0.1f;
                petImage02LongTime = 0.1f;
                break;
        }
    }

    /// <summary>
    /// Swaps the pet while it is animating. The old loop is stopped first so it cannot keep waiting
    /// on the previous durations. The durations are then zeroed, and reloaded by
    /// UpdatePetSpriteTiming for any isPet from 0 to 20. Finally the loop restarts on PetIdle01.
    /// </summary>
    public void ChangePet()
    {
        StopCoroutine("PetAnimation");
        petImage01LongTime = 0f;
        petImage02LongTime = 0f;
        UpdatePetSpriteTiming();
        petImageNum = 2;
        StartCoroutine("PetAnimation");
    }

    /// <summary>
    /// Shows the first furnitureLv pieces and hides the rest. For example, furnitureLv 3 activates
    /// Furniture01 to 03 and deactivates 04 to 20. A value of 0 or below hides all pieces, and a
    /// value of 20 or above shows all of them.
    /// </summary>
    public void FurnitureImgaeChange()
    {
        if (DataCtrl.dataCtrl.furnitureLv > 0)
        {
            Furniture01.SetActive(true);
        }
        else
        {
            Furniture01.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 1)
        {
            Furniture02.SetActive(true);
        }
        else
        {
            Furniture02.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 2)
        {
            Furniture03.SetActive(true);
        }
        else
        {
            Furniture03.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 3)
        {
            Furniture04.SetActive(true);
        }
        else
        {
            Furniture04.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 4)
        {
            Furniture05.SetActive(true);
        }
        else
        {
            Furniture05.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 5)
        {
            Furniture06.SetActive(true);
        }
        else
        {
            Furniture06.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 6)
        {
            Furniture07.SetActive(true);
        }
        else
        {
            Furniture07.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 7)
        {
            Furniture08.SetActive(true);
        }
        else
        {
            Furniture08.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 8)
        {
            Furniture09.SetActive(true);
        }
        else
        {
            Furniture09.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 9)
        {
            Furniture10.SetActive(true);
        }
        else
        {
            Furniture10.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 10)
        {
            Furniture11.SetActive(true);
        }
        else
        {
            Furniture11.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 11)
        {
            Furniture12.SetActive(true);
        }
        else
        {
            Furniture12.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 12)
        {
            Furniture13.SetActive(true);
        }
        else
        {
            Furniture13.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 13)
        {
            Furniture14.SetActive(true);
        }
        else
        {
            Furniture14.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 14)
        {
            Furniture15.SetActive(true);
        }
        else
        {
            Furniture15.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 15)
        {
            Furniture16.SetActive(true);
        }
        else
        {
            Furniture16.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 16)
        {
            Furniture17.SetActive(true);
        }
        else
        {
            Furniture17.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 17)
        {
            Furniture18.SetActive(true);
        }
        else
        {
            Furniture18.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 18)
        {
            Furniture19.SetActive(true);
        }
        else
        {
            Furniture19.SetActive(false);
        }

        if (DataCtrl.dataCtrl.furnitureLv > 19)
        {
            Furniture20.SetActive(true);
        }
        else
        {
            Furniture20.SetActive(false);
        }
    }

    /// <summary>
    /// Deletes every PlayerPrefs key, then asks each upgrade panel to refresh its lock images and
    /// cost texts. Pet and furniture visuals are redrawn last through the static handle, from
    /// whatever values DataCtrl holds at that point.
    /// </summary>
    public void Reset()
    {
        PlayerPrefs.DeleteAll();

        UpgradeCostume.upgradeCostume.LockImageOff();
        UpgradeCostume.upgradeCostume.CostumeCostText();
        UpgradeHair.upgreadeHair.LockImageOff();
        UpgradeHair.upgreadeHair.HairCostText();
        UpgradePet.upgradePet.LockImageOff();
        UpgradePet.upgradePet.PetCostText();
        UpgradeFurniture.upgradeFurniture.LockImageOff();
        UpgradeFurniture.upgradeFurniture.FurnitureCostText();
        UpgradeOutsourcing.upgradeOutsourcing.LockImageOff();

        // Called through the static clickScreen rather than on this instance. They differ only if
        // more than one ClickScreen exists.
        clickScreen.ChangePet();
        clickScreen.FurnitureImgaeChange();
    }

    /// <summary>
    /// Flips the active state of CheatBtns: a shown container is hidden, and a hidden one is shown.
    /// </summary>
    public void CheatBtnOnOff()
    {
        if(CheatBtns.activeSelf)
        {
            CheatBtns.SetActive(false);
        }
        else if(!CheatBtns.activeSelf)
        {
            CheatBtns.SetActive(true);
        }
    }

    /// <summary>
    /// Polled every frame from Update. A press of Escape in that frame forwards to OptionManager's
    /// exit handling.
    /// </summary>
    public void ExitGame()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            OptionManager.optionManager.ExitBtn();
        }
    }

    /// <summary>
    /// Adds tapUpgradeCost × 1000 to gold. For example, a cost of 50 adds 50,000. No body field is
    /// changed here.
    /// </summary>
    public void ChangeBody()
    {
        DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.tapUpgradeCost * 1000;
    }   

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so the result is 1 to 20. Style 0
    /// is never chosen. The next Update loads the matching head sprites.
    /// </summary>
    public void ChangeHead()
    {
        DataCtrl.dataCtrl.hairStyle = Random.Range(1,21);
    }

    /// <summary>
    /// Moves to the next picture while isOutsourcing is below 20, so it caps at 20. outsourcingLv
    /// moves in step, and progress is reset so the new picture starts empty.
    /// </summary>
    public void NextPicture()
    {
        if (DataCtrl.dataCtrl.isOutsourcing < 20)
        {
            DataCtrl.dataCtrl.isOutsourcing += 1;
            DataCtrl.dataCtrl.outsourcingLv += 1;
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
    }

    /// <summary>
    /// Mirror of NextPicture, with a floor of 1 for isOutsourcing. At 1 nothing changes, including
    /// the current progress.
    /// </summary>
    public void PreviousPicture()
    {
        if (DataCtrl.dataCtrl.isOutsourcing > 1)
        {
            DataCtrl.dataCtrl.isOutsourcing -= 1;
            DataCtrl.dataCtrl.outsourcingLv -= 1;
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
    }

    /// <summary>
    /// Raises furnitureLv up to a cap of 20 and redraws. The redraw runs even when the cap stops
    /// the increase.
    /// </summary>
    public void NextFurniture()
    {
        if (DataCtrl.dataCtrl.furnitureLv < 20)
        {
            DataCtrl.dataCtrl.furnitureLv += 1;
        }
        FurnitureImgaeChange();
    }

    /// <summary>
    /// Lowers furnitureLv down to 0 and redraws. The redraw runs even at 0.
    /// </summary>
    public void PreviousFurniture()
    {
        if (DataCtrl.dataCtrl.furnitureLv > 0)
        {
            DataCtrl.dataCtrl.furnitureLv -= 1;
        }
        FurnitureImgaeChange();
    }

    /// <summary>
    /// Keyboard input, polled every frame from Update. Space uses GetKey, so holding it calls
    /// ScreenClick once per frame, and each call is a full tap with its reward.
    /// </summary>
    void KeyBoard()
    {
        if (Input.GetKey(KeyCode.Space))
        {
            ScreenClick();
        }

        // L toggles LanguageSetting between 1 and 2. Any other value is left unchanged.
        if(Input.GetKeyDown(KeyCode.L))
        {
            if(DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                DataCtrl.dataCtrl.LanguageSetting = 2;
            }
            else if(DataCtrl.dataCtrl.LanguageSetting == 2)
            {
                DataCtrl.dataCtrl.LanguageSetting = 1;
            }             
        }

        // Up and Down change myLv by 50 once per press. No bound is applied here.
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            DataCtrl.dataCtrl.myLv += 50;
        }
        else if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            DataCtrl.dataCtrl.myLv -= 50;
        }

        // Left halves gold once per press. Right uses GetKey, so holding it multiplies gold by 1.2
        // every frame: 100 becomes 120, then 144. Right is checked only on frames where Left was
        // not just pressed.
        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            DataCtrl.dataCtrl.gold = DataCtrl.dataCtrl.gold / 2;
        }

        else if (Input.GetKey(KeyCode.RightArrow))
        {
            DataCtrl.dataCtrl.gold = DataCtrl.dataCtrl.gold * 1.2f;
        }
    }

    /// <summary>
    /// Fever is updated before the slider refresh, so both bars show this frame's values. The body,
    /// head and hand sprites are reloaded every frame, so a costume, hair or brush change shows on
    /// the next frame without an explicit call.
    /// </summary>
    void Update()
    {
        UpdateFeverTime();
        UpdatePictureSlider();
        UpdateBodySprite();
        UpdateHeadSprite();
        UpdateHandSprite();
        ExitGame();
        KeyBoard();
    }
}
