/*
 * Runs a picture-selection panel of 20 numbered pictures, driven entirely by shared values on
 * DataCtrl.dataCtrl. Every frame, Update sets outsourcingLv from the player's myLv, and sets the
 * reward and pictureMaxHp from the selected picture number isOutsourcing. The SelectPicture
 * buttons write isOutsourcing, zero the current progress and redraw the button captions and
 * highlight colours. Lock overlays and the lock, name and reward captions are drawn once in Start
 * from the level and LanguageSetting at that moment. Update does not refresh them, so they stay as
 * drawn until one of the public methods is called again.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every picture slot is wired as separate inspector fields, so adding a 21st slot means new
/// fields, a new SelectPicture method, and new branches in each switch and if-chain below.
/// </summary>
public class UpgradeOutsourcing : MonoBehaviour
{
    /// <summary>
    /// Static handle set in Awake so other scripts can reach the panel. If several instances exist,
    /// the last one to run Awake is the one stored.
    /// </summary>
    public static UpgradeOutsourcing upgradeOutsourcing;

    /// <summary>
    /// Btn01–Btn20 must each carry a UI Image, because UpdateBtnColor recolours it through
    /// GetComponent&lt;Image&gt;. Lock images start at 02, since no code ever locks picture 1.
    /// </summary>
    public GameObject Btn01, Btn02, Btn03, Btn04, Btn05, Btn06, Btn07, Btn08, Btn09, Btn10, Btn11, Btn12, Btn13, Btn14, Btn15, Btn16, Btn17, Btn18, Btn19, Btn20,
                LockImage02, LockImage03, LockImage04, LockImage05, LockImage06, LockImage07, LockImage08, LockImage09, LockImage10,
                LockImage11, LockImage12, LockImage13, LockImage14, LockImage15, LockImage16, LockImage17, LockImage18, LockImage19, LockImage20;


    /// <summary>
    /// Caption targets for each slot: the lock text shown over locked slots (02–20 only), the
    /// selection caption, the picture title and the reward line.
    /// </summary>
    public Text LockImageText02, LockImageText03, LockImageText04, LockImageText05, LockImageText06, LockImageText07, LockImageText08, LockImageText09, LockImageText10,
                LockImageText11, LockImageText12, LockImageText13, LockImageText14, LockImageText15, LockImageText16, LockImageText17, LockImageText18, LockImageText19, LockImageText20,
                BtnText01, BtnText02, BtnText03, BtnText04, BtnText05, BtnText06, BtnText07, BtnText08, BtnText09, BtnText10,
                BtnText11, BtnText12, BtnText13, BtnText14, BtnText15, BtnText16, BtnText17, BtnText18, BtnText19, BtnText20, 
                NameText01, NameText02, NameText03, NameText04, NameText05, NameText06, NameText07, NameText08, NameText09, NameText10,
                NameText11, NameText12, NameText13, NameText14, NameText15, NameText16, NameText17, NameText18, NameText19, NameText20,
                InfoText01, InfoText02, InfoText03, InfoText04, InfoText05, InfoText06, InfoText07, InfoText08, InfoText09, InfoText10,
                InfoText11, InfoText12, InfoText13, InfoText14, InfoText15, InfoText16, InfoText17, InfoText18, InfoText19, InfoText20;

    /// <summary>
    /// Scratch strings filled by LockImageText and PictureBtnText before use. They keep their
    /// previous value when LanguageSetting is neither 1 nor 2, or when outsourcingLv falls outside
    /// 1–20, so the next caption reuses stale text.
    /// </summary>
    string outsourcingName, drawing, toDraw;

    /// <summary>
    /// Awake runs before any Start, so the static handle is already set by the time other scripts'
    /// Start methods look it up.
    /// </summary>
    private void Awake()
    {
        upgradeOutsourcing = this;
    }

    /// <summary>
    /// Start runs before this object's first Update, so these three calls see whatever
    /// outsourcingLv and isOutsourcing DataCtrl already holds, not the value OutsourcingLvPerMyLv
    /// will compute on the first frame.
    /// </summary>
    void Start()
    {
        // Lock overlays first, then their captions, then the selection captions and colours; the
        // three steps read shared state but do not depend on each other's results.
        LockImageOff();
        LockImageText();
        PictureBtnText();
    }

    /// <summary>
    /// Maps player level to one unlock tier per 50 levels, capped at 20. For myLv of zero or more,
    /// that equals myLv / 50 + 1, limited to 20. Examples: myLv 49 gives 1, myLv 50 gives 2, myLv
    /// 120 gives 3, and both 999 and 1000 give 20. Any negative myLv gives 1.
    /// </summary>
    void OutsourcingLvPerMyLv()
    {
        // The chain checks the lowest bound first, so the first matching upper limit picks the
        // tier. Reordering the branches would make a low limit shadow higher ones.
        if (DataCtrl.dataCtrl.myLv < 50)
        { DataCtrl.dataCtrl.outsourcingLv = 1; }
        else if (DataCtrl.dataCtrl.myLv < 100) { DataCtrl.dataCtrl.outsourcingLv = 2; }
        else if (DataCtrl.dataCtrl.myLv < 150) { DataCtrl.dataCtrl.outsourcingLv = 3; }
        else if (DataCtrl.dataCtrl.myLv < 200) { DataCtrl.dataCtrl.outsourcingLv = 4; }
        else if (DataCtrl.dataCtrl.myLv < 250) { DataCtrl.dataCtrl.outsourcingLv = 5; }
        else if (DataCtrl.dataCtrl.myLv < 300) { DataCtrl.dataCtrl.outsourcingLv = 6; }
        else if (DataCtrl.dataCtrl.myLv < 350) { DataCtrl.dataCtrl.outsourcingLv = 7; }
        else if (DataCtrl.dataCtrl.myLv < 400) { DataCtrl.dataCtrl.outsourcingLv = 8; }
        else if (DataCtrl.dataCtrl.myLv < 450) { DataCtrl.dataCtrl.outsourcingLv = 9; }
        else if (DataCtrl.dataCtrl.myLv < 500) { DataCtrl.dataCtrl.outsourcingLv = 10; }
        else if (DataCtrl.dataCtrl.myLv < 550) { DataCtrl.dataCtrl.outsourcingLv = 11; }
        else if (DataCtrl.dataCtrl.myLv < 600) { DataCtrl.dataCtrl.outsourcingLv = 12; }
        else if (DataCtrl.dataCtrl.myLv < 650) { DataCtrl.dataCtrl.outsourcingLv = 13; }
        else if (DataCtrl.dataCtrl.myLv < 700) { DataCtrl.dataCtrl.outsourcingLv = 14; }
        else if (DataCtrl.dataCtrl.myLv < 750) { DataCtrl.dataCtrl.outsourcingLv = 15; }
        else if (DataCtrl.dataCtrl.myLv < 800) { DataCtrl.dataCtrl.outsourcingLv = 16; }
        else if (DataCtrl.dataCtrl.myLv < 850) { DataCtrl.dataCtrl.outsourcingLv = 17; }
        else if (DataCtrl.dataCtrl.myLv < 900) { DataCtrl.dataCtrl.outsourcingLv = 18; }
        else if (DataCtrl.dataCtrl.myLv < 950) { DataCtrl.dataCtrl.outsourcingLv = 19; }
        else
        { DataCtrl.dataCtrl.outsourcingLv = 20; }
    }

    /// <summary>
    /// Sets both the payout and the picture's max HP to the same value, chosen by the selected
    /// picture number. Because Update calls this every frame, a new selection takes effect on the
    /// next frame. An isOutsourcing of 0, or any value outside 1–20, matches no case and leaves
    /// both values as they were.
    /// </summary>
    void OutsourcingReward()
    {
        switch (DataCtrl.dataCtrl.isOutsourcing) //break 흐름을 끊고 이대로 Switch 종료
        {
            case 1:
                // These amounts must match the InfoText captions in NameInfoTextUpdate. For
                // example, case 12 is 3E9, shown as "30억원" and "3B". Changing a reward here
                // without changing those strings makes the panel show the wrong figure.
                DataCtrl.dataCtrl.outsourcingReward = 1E2;
                DataCtrl.dataCtrl.pictureMaxHp = 1E2;
                break;
            case 2:
                DataCtrl.dataCtrl.outsourcingReward = 2.5E3;
                DataCtrl.dataCtrl.pictureMaxHp = 2.5E3;
                break;
            case 3:
                DataCtrl.dataCtrl.outsourcingReward = 2E4;
                DataCtrl.dataCtrl.pictureMaxHp = 2E4;
                break;
            case 4:
                DataCtrl.dataCtrl.outsourcingReward = 1E5;
                DataCtrl.dataCtrl.pictureMaxHp = 1E5;
                break;
            case 5:
                DataCtrl.dataCtrl.outsourcingReward = 3E5;
                DataCtrl.dataCtrl.pictureMaxHp = 3E5;
                break;
            case 6:
                DataCtrl.dataCtrl.outsourcingReward = 1E6;
                DataCtrl.dataCtrl.pictureMaxHp = 1E6;
                break;
            case 7:
                DataCtrl.dataCtrl.outsourcingReward = 5E6;
                DataCtrl.dataCtrl.pictureMaxHp = 5E6;
                break;
            case 8:
                DataCtrl.dataCtrl.outsourcingReward = 1E7;
                DataCtrl.dataCtrl.pictureMaxHp = 1E7;
                break;
            case 9:
                DataCtrl.dataCtrl.outsourcingReward = 4E7;
                DataCtrl.dataCtrl.pictureMaxHp = 4E7;
                break;
            case 10:
                DataCtrl.dataCtrl.outsourcingReward = 1E8;
                DataCtrl.dataCtrl.pictureMaxHp = 1E8;
                break;
            case 11:
                DataCtrl.dataCtrl.outsourcingReward = 5E8;
                DataCtrl.dataCtrl.pictureMaxHp = 5E8;
                break;
            case 12:
                DataCtrl.dataCtrl.outsourcingReward = 3E9;
                DataCtrl.dataCtrl.pictureMaxHp = 3E9;
                break;
            case 13:
                DataCtrl.dataCtrl.outsourcingReward = 1E10;
                DataCtrl.dataCtrl.pictureMaxHp = 1E10;
                break;
            case 14:
                DataCtrl.dataCtrl.outsourcingReward = 4E10;
                DataCtrl.dataCtrl.pictureMaxHp = 4E10;
                break;
            case 15:
                DataCtrl.dataCtrl.outsourcingReward = 1E11;
                DataCtrl.dataCtrl.pictureMaxHp = 1E11;
                break;
            case 16:
                DataCtrl.dataCtrl.outsourcingReward = 3E11;
                DataCtrl.dataCtrl.pictureMaxHp = 3E11;
                break;
            case 17:
                DataCtrl.dataCtrl.outsourcingReward = 1E12;
                DataCtrl.dataCtrl.pictureMaxHp = 1E12;
                break;
            case 18:
                DataCtrl.dataCtrl.outsourcingReward = 5E12;
                DataCtrl.dataCtrl.pictureMaxHp = 5E12;
                break;
            case 19:
                DataCtrl.dataCtrl.outsourcingReward = 3E13;
                DataCtrl.dataCtrl.pictureMaxHp = 3E13;
                break;
            case 20:
                DataCtrl.dataCtrl.outsourcingReward = 1E14;
                DataCtrl.dataCtrl.pictureMaxHp = 1E14;
                break;
        }
    }

    /// <summary>
    /// Clicking the picture that is already selected skips the reset and only plays the click
    /// sound, so current progress is kept. Switching to another picture discards progress.
    /// </summary>
    public void SelectPicture01() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 1) //지금 그리고 있는 그림이 "1번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            // The new number is stored before PictureBtnText runs, because that method reads
            // isOutsourcing to decide which button gets the highlight and the "drawing" caption.
            DataCtrl.dataCtrl.isOutsourcing = 1; //지금 그리고 있는 그림을 "1번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            // Zeroing the progress restarts the new picture from empty. Its larger or smaller
            // pictureMaxHp is only applied on the next Update, through OutsourcingReward.
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        // The sound plays on every click, including repeat clicks on the current picture.
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    /// <summary>
    /// Same steps as SelectPicture01, for picture 2. None of these handlers checks outsourcingLv,
    /// so whether a locked slot can be clicked depends only on how the lock overlay sits in the
    /// scene.
    /// </summary>
    public void SelectPicture02() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 2) //지금 그리고 있는 그림이 "2번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 2; //지금 그리고 있는 그림을 "2번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture03() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 3) //지금 그리고 있는 그림이 "3번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 3; //지금 그리고 있는 그림을 "3번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture04() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 4) //지금 그리고 있는 그림이 "4번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 4; //지금 그리고 있는 그림을 "4번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture05() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 5) //지금 그리고 있는 그림이 "5번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 5; //지금 그리고 있는 그림을 "5번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture06() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 6) //지금 그리고 있는 그림이 "6번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 6; //지금 그리고 있는 그림을 "6번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture07() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 7) //지금 그리고 있는 그림이 "7번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 7; //지금 그리고 있는 그림을 "7번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture08() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 8) //지금 그리고 있는 그림이 "8번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 8; //지금 그리고 있는 그림을 "8번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture09() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 9) //지금 그리고 있는 그림이 "9번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 9; //지금 그리고 있는 그림을 "9번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture10() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 10) //지금 그리고 있는 그림이 "10번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 10; //지금 그리고 있는 그림을 "10번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    /// <summary>
    /// Same pattern for picture 11. Slots 11–20 have lock overlays handled by LockImageOff but not
    /// by LockImageOffNo.
    /// </summary>
    public void SelectPicture11() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 11) //지금 그리고 있는 그림이 "11번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 11; //지금 그리고 있는 그림을 "11번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture12() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 12) //지금 그리고 있는 그림이 "12번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 12; //지금 그리고 있는 그림을 "12번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture13() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 13) //지금 그리고 있는 그림이 "13번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 13; //지금 그리고 있는 그림을 "13번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture14() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 14) //지금 그리고 있는 그림이 "14번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 14; //지금 그리고 있는 그림을 "14번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture15() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 15) //지금 그리고 있는 그림이 "15번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 15; //지금 그리고 있는 그림을 "15번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture16() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 16) //지금 그리고 있는 그림이 "16번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 16; //지금 그리고 있는 그림을 "16번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture17() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 17) //지금 그리고 있는 그림이 "17번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 17; //지금 그리고 있는 그림을 "17번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture18() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 18) //지금 그리고 있는 그림이 "18번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 18; //지금 그리고 있는 그림을 "18번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void SelectPicture19() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 19) //지금 그리고 있는 그림이 "19번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 19; //지금 그리고 있는 그림을 "19번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    /// <summary>
    /// Highest slot. Its reward, 1E14, is the top entry in OutsourcingReward.
    /// </summary>
    public void SelectPicture20() //그리기 중이 아니라면
    {
        if (DataCtrl.dataCtrl.isOutsourcing != 20) //지금 그리고 있는 그림이 "20번 그림"이 아니면 = 다른 그림을 그리고 있으면
        {
            DataCtrl.dataCtrl.isOutsourcing = 20; //지금 그리고 있는 그림을 "20번 그림"으로 선택
            PictureBtnText(); //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
            DataCtrl.dataCtrl.pictureCurrentHp = 0;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }

    /// <summary>
    /// Alternative lock refresh that covers only overlays 02–10 and uses one explicit case per
    /// level. Level n hides overlays 02 through n and shows the rest, so level 1 shows all nine and
    /// level 10 hides all nine. An outsourcingLv above 10, or below 1, matches no case and changes
    /// nothing.
    /// </summary>
    public void LockImageOffNo()
    {
        switch (DataCtrl.dataCtrl.outsourcingLv)
        {
            // At level 1 every listed overlay is shown, leaving only picture 1 open.
            case 1:
                LockImage02.SetActive(true);
                LockImage03.SetActive(true);
                LockImage04.SetActive(true);
                LockImage05.SetActive(true);
                LockImage06.SetActive(true);
                LockImage07.SetActive(true);
                LockImage08.SetActive(true);
                LockImage09.SetActive(true);
                LockImage10.SetActive(true);
                break;

            case 2:
                LockImage02.SetActive(false);
                LockImage03.SetActive(true);
                LockImage04.SetActive(true);
                LockImage05.SetActive(true);
                LockImage06.SetActive(true);
                LockImage07.SetActive(true);
                LockImage08.SetActive(true);
                LockImage09.SetActive(true);
                LockImage10.SetActive(true);
                break;

            case 3:
                LockImage02.SetActive(false);
                LockImage03.SetActive(false);
                LockImage04.SetActive(true);
                LockImage05.SetActive(true);
                LockImage06.SetActive(true);
                LockImage07.SetActive(true);
                LockImage08.SetActive(true);
                LockImage09.SetActive(true);
                LockImage10.SetActive(true);
                break;

            case 4:
                LockImage02.SetActive(false);
                LockImage03.SetActive(false);
                LockImage04.SetActive(false);
                LockImage05.SetActive(true);
                LockImage06.SetActive(true);
                LockImage07.SetActive(true);
                LockImage08.SetActive(true);
                LockImage09.SetActive(true);
                LockImage10.SetActive(true);
                break;

            case 5:
                LockImage02.SetActive(false);
                LockImage03.SetActive(false);
                LockImage04.SetActive(false);
                LockImage05.SetActive(false);
                LockImage06.SetActive(true);
                LockImage07.SetActive(true);
                LockImage08.SetActive(true);
                LockImage09.SetActive(true);
                LockImage10.SetActive(true);
                break;

            case 6:
                LockImage02.SetActive(false);
                LockImage03.SetActive(false);
                LockImage04.SetActive(false);
                LockImage05.SetActive(false);
                LockImage06.SetActive(false);
                LockImage07.SetActive(true);
                LockImage08.SetActive(true);
                LockImage09.SetActive(true);
                LockImage10.SetActive(true);
                break;

            case 7:
                LockImage02.SetActive(false);
                LockImage03.SetActive(false);
                LockImage04.SetActive(false);
                LockImage05.SetActive(false);
                LockImage06.SetActive(false);
                LockImage07.SetActive(false);
                LockImage08.SetActive(true);
                LockImage09.SetActive(true);
                LockImage10.SetActive(true);
                break;

            case 8:
                LockImage02.SetActive(false);
                LockImage03.SetActive(false);
                LockImage04.SetActive(false);
                LockImage05.SetActive(false);
                LockImage06.SetActive(false);
                LockImage07.SetActive(false);
                LockImage08.SetActive(false);
                LockImage09.SetActive(true);
                LockImage10.SetActive(true);
                break;

            case 9:
                LockImage02.SetActive(false);
                LockImage03.SetActive(false);
                LockImage04.SetActive(false);
                LockImage05.SetActive(false);
                LockImage06.SetActive(false);
                LockImage07.SetActive(false);
                LockImage08.SetActive(false);
                LockImage09.SetActive(false);
                LockImage10.SetActive(true);
                break;

            // Level 10 unlocks every slot this method knows about. Overlays 11–20 are not touched
            // here.
            case 10:
                LockImage02.SetActive(false);
                LockImage03.SetActive(false);
                LockImage04.SetActive(false);
                LockImage05.SetActive(false);
                LockImage06.SetActive(false);
                LockImage07.SetActive(false);
                LockImage08.SetActive(false);
                LockImage09.SetActive(false);
                LockImage10.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// Sets each overlay k (2–20) visible while outsourcingLv &lt; k, so a slot opens once the tier
    /// reaches its number. Example: outsourcingLv 3 hides overlays 02 and 03 and shows 04–20. Each
    /// test is independent, so any level value works, including values outside 1–20: 0 shows all,
    /// and 25 hides all.
    /// </summary>
    public void LockImageOff() //외주 레벨에 따라 잠금 그림들 켜고 끄기
    {
        // Overlay 02 stays on only at tier 1, that is, while myLv is under 50.
        if (DataCtrl.dataCtrl.outsourcingLv < 2)
        {
            LockImage02.SetActive(true);
        }
        else
        {
            LockImage02.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 3)
        {
            LockImage03.SetActive(true);
        }
        else
        {
            LockImage03.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 4)
        {
            LockImage04.SetActive(true);
        }
        else
        {
            LockImage04.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 5)
        {
            LockImage05.SetActive(true);
        }
        else
        {
            LockImage05.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 6)
        {
            LockImage06.SetActive(true);
        }
        else
        {
            LockImage06.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 7)
        {
            LockImage07.SetActive(true);
        }
        else
        {
            LockImage07.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 8)
        {
            LockImage08.SetActive(true);
        }
        else
        {
            LockImage08.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 9)
        {
            LockImage09.SetActive(true);
        }
        else
        {
            LockImage09.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 10)
        {
            LockImage10.SetActive(true);
        }
        else
        {
            LockImage10.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 11)
        {
            LockImage11.SetActive(true);
        }
        else
        {
            LockImage11.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 12)
        {
            LockImage12.SetActive(true);
        }
        else
        {
            LockImage12.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 13)
        {
            LockImage13.SetActive(true);
        }
        else
        {
            LockImage13.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 14)
        {
            LockImage14.SetActive(true);
        }
        else
        {
            LockImage14.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 15)
        {
            LockImage15.SetActive(true);
        }
        else
        {
            LockImage15.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 16)
        {
            LockImage16.SetActive(true);
        }
        else
        {
            LockImage16.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 17)
        {
            LockImage17.SetActive(true);
        }
        else
        {
            LockImage17.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 18)
        {
            LockImage18.SetActive(true);
        }
        else
        {
            LockImage18.SetActive(false);
        }

        if (DataCtrl.dataCtrl.outsourcingLv < 19)
        {
            LockImage19.SetActive(true);
        }
        else
        {
            LockImage19.SetActive(false);
        }

        // The last overlay opens only at tier 20, reached when myLv is 950 or more.
        if (DataCtrl.dataCtrl.outsourcingLv < 20)
        {
            LockImage20.SetActive(true);
        }
        else
        {
            LockImage20.SetActive(false);
        }
    }

    /// <summary>
    /// Builds one shared caption for all locked slots from the current tier. Tier n is shown as
    /// level 50 × n, which is the myLv at which OutsourcingLvPerMyLv moves to tier n + 1, the next
    /// slot to open. Example: tier 3 (myLv 100–149) shows "Lv.150". Every overlay gets the same
    /// text, whatever its slot number.
    /// </summary>
    public void LockImageText() //잠금글자 함수
    {
        // Branch 1 writes Korean captions and branch 2 writes English ones. Any other
        // LanguageSetting leaves the lock texts untouched, but still refreshes names through the
        // call at the end.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Tier 20 maps to "Lv.1000", following the same 50 × n rule even though no further
            // tier exists.
            switch (DataCtrl.dataCtrl.outsourcingLv)
            {
                case 1:
                    outsourcingName = "Lv.50 이상";
                    break;

                case 2:
                    outsourcingName = "Lv.100 이상";
                    break;

                case 3:
                    outsourcingName = "Lv.150 이상";
                    break;

                case 4:
                    outsourcingName = "Lv.200 이상";
                    break;

                case 5:
                    outsourcingName = "Lv.250 이상";
                    break;

                case 6:
                    outsourcingName = "Lv.300 이상";
                    break;

                case 7:
                    outsourcingName = "Lv.350 이상";
                    break;

                case 8:
                    outsourcingName = "Lv.400 이상";
                    break;

                case 9:
                    outsourcingName = "Lv.450 이상";
                    break;

                case 10:
                    outsourcingName = "Lv.500 이상";
                    break;

                case 11:
                    outsourcingName = "Lv.550 이상";
                    break;

                case 12:
                    outsourcingName = "Lv.600 이상";
                    break;

                case 13:
                    outsourcingName = "Lv.650 이상";
                    break;

                case 14:
                    outsourcingName = "Lv.700 이상";
                    break;

                case 15:
                    outsourcingName = "Lv.750 이상";
                    break;

                case 16:
                    outsourcingName = "Lv.800 이상";
                    break;

                case 17:
                    outsourcingName = "Lv.850 이상";
                    break;

                case 18:
                    outsourcingName = "Lv.900 이상";
                    break;

                case 19:
                    outsourcingName = "Lv.950 이상";
                    break;

                case 20:
                    outsourcingName = "Lv.1000 이상";
                    break;
            }

            // Text is set even on overlays that LockImageOff has hidden. Only visible overlays
            // show it.
            LockImageText02.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText03.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText04.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText05.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText06.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText07.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText08.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText09.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText10.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText11.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText12.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText13.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText14.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText15.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText16.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText17.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText18.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText19.text = "[" + outsourcingName + "] 외주 가능";
            LockImageText20.text = "[" + outsourcingName + "] 외주 가능";
        }

        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // Same 50 × n table as the Korean branch, without the suffix word, since the English
            // sentence puts the level at the end.
            switch (DataCtrl.dataCtrl.outsourcingLv)
            {
                case 1:
                    outsourcingName = "Lv.50";
                    break;

                case 2:
                    outsourcingName = "Lv.100";
                    break;

                case 3:
                    outsourcingName = "Lv.150";
                    break;

                case 4:
                    outsourcingName = "Lv.200";
                    break;

                case 5:
                    outsourcingName = "Lv.250";
                    break;

                case 6:
                    outsourcingName = "Lv.300";
                    break;

                case 7:
                    outsourcingName = "Lv.350";
                    break;

                case 8:
                    outsourcingName = "Lv.400";
                    break;

                case 9:
                    outsourcingName = "Lv.450";
                    break;

                case 10:
                    outsourcingName = "Lv.500";
                    break;

                case 11:
                    outsourcingName = "Lv.550";
                    break;

                case 12:
                    outsourcingName = "Lv.600";
                    break;

                case 13:
                    outsourcingName = "Lv.650";
                    break;

                case 14:
                    outsourcingName = "Lv.700";
                    break;

                case 15:
                    outsourcingName = "Lv.750";
                    break;

                case 16:
                    outsourcingName = "Lv.800";
                    break;

                case 17:
                    outsourcingName = "Lv.850";
                    break;

                case 18:
                    outsourcingName = "Lv.900";
                    break;

                case 19:
                    outsourcingName = "Lv.950";
                    break;

                case 20:
                    outsourcingName = "Lv.1000";
                    break;
            }

            // An outsourcingLv outside 1–20 leaves outsourcingName at its last value. If no value
            // was ever set, C# concatenation treats the null as empty, giving just "Available at
            // ".
            LockImageText02.text = "Available at " + outsourcingName;
            LockImageText03.text = "Available at " + outsourcingName;
            LockImageText04.text = "Available at " + outsourcingName;
            LockImageText05.text = "Available at " + outsourcingName;
            LockImageText06.text = "Available at " + outsourcingName;
            LockImageText07.text = "Available at " + outsourcingName;
            LockImageText08.text = "Available at " + outsourcingName;
            LockImageText09.text = "Available at " + outsourcingName;
            LockImageText10.text = "Available at " + outsourcingName;
            LockImageText11.text = "Available at " + outsourcingName;
            LockImageText12.text = "Available at " + outsourcingName;
            LockImageText13.text = "Available at " + outsourcingName;
            LockImageText14.text = "Available at " + outsourcingName;
            LockImageText15.text = "Available at " + outsourcingName;
            LockImageText16.text = "Available at " + outsourcingName;
            LockImageText17.text = "Available at " + outsourcingName;
            LockImageText18.text = "Available at " + outsourcingName;
            LockImageText19.text = "Available at " + outsourcingName;
            LockImageText20.text = "Available at " + outsourcingName;
        }

        // Titles and reward lines are refreshed only from here. Changing the language therefore
        // needs LockImageText, not just NameInfoTextUpdate, to be called again from outside.
        NameInfoTextUpdate();
    }

    /// <summary>
    /// Writes the fixed title and reward caption of each slot for the current language. Neither
    /// depends on level or selection, so the result is the same for every call with the same
    /// LanguageSetting.
    /// </summary>
    void NameInfoTextUpdate()
    {
        // A LanguageSetting other than 1 or 2 leaves all 40 captions unchanged.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            NameText01.text = "졸라맨";
            NameText02.text = "도형";
            NameText03.text = "아그리파";
            NameText04.text = "줄리앙";
            NameText05.text = "사과";
            NameText06.text = "손";
            NameText07.text = "행복한 눈물";
            NameText08.text = "풍경화";
            NameText09.text = "신사";
            NameText10.text = "진주귀걸이 소녀";
            NameText11.text = "기억의 지속";
            NameText12.text = "그리는 손";
            NameText13.text = "별이 빛나는 밤";
            NameText14.text = "이삭줍는 여인들";
            NameText15.text = "절규";
            NameText16.text = "파라솔을 든 여인";
            NameText17.text = "빨강 파랑 그리고 노랑의 구성";
            NameText18.text = "꿈";
            NameText19.text = "모나리자";
            NameText20.text = "호랑이";

            // Korean amounts are written in 만 (10^4), 억 (10^8) and 조 (10^12) units. For example,
            // 2.5E3 is "2,500원", 4E7 is "4,000만원" and 1E14 is "100조원".
            InfoText01.text = "외주비: 100원";
            InfoText02.text = "외주비: 2,500원";
            InfoText03.text = "외주비: 2만원";
            InfoText04.text = "외주비: 10만원";
            InfoText05.text = "외주비: 30만원";
            InfoText06.text = "외주비: 100만원";
            InfoText07.text = "외주비: 500만원";
            InfoText08.text = "외주비: 1,000만원";
            InfoText09.text = "외주비: 4,000만원";
            InfoText10.text = "외주비: 1억원";
            InfoText11.text = "외주비: 5억원";
            InfoText12.text = "외주비: 30억원";
            InfoText13.text = "외주비: 100억원";
            InfoText14.text = "외주비: 400억원";
            InfoText15.text = "외주비: 1,000억원";
            InfoText16.text = "외주비: 3,000억원";
            InfoText17.text = "외주비: 1조원";
            InfoText18.text = "외주비: 5조원";
            InfoText19.text = "외주비: 30조원";
            InfoText20.text = "외주비: 100조원";
        }

        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            NameText01.text = "Stik Man";
            NameText02.text = "Basic Fuigure";
            NameText03.text = "Agrippa";
            NameText04.text = "Julien";
            NameText05.text = "Apple";
            NameText06.text = "Hand";
            NameText07.text = "Happy Tears";
            NameText08.text = "Landscape";
            NameText09.text = "Gentleman";
            NameText10.text = "Girl with A Pearl Earring";
            NameText11.text = "The Persistence of Memory";
            NameText12.text = "Drawing Hands";
            NameText13.text = "The Starry Night";
            NameText14.text = "The Gleaners";
            NameText15.text = "The Scream";
            NameText16.text = "Woman with A Parasol";
            NameText17.text = "Composition with Yellow Blue and Red";
            NameText18.text = "The Dream";
            NameText19.text = "Mona Lisa";
            NameText20.text = "The Tiger";

            // English amounts use K, M, B and T for 10^3, 10^6, 10^9 and 10^12. For example, 2.5E3
            // is "2.5K", 5E8 is "500M" and 3E13 is "30T".
            InfoText01.text = "Reward: 100";
            InfoText02.text = "Reward: 2.5K";
            InfoText03.text = "Reward: 20K";
            InfoText04.text = "Reward: 100K";
            InfoText05.text = "Reward: 300K";
            InfoText06.text = "Reward: 1M";
            InfoText07.text = "Reward: 5M";
            InfoText08.text = "Reward: 10M";
            InfoText09.text = "Reward: 40M";
            InfoText10.text = "Reward: 100M";
            InfoText11.text = "Reward: 500M";
            InfoText12.text = "Reward: 3B";
            InfoText13.text = "Reward: 10B";
            InfoText14.text = "Reward: 40B";
            InfoText15.text = "Reward: 100B";
            InfoText16.text = "Reward: 300B";
            InfoText17.text = "Reward: 1T";
            InfoText18.text = "Reward: 5T";
            InfoText19.text = "Reward: 30T";
            InfoText20.text = "Reward: 100T";
        }
    }

    /// <summary>
    /// Recolours the buttons, then captions them: the button matching isOutsourcing gets the
    /// "drawing" word and the rest get the "to draw" word. If isOutsourcing is outside 1–20, every
    /// button shows the "to draw" word and none is highlighted.
    /// </summary>
    public void PictureBtnText() //버튼의 글자를 "그리고 있음" 또는 "그리기로" 바꿔주기
    {
        // Colour is updated first, through its own reset-then-highlight pass, so colour and
        // caption always follow the same isOutsourcing value.
        UpdateBtnColor();


        // The two words are set before the per-button loop below. For any other LanguageSetting
        // they keep their previous values, and before any assignment they are null.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            drawing = "그리는 중";
            toDraw = "그리기";
        }

        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            drawing = "Drawing";
            toDraw = "To Draw";
        }


        //각 그림 버튼 글씨 바꾸기
        if (DataCtrl.dataCtrl.isOutsourcing == 1)
        {
            // Each of the 20 checks is a separate if, so exactly one button can match, and the
            // rest are overwritten with the idle word every call.
            BtnText01.text = drawing;
        }
        else
        {
            BtnText01.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 2)
        {
            BtnText02.text = drawing;
        }
        else
        {
            BtnText02.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 3)
        {
            BtnText03.text = drawing;
        }
        else
        {
            BtnText03.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 4)
        {
            BtnText04.text = drawing;
        }
        else
        {
            BtnText04.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 5)
        {
            BtnText05.text = drawing;
        }
        else
        {
            BtnText05.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 6)
        {
            BtnText06.text = drawing;
        }
        else
        {
            BtnText06.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 7)
        {
            BtnText07.text = drawing;
        }
        else
        {
            BtnText07.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 8)
        {
            BtnText08.text = drawing;
        }
        else
        {
            BtnText08.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 9)
        {
            BtnText09.text = drawing;
        }
        else
        {
            BtnText09.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 10)
        {
            BtnText10.text = drawing;
        }
        else
        {
            BtnText10.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 11)
        {
            BtnText11.text = drawing;
        }
        else
        {
            BtnText11.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 12)
        {
            BtnText12.text = drawing;
        }
        else
        {
            BtnText12.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 13)
        {
            BtnText13.text = drawing;
        }
        else
        {
            BtnText13.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 14)
        {
            BtnText14.text = drawing;
        }
        else
        {
            BtnText14.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 15)
        {
            BtnText15.text = drawing;
        }
        else
        {
            BtnText15.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 16)
        {
            BtnText16.text = drawing;
        }
        else
        {
            BtnText16.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 17)
        {
            BtnText17.text = drawing;
        }
        else
        {
            BtnText17.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 18)
        {
            BtnText18.text = drawing;
        }
        else
        {
            BtnText18.text = toDraw;
        }
        if (DataCtrl.dataCtrl.isOutsourcing == 19)
        {
            BtnText19.text = drawing;
        }
        else
        {
            BtnText19.text = toDraw;
        }
        // Last slot. There is no fallback branch after it, so a selection number above 20 just
        // leaves all buttons idle.
        if (DataCtrl.dataCtrl.isOutsourcing == 20)
        {
            BtnText20.text = drawing;
        }
        else
        {
            BtnText20.text = toDraw;
        }

    }

    /// <summary>
    /// Uses a reset-then-highlight pattern: all 20 buttons go back to white, then only the selected
    /// one is tinted. Without the reset, the previously selected button would stay tinted after
    /// switching.
    /// </summary>
    void UpdateBtnColor()
    {
        // Each call looks up the Image component again, so 20 to 21 GetComponent calls run each
        // time PictureBtnText runs.
        Btn01.GetComponent<Image>().color = Color.white; //모두 기본 상태로 돌리고
        Btn02.GetComponent<Image>().color = Color.white;
        Btn03.GetComponent<Image>().color = Color.white;
        Btn04.GetComponent<Image>().color = Color.white;
        Btn05.GetComponent<Image>().color = Color.white;
        Btn06.GetComponent<Image>().color = Color.white;
        Btn07.GetComponent<Image>().color = Color.white;
        Btn08.GetComponent<Image>().color = Color.white;
        Btn09.GetComponent<Image>().color = Color.white;
        Btn10.GetComponent<Image>().color = Color.white;
        Btn11.GetComponent<Image>().color = Color.white;
        Btn12.GetComponent<Image>().color = Color.white;
        Btn13.GetComponent<Image>().color = Color.white;
        Btn14.GetComponent<Image>().color = Color.white;
        Btn15.GetComponent<Image>().color = Color.white;
        Btn16.GetComponent<Image>().color = Color.white;
        Btn17.GetComponent<Image>().color = Color.white;
        Btn18.GetComponent<Image>().color = Color.white;
        Btn19.GetComponent<Image>().color = Color.white;
        Btn20.GetComponent<Image>().color = Color.white;

        // A selection number outside 1–20 matches no case, leaving every button white.
        switch (DataCtrl.dataCtrl.isOutsourcing) //break 흐름을 끊고 이대로 Switch 종료
        {
            case 1:
                // The highlight colour is RGB (210, 255, 107) scaled into Unity's 0–1 range, about
                // (0.82, 1.0, 0.42) with full alpha.
                Btn01.GetComponent<Image>().color = new Color(210/255f, 1, 107/255f);
                break; //해당 버튼만 색을 바꿔 준다

            case 2:
                Btn02.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 3:
                Btn03.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 4:
                Btn04.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 5:
                Btn05.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 6:
                Btn06.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 7:
                Btn07.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 8:
                Btn08.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 9:
                Btn09.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 10:
                Btn10.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 11:
                Btn11.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 12:
                Btn12.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 13:
                Btn13.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 14:
                Btn14.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 15:
                Btn15.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 16:
                Btn16.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 17:
                Btn17.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 18:
                Btn18.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 19:
                Btn19.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;

            case 20:
                Btn20.GetComponent<Image>().color = new Color(210 / 255f, 1, 107 / 255f);
                break;
        }
    }

    /// <summary>
    /// Runs every frame. It recomputes the reward and max HP from the selection and the tier from
    /// myLv, so both follow DataCtrl without any event wiring. It does not redraw lock overlays or
    /// captions.
    /// </summary>
    private void Update()
    {
        // Independent of the tier calculation below, so the order of these two calls does not
        // change either result.
        OutsourcingReward();
        // Overwrites outsourcingLv every frame from myLv, so any value written elsewhere is
        // replaced within one frame.
        OutsourcingLvPerMyLv(); //나의 레벨에 맞게 외주 레벨 자동으로 최상으로 올라가게 하기 

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            // Bumps the tier by one for the rest of this frame only. On the next frame
            // OutsourcingLvPerMyLv sets it back from myLv, and since nothing here redraws the
            // locks, the bump has no visible effect unless another script reads outsourcingLv in
            // between.
            DataCtrl.dataCtrl.outsourcingLv += 1;
        }

    }
}
