/*
 * Runs a twenty-item furniture shop panel whose whole state is one level counter,
 * DataCtrl.dataCtrl.furnitureLv, plus gold, furnitureBuff and LanguageSetting on the same object.
 * Start and every PurchaseFurnitureN run the same refresh chain in a fixed order: LockImageOff
 * hides overlays, LockImageText writes captions, names and descriptions, FurnitureCostSetting
 * picks the next price, and FurnitureCostText formats it into the price labels. A purchase spends
 * furnitureCost from gold and sets furnitureLv to N. Update then recomputes furnitureBuff and
 * furnitureCost from the level each frame and colors unaffordable prices red.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

/// <summary>
/// Expects one instance in the scene with all nineteen lock GameObjects and seventy-nine Text
/// references assigned in the Inspector. The refresh methods touch every one of them on each call,
/// so a single unassigned slot stops the refresh with an exception partway through.
/// </summary>
public class UpgradeFurniture : MonoBehaviour
{
    /// <summary>
    /// Set to this instance in Awake so other scripts can reach the panel through the class. If
    /// several instances exist, the one whose Awake ran last is kept.
    /// </summary>
    public static UpgradeFurniture upgradeFurniture;
    /// <summary>
    /// Lock overlays start at slot 02 because slot 01 never gets one. LockImage(k+1) stays active
    /// while furnitureLv is below k; see LockImageOff.
    /// </summary>
    public GameObject LockImage02;
    public GameObject LockImage03;
    public GameObject LockImage04;//아그리파(장식품4)
    public GameObject LockImage05;
    public GameObject LockImage06;
    public GameObject LockImage07;
    public GameObject LockImage08;
    public GameObject LockImage09;
    public GameObject LockImage10;
    public GameObject LockImage11;
    public GameObject LockImage12;
    public GameObject LockImage13;
    public GameObject LockImage14;
    public GameObject LockImage15;
    public GameObject LockImage16;
    public GameObject LockImage17;
    public GameObject LockImage18;
    public GameObject LockImage19;
    public GameObject LockImage20;
    /// <summary>
    /// Captions on the lock overlays. LockImageText writes one identical message into every
    /// caption, naming the item at index furnitureLv.
    /// </summary>
    public Text LockImageText02;
    public Text LockImageText03;
    public Text LockImageText04;
    public Text LockImageText05;
    public Text LockImageText06;
    public Text LockImageText07;
    public Text LockImageText08;
    public Text LockImageText09;
    public Text LockImageText10;
    public Text LockImageText11;
    public Text LockImageText12;
    public Text LockImageText13;
    public Text LockImageText14;
    public Text LockImageText15;
    public Text LockImageText16;
    public Text LockImageText17;
    public Text LockImageText18;
    public Text LockImageText19;
    public Text LockImageText20;
    /// <summary>
    /// Price labels for slots 01 to 20. Each shows either the owned string or the shared costUnit
    /// string, and UpdateCostTextColor recolors all of them every frame.
    /// </summary>
    public Text CostText01;
    public Text CostText02;
    public Text CostText03;
    public Text CostText04;
    public Text CostText05;
    public Text CostText06;
    public Text CostText07;
    public Text CostText08;
    public Text CostText09;
    public Text CostText10;
    public Text CostText11;
    public Text CostText12;
    public Text CostText13;
    public Text CostText14;
    public Text CostText15;
    public Text CostText16;
    public Text CostText17;
    public Text CostText18;
    public Text CostText19;
    public Text CostText20;
    /// <summary>
    /// Item names, written by NameInfoTextUpdate in the current language. The order matches the
    /// furnitureName switch in LockImageText, so NameTextN holds the name that switch uses for
    /// furnitureLv N-1.
    /// </summary>
    public Text NameText01;
    public Text NameText02;
    public Text NameText03;
    public Text NameText04;
    public Text NameText05;
    public Text NameText06;
    public Text NameText07;
    public Text NameText08;
    public Text NameText09;
    public Text NameText10;
    public Text NameText11;
    public Text NameText12;
    public Text NameText13;
    public Text NameText14;
    public Text NameText15;
    public Text NameText16;
    public Text NameText17;
    public Text NameText18;
    public Text NameText19;
    public Text NameText20;
    /// <summary>
    /// Per-item description labels, also filled by NameInfoTextUpdate from fixed strings that do
    /// not depend on the level.
    /// </summary>
    public Text InfoText01;
    public Text InfoText02;
    public Text InfoText03;
    public Text InfoText04;
    public Text InfoText05;
    public Text InfoText06;
    public Text InfoText07;
    public Text InfoText08;
    public Text InfoText09;
    public Text InfoText10;
    public Text InfoText11;
    public Text InfoText12;
    public Text InfoText13;
    public Text InfoText14;
    public Text InfoText15;
    public Text InfoText16;
    public Text InfoText17;
    public Text InfoText18;
    public Text InfoText19;
    public Text InfoText20;

    /// <summary>
    /// Price of the item at index furnitureLv, which is the next one to buy. It is a double because
    /// the table reaches 500000000000000000 and the formatter compares it against values beyond the
    /// long range. Update refreshes it every frame, and every PurchaseFurnitureN charges exactly
    /// this value.
    /// </summary>
    public double furnitureCost;
    /// <summary>
    /// Written by the switch in LockImageText and read only there. It keeps its previous value when
    /// furnitureLv has no case, as at 20, or when LanguageSetting is neither 1 nor 2.
    /// </summary>
    string furnitureName;//구입필요 텍스트(가구명 변수)
    /// <summary>
    /// Formatted price string built by CostTextUnitChange and copied into every unpurchased
    /// CostText. It keeps its last value when LanguageSetting is neither 1 nor 2.
    /// </summary>
    string costUnit;
    /// <summary>
    /// Localized label for a bought slot. UpdateCostTextColor also compares label text against it
    /// to tell bought slots from priced ones, so it must equal what FurnitureCostText last wrote.
    /// </summary>
    string owned;

    /// <summary>
    /// The singleton is registered in Awake rather than Start, so scripts that read
    /// UpgradeFurniture.upgradeFurniture in their own Start already find it set.
    /// </summary>
    private void Awake()
    {
        upgradeFurniture = this;
    }

    /// <summary>
    /// Builds the initial panel from the saved furnitureLv. LockImageText already calls
    /// FurnitureCostText internally, but furnitureCost still holds its default 0 at that point, so
    /// that pass formats 0. FurnitureCostSetting then sets the real price, and the last call
    /// overwrites the labels with it.
    /// </summary>
    void Start()
    {
        LockImageOff();
        LockImageText();
        FurnitureCostSetting();
        FurnitureCostText();
    }

    /// <summary>
    /// Maps furnitureLv to DataCtrl.furnitureBuff and is called from Update every frame, so a
    /// purchase takes effect on the next frame. Level 0 gives 1, not 0, and a level outside 0 to 20
    /// leaves the buff unchanged. Example: after PurchaseFurniture03 sets level 3, the next Update
    /// writes 1000.
    /// </summary>
    void FurnitureEffect()
    {
        switch (DataCtrl.dataCtrl.furnitureLv)
        {
            case 0:
                DataCtrl.dataCtrl.furnitureBuff = 1;
                break;
            case 1:
                DataCtrl.dataCtrl.furnitureBuff = 100;
                break;
            case 2:
                DataCtrl.dataCtrl.furnitureBuff = 400;
                break;
            case 3:
                DataCtrl.dataCtrl.furnitureBuff = 1000;
                break;
            case 4:
                DataCtrl.dataCtrl.furnitureBuff = 2000;
                break;
            case 5:
                DataCtrl.dataCtrl.furnitureBuff = 5000;
                break;
            case 6:
                DataCtrl.dataCtrl.furnitureBuff = 10000;
                break;
            case 7:
                DataCtrl.dataCtrl.furnitureBuff = 20000;
                break;
            case 8:
                DataCtrl.dataCtrl.furnitureBuff = 50000;
                break;
            case 9:
                DataCtrl.dataCtrl.furnitureBuff = 100000;
                break;
            case 10:
                DataCtrl.dataCtrl.furnitureBuff = 200000;
                break;
            case 11:
                DataCtrl.dataCtrl.furnitureBuff = 500000;
                break;
            case 12:
                DataCtrl.dataCtrl.furnitureBuff = 1000000;
                break;
            case 13:
                DataCtrl.dataCtrl.furnitureBuff = 3000000;
                break;
            case 14:
                DataCtrl.dataCtrl.furnitureBuff = 8000000;
                break;
            case 15:
                DataCtrl.dataCtrl.furnitureBuff = 15000000;
                break;
            case 16:
                DataCtrl.dataCtrl.furnitureBuff = 30000000;
                break;
            case 17:
                DataCtrl.dataCtrl.furnitureBuff = 50000000;
                break;
            case 18:
                DataCtrl.dataCtrl.furnitureBuff = 100000000;
                break;
            case 19:
                DataCtrl.dataCtrl.furnitureBuff = 200000000;
                break;
            case 20:
                DataCtrl.dataCtrl.furnitureBuff = 500000000;
                break;
        }
    }

    /// <summary>
    /// Maps furnitureLv to the price of the next item; it runs in Start, after each purchase and
    /// every frame. Level 20 has no case, so furnitureCost keeps whatever it held: 0 on a fresh
    /// start at level 20, or the level-19 price after buying the last item. At that level
    /// FurnitureCostText shows owned in every slot, so the leftover value is not displayed.
    /// </summary>
    void FurnitureCostSetting()
    {
        switch (DataCtrl.dataCtrl.furnitureLv)
        {
            case 0:
                furnitureCost = 100000;
                break;
            case 1:
                furnitureCost = 1000000;
                break;
            case 2:
                furnitureCost = 10000000;
                break;
            case 3:
                furnitureCost = 50000000;
                break;
            case 4:
                furnitureCost = 200000000;
                break;
            case 5:
                furnitureCost = 500000000;
                break;
            case 6:
                furnitureCost = 1000000000;
                break;
            case 7:
                // From here the literals are too large for int, so C# types them as long before
                // converting them to double.
                furnitureCost = 5000000000;
                break;
            case 8:
                    furnitureCost = 15000000000;
                break;
            case 9:
                    furnitureCost = 50000000000;
                break;
            case 10:
                    furnitureCost = 100000000000;
                break;
            case 11:
                    furnitureCost = 500000000000;
                break;
            case 12:
                    furnitureCost = 2000000000000;
                break;
            case 13:
                    furnitureCost = 15000000000000;
                break;
            case 14:
                    furnitureCost = 200000000000000;
                break;
            case 15:
                    furnitureCost = 1000000000000000;
                break;
            case 16:
                    furnitureCost = 5000000000000000;
                break;
            case 17:
                furnitureCost = 20000000000000000;
                break;
            case 18:
                    furnitureCost = 100000000000000000;
                break;
            case 19:
                furnitureCost = 500000000000000000;
                break;
        }
    }

    /// <summary>
    /// Buys item 1. Every PurchaseFurnitureN has the same shape and differs only in the threshold
    /// N: it succeeds when gold covers furnitureCost and furnitureLv is below N, then sets
    /// furnitureLv to N. Example at level 0 with 150000 gold: 150000 &gt;= 100000 and 0 &lt; 1, so
    /// gold drops to 50000 and the level becomes 1.
    /// </summary>
    public void PurchaseFurniture01()
    {
        // furnitureCost is the price computed for the current furnitureLv, so the amount charged
        // is set by the level at the moment of the call, not by N.
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 1)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            // The level is written before the refresh calls because each of them reads
            // furnitureLv.
            DataCtrl.dataCtrl.furnitureLv = 1;
            // Order matters here. FurnitureCostSetting must run before FurnitureCostText so the
            // labels show the new next price. The FurnitureCostText call inside LockImageText
            // still formats the old price, and the explicit call below overwrites it.
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            // Called after the level change, so ClickScreen.clickScreen sees the new furnitureLv.
            ClickScreen.clickScreen.FurnitureImgaeChange();
            // The success sound plays only after state and labels are updated.
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            // The failure branch covers both too little gold and furnitureLv already at 1 or
            // higher. Gold, level and labels stay untouched.
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 2: from level 1 this charges 1000000 and sets level 2. On the next frame
    /// FurnitureEffect raises furnitureBuff from 100 to 400.
    /// </summary>
    public void PurchaseFurniture02()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 2)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 2;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 3: from level 2 the charge is 10000000. Afterwards furnitureCost becomes 50000000, and
    /// LockImage04 hides because the level is no longer below 3.
    /// </summary>
    public void PurchaseFurniture03()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 3)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 3;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 4: from level 3 the charge is 50000000. The new price, 200000000, moves the Korean
    /// labels into the 억 band and prints as 2억원.
    /// </summary>
    public void PurchaseFurniture04()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 4)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 4;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 5: from level 4 the charge is 200000000. The new price, 500000000, prints as 500M in
    /// English and 5억원 in Korean.
    /// </summary>
    public void PurchaseFurniture05()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 5)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 5;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 6: from level 5 the charge is 500000000. On the next frame furnitureBuff becomes 10000.
    /// </summary>
    public void PurchaseFurniture06()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 6)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 6;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 7: from level 6 the charge is 1000000000. The new price, 5000000000, falls in the B
    /// band and prints as 5B.
    /// </summary>
    public void PurchaseFurniture07()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 7)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 7;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 8: from level 7 the charge is 5000000000. The new price, 15000000000, prints as 15B and
    /// 150억원.
    /// </summary>
    public void PurchaseFurniture08()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 8)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 8;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 9: from level 8 the charge is 15000000000. On the next frame furnitureBuff becomes
    /// 100000.
    /// </summary>
    public void PurchaseFurniture09()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 9)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 9;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 10: from level 9 the charge is 50000000000. The new price, 100000000000, prints as 100B
    /// and, with the thousands separator, 1,000억원.
    /// </summary>
    public void PurchaseFurniture10()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 10)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 10;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 11: from level 10 the charge is 100000000000. The new price, 500000000000, is still
    /// below 1000000000000 and prints as 5,000억원.
    /// </summary>
    public void PurchaseFurniture11()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 11)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 11;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 12: from level 11 the charge is 500000000000. The new price, 2000000000000, enters the
    /// 조 band as 2조원 and the T band as 2T.
    /// </summary>
    public void PurchaseFurniture12()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 12)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 12;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 13: from level 12 the charge is 2000000000000. The new price, 15000000000000, divides
    /// evenly by 1000000000000 and prints as 15조원.
    /// </summary>
    public void PurchaseFurniture13()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 13)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 13;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 14: from level 13 the charge is 15000000000000. On the next frame furnitureBuff becomes
    /// 8000000.
    /// </summary>
    public void PurchaseFurniture14()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 14)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 14;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 15: from level 14 the charge is 200000000000000. The new price, 1000000000000000,
    /// prints as 1P in English and 1,000조원 in Korean.
    /// </summary>
    public void PurchaseFurniture15()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 15)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 15;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 16: from level 15 the charge is 1000000000000000. The new price, 5000000000000000,
    /// prints as 5P.
    /// </summary>
    public void PurchaseFurniture16()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 16)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 16;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 17: from level 16 the charge is 5000000000000000. The new price, 20000000000000000,
    /// reaches the 경 band and prints as 2경원.
    /// </summary>
    public void PurchaseFurniture17()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 17)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 17;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 18: from level 17 the charge is 20000000000000000. The new price, 100000000000000000,
    /// prints as 10경원 and 100P.
    /// </summary>
    public void PurchaseFurniture18()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 18)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 18;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 19: from level 18 the charge is 100000000000000000. The new price, 500000000000000000,
    /// prints as 50경원 and 500P.
    /// </summary>
    public void PurchaseFurniture19()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 19)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 19;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Item 20, the last: from level 19 the charge is 500000000000000000. Level 20 has no price
    /// case, so furnitureCost keeps that value. FurnitureCostText then marks all twenty slots
    /// owned, and LockImageOff hides every overlay.
    /// </summary>
    public void PurchaseFurniture20()
    {
        if (DataCtrl.dataCtrl.gold >= furnitureCost && DataCtrl.dataCtrl.furnitureLv < 20)
        {
            DataCtrl.dataCtrl.gold -= furnitureCost;
            DataCtrl.dataCtrl.furnitureLv = 20;
            LockImageOff();
            LockImageText();
            FurnitureCostSetting();
            FurnitureCostText();
            ClickScreen.clickScreen.FurnitureImgaeChange();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Shows or hides each lock overlay from furnitureLv alone: LockImage(k+1) is active while
    /// furnitureLv &lt; k, so slots 01 through furnitureLv+1 are uncovered. Example at level 2:
    /// LockImage02 and LockImage03 are hidden, and LockImage04 through LockImage20 are shown.
    /// </summary>
    public void LockImageOff()
    {
        // Each block sets both states explicitly, so one call leaves every overlay correct for the
        // current level whatever state it was in before.
        if (DataCtrl.dataCtrl.furnitureLv < 1)
        {
            LockImage02.SetActive(true);
        }
        else
        {
            LockImage02.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 2)
        {
            LockImage03.SetActive(true);
        }
        else
        {
            LockImage03.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 3)
        {
            LockImage04.SetActive(true);
        }
        else
        {
            LockImage04.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 4)
        {
            LockImage05.SetActive(true);
        }
        else
        {
            LockImage05.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 5)
        {
            LockImage06.SetActive(true);
        }
        else
        {
            LockImage06.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 6)
        {
            LockImage07.SetActive(true);
        }
        else
        {
            LockImage07.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 7)
        {
            LockImage08.SetActive(true);
        }
        else
        {
            LockImage08.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 8)
        {
            LockImage09.SetActive(true);
        }
        else
        {
            LockImage09.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 9)
        {
            LockImage10.SetActive(true);
        }
        else
        {
            LockImage10.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 10)
        {
            LockImage11.SetActive(true);
        }
        else
        {
            LockImage11.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 11)
        {
            LockImage12.SetActive(true);
        }
        else
        {
            LockImage12.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 12)
        {
            LockImage13.SetActive(true);
        }
        else
        {
            LockImage13.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 13)
        {
            LockImage14.SetActive(true);
        }
        else
        {
            LockImage14.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 14)
        {
            LockImage15.SetActive(true);
        }
        else
        {
            LockImage15.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 15)
        {
            LockImage16.SetActive(true);
        }
        else
        {
            LockImage16.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 16)
        {
            LockImage17.SetActive(true);
        }
        else
        {
            LockImage17.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 17)
        {
            LockImage18.SetActive(true);
        }
        else
        {
            LockImage18.SetActive(false);
        }
        if (DataCtrl.dataCtrl.furnitureLv < 18)
        {
            LockImage19.SetActive(true);
        }
        else
        {
            LockImage19.SetActive(false);
        }
        // At level 19 and above this last overlay hides too, leaving all twenty slots uncovered.
        if (DataCtrl.dataCtrl.furnitureLv < 19)
        {
            LockImage20.SetActive(true);
        }
        else
        {
            LockImage20.SetActive(false);
        }
    }

    /// <summary>
    /// Writes the lock caption in the current language, naming the item at index furnitureLv, the
    /// next one to buy; at level 3 every caption reads [아그리파] 구매 필요 or Purchasing [Agrippa]
    /// required. It then refreshes the name, description and price labels, so one call after a
    /// language change relabels the whole panel.
    /// </summary>
    public void LockImageText()
    {
        // 1 selects Korean and 2 English. Any other value writes no captions, but the name and
        // price refresh at the end still runs.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Level 20 has no case, so furnitureName keeps its previous value. All captions are
            // hidden at that level anyway, since LockImageOff deactivates every overlay.
            switch (DataCtrl.dataCtrl.furnitureLv)
            {
                case 0:
                    furnitureName = "매트리스";
                    break;
                case 1:
                    furnitureName = "테이블";
                    break;
                case 2:
                    furnitureName = "라면박스";
                    break;
                case 3:
                    furnitureName = "아그리파";
                    break;
                case 4:
                    furnitureName = "줄리앙";
                    break;
                case 5:
                    furnitureName = "농구공";
                    break;
                case 6:
                    furnitureName = "통기타";
                    break;
                case 7:
                    furnitureName = "이론 책";
                    break;
                case 8:
                    furnitureName = "실기 책";
                    break;
                case 9:
                    furnitureName = "선반";
                    break;
                case 10:
                    furnitureName = "인체 모형";
                    break;
                case 11:
                    furnitureName = "손 모형";
                    break;
                case 12:
                    furnitureName = "두개골 모형";
                    break;
                case 13:
                    furnitureName = "우주왕복선";
                    break;
                case 14:
                    furnitureName = "바비인형";
                    break;
                case 15:
                    furnitureName = "테디베어";
                    break;
                case 16:
                    furnitureName = "레고";
                    break;
                case 17:
                    furnitureName = "추상눈 액자";
                    break;
                case 18:
                    furnitureName = "구상눈 액자";
                    break;
                case 19:
                    furnitureName = "입술 액자";
                    break;
            }
            // Every overlay gets the same text, so a locked slot several positions ahead still
            // names the item at index furnitureLv, not the item just before it.
            LockImageText02.text = "[" + furnitureName + "] 구매 필요";
            LockImageText03.text = "[" + furnitureName + "] 구매 필요";
            LockImageText04.text = "[" + furnitureName + "] 구매 필요";
            LockImageText05.text = "[" + furnitureName + "] 구매 필요";
            LockImageText06.text = "[" + furnitureName + "] 구매 필요";
            LockImageText07.text = "[" + furnitureName + "] 구매 필요";
            LockImageText08.text = "[" + furnitureName + "] 구매 필요";
            LockImageText09.text = "[" + furnitureName + "] 구매 필요";
            LockImageText10.text = "[" + furnitureName + "] 구매 필요";
            LockImageText11.text = "[" + furnitureName + "] 구매 필요";
            LockImageText12.text = "[" + furnitureName + "] 구매 필요";
            LockImageText13.text = "[" + furnitureName + "] 구매 필요";
            LockImageText14.text = "[" + furnitureName + "] 구매 필요";
            LockImageText15.text = "[" + furnitureName + "] 구매 필요";
            LockImageText16.text = "[" + furnitureName + "] 구매 필요";
            LockImageText17.text = "[" + furnitureName + "] 구매 필요";
            LockImageText18.text = "[" + furnitureName + "] 구매 필요";
            LockImageText19.text = "[" + furnitureName + "] 구매 필요";
            LockImageText20.text = "[" + furnitureName + "] 구매 필요";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // Same case list in the same order as the Korean switch. Adding or reordering items
            // means changing both switches and NameInfoTextUpdate together.
            switch (DataCtrl.dataCtrl.furnitureLv)
            {
                case 0:
                    furnitureName = "Mattress";
                    break;
                case 1:
                    furnitureName = "Table";
                    break;
                case 2:
                    furnitureName = "Ramen Box";
                    break;
                case 3:
                    furnitureName = "Agrippa";
                    break;
                case 4:
                    furnitureName = "Julien";
                    break;
                case 5:
                    furnitureName = "Basketball";
                    break;
                case 6:
                    furnitureName = "Acoustic Guitar";
                    break;
                case 7:
                    furnitureName = "Art Theory Book";
                    break;
                case 8:
                    furnitureName = "Art Practical Book";
                    break;
                case 9:
                    furnitureName = "Shelf";
                    break;
                case 10:
                    furnitureName = "Anatomy";
                    break;
                case 11:
                    furnitureName = "Hand Model";
                    break;
                case 12:
                    furnitureName = "Skull Model";
                    break;
                case 13:
                    furnitureName = "Space Shuttle";
                    break;
                case 14:
                    furnitureName = "Barbie Doll";
                    break;
                case 15:
                    furnitureName = "Teddy Bear";
                    break;
                case 16:
                    furnitureName = "Lego";
                    break;
                case 17:
                    furnitureName = "Abstract Eye Frame Picture";
                    break;
                case 18:
                    furnitureName = "Specific Eye Frame Picture";
                    break;
                case 19:
                    furnitureName = "Lip Frame Picture";
                    break;
            }
            // The English caption wraps the same furnitureName in a different sentence, again
            // identical for all nineteen overlays.
            LockImageText02.text = "Purchasing [" + furnitureName + "] required";
            LockImageText03.text = "Purchasing [" + furnitureName + "] required";
            LockImageText04.text = "Purchasing [" + furnitureName + "] required";
            LockImageText05.text = "Purchasing [" + furnitureName + "] required";
            LockImageText06.text = "Purchasing [" + furnitureName + "] required";
            LockImageText07.text = "Purchasing [" + furnitureName + "] required";
            LockImageText08.text = "Purchasing [" + furnitureName + "] required";
            LockImageText09.text = "Purchasing [" + furnitureName + "] required";
            LockImageText10.text = "Purchasing [" + furnitureName + "] required";
            LockImageText11.text = "Purchasing [" + furnitureName + "] required";
            LockImageText12.text = "Purchasing [" + furnitureName + "] required";
            LockImageText13.text = "Purchasing [" + furnitureName + "] required";
            LockImageText14.text = "Purchasing [" + furnitureName + "] required";
            LockImageText15.text = "Purchasing [" + furnitureName + "] required";
            LockImageText16.text = "Purchasing [" + furnitureName + "] required";
            LockImageText17.text = "Purchasing [" + furnitureName + "] required";
            LockImageText18.text = "Purchasing [" + furnitureName + "] required";
            LockImageText19.text = "Purchasing [" + furnitureName + "] required";
            LockImageText20.text = "Purchasing [" + furnitureName + "] required";
        }

        // FurnitureCostText formats whatever furnitureCost holds now. Inside a purchase that is
        // still the previous level's price, and the caller's later FurnitureCostText call corrects
        // it.
        NameInfoTextUpdate();
        FurnitureCostText();
    }

    /// <summary>
    /// Writes fixed names and descriptions for all twenty slots in the current language. It ignores
    /// furnitureLv, so its output changes only with LanguageSetting.
    /// </summary>
    private void NameInfoTextUpdate()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            NameText01.text = "매트리스";
            NameText02.text = "테이블";
            NameText03.text = "라면박스";
            NameText04.text = "아그리파";
            NameText05.text = "줄리앙";
            NameText06.text = "농구공";
            NameText07.text = "통기타";
            NameText08.text = "이론 책";
            NameText09.text = "실기 책";
            NameText10.text = "선반";
            NameText11.text = "인체 모형";
            NameText12.text = "손 모형";
            NameText13.text = "두개골 모형";
            NameText14.text = "우주왕복선";
            NameText15.text = "바비인형";
            NameText16.text = "테디베어";
            NameText17.text = "레고";
            NameText18.text = "추상눈 액자";
            NameText19.text = "구상눈 액자";
            NameText20.text = "입술 액자";



            // These descriptions are literal text, not derived from the furnitureBuff values in
            // FurnitureEffect, so changing one does not change the other.
            InfoText01.text = "초당 골드 +100원";
            InfoText02.text = "초당 골드 +300원";
            InfoText03.text = "초당 골드 +600원";
            InfoText04.text = "초당 골드 +1,000원";
            InfoText05.text = "초당 골드 +3,000원";
            InfoText06.text = "초당 골드 +5,000원";
            InfoText07.text = "초당 골드 +10,000원";
            InfoText08.text = "초당 골드 +30,000원";
            InfoText09.text = "초당 골드 +50,000원";
            InfoText10.text = "초당 골드 +100,000원";
            InfoText11.text = "초당 골드 +300,000원";
            InfoText12.text = "초당 골드 +500,000원";
            InfoText13.text = "초당 골드 +200만원";
            InfoText14.text = "초당 골드 +500만원";
            InfoText15.text = "초당 골드 +700만원";
            InfoText16.text = "초당 골드 +1,500만원";
            InfoText17.text = "초당 골드 +2,000만원";
            InfoText18.text = "초당 골드 +5,000만원";
            InfoText19.text = "초당 골드 +1억원";
            InfoText20.text = "초당 골드 +3억원";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            NameText01.text = "Mattress";
            NameText02.text = "Table";
            NameText03.text = "Ramen Box";
            NameText04.text = "Agrippa";
            NameText05.text = "Julien";
            NameText06.text = "Basketball";
            NameText07.text = "Acoustic Guitar";
            NameText08.text = "Art Theory Book";
            NameText09.text = "Art Practical Book";
            NameText10.text = "Shelf";
            NameText11.text = "Anatomy";
            NameText12.text = "Hand Model";
            NameText13.text = "Skull Model";
            NameText14.text = "Space Shuttle";
            NameText15.text = "Barbie Doll";
            NameText16.text = "Teddy Bear";
            NameText17.text = "Lego";
            NameText18.text = "Abstract Eye Frame Picture";
            NameText19.text = "Specific Eye Frame Picture";
            NameText20.text = "Lip Frame Picture";

            // English descriptions carry hand-written K and M suffixes, separate from the suffixes
            // CostTextUnitChange produces.
            InfoText01.text = "Gold/sec +100";
            InfoText02.text = "Gold/sec +300";
            InfoText03.text = "Gold/sec +600";
            InfoText04.text = "Gold/sec +1K";
            InfoText05.text = "Gold/sec +3K";
            InfoText06.text = "Gold/sec +5K";
            InfoText07.text = "Gold/sec +10K";
            InfoText08.text = "Gold/sec +30K";
            InfoText09.text = "Gold/sec +50K";
            InfoText10.text = "Gold/sec +100K";
            InfoText11.text = "Gold/sec +300K";
            InfoText12.text = "Gold/sec +500K";
            InfoText13.text = "Gold/sec +2M";
            InfoText14.text = "Gold/sec +5M";
            InfoText15.text = "Gold/sec +7M";
            InfoText16.text = "Gold/sec +15M";
            InfoText17.text = "Gold/sec +20M";
            InfoText18.text = "Gold/sec +50M";
            InfoText19.text = "Gold/sec +100M";
            InfoText20.text = "Gold/sec +300M";
        }
    }

    /// <summary>
    /// Formats furnitureCost into costUnit and writes nothing else; FurnitureCostText copies the
    /// result into the labels. Korean uses myriad units with divisors 10000 (만), 100000000 (억),
    /// 1000000000000 (조), 10000000000000000 (경), then 10^20, 10^24 and 10^28. English uses
    /// thousand-based K, M, B, T, P, E, Z and Y and keeps only the whole count.
    /// </summary>
    private void CostTextUnitChange()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Below 100000000 the value is divided by 10000 without an int cast, and the format
            // string prints it with separators and no decimals. 100000 (level 0) gives 10만원, and
            // 50000000 gives 5,000만원.
            if (furnitureCost < 100000000)
            {
                costUnit = string.Format("{0:#,###0}", furnitureCost/10000) + "만원";
            }
            else if (furnitureCost >= 100000000 && furnitureCost < 1000000000000)
            {
                // An even multiple prints only the 억 count, so 200000000 gives 2억원. Otherwise the
                // full remainder in won follows, so 150000000 would give 1억 50,000,000원.
                if (furnitureCost % 100000000 == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / 100000000)) + "억원";
                }
                else
                {
                    costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(furnitureCost % 100000000)) + "원";
                }
            }
            else if (furnitureCost >= 1000000000000 && furnitureCost < 10000000000000000)
            {
                // Mixed values spell out the 조, 억 and 만 parts, each printed even when zero.
                // 2500000000000 would give 2조 5,000억 0만원.
                if (furnitureCost % 1000000000000 == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / 1000000000000)) + "조원";
                }
                else
                {
                    costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(furnitureCost % 1000000000000 / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(furnitureCost % 100000000 / 10000)) + "만원";
                }
            }
            else if (furnitureCost >= 10000000000000000 && furnitureCost < double.Parse("100000000000000000000"))
            {
                // The largest price in FurnitureCostSetting, 500000000000000000, lands in this
                // band and prints as 50경원. The bands from 10^20 up are reached only by larger
                // values.
                if (furnitureCost % 10000000000000000 == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / 10000000000000000)) + "경원";
                }
                else
                {
                    costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(furnitureCost % 10000000000000000 / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(furnitureCost % 1000000000000 / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(furnitureCost % 100000000 / 10000)) + "만원";
                }
            }
            else if (furnitureCost >= double.Parse("100000000000000000000") && furnitureCost < double.Parse("1000000000000000000000000"))
            {
                // Thresholds from 100000000000000000000 up are passed as strings to double.Parse
                // because integer literals that large exceed ulong and would not compile.
                if (furnitureCost % double.Parse("100000000000000000000") == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / double.Parse("100000000000000000000"))) + "해원";
                }
                else
                {
                    costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / double.Parse("100000000000000000000"))) + "해 " + string.Format("{0:#,###0}", (int)(furnitureCost % double.Parse("100000000000000000000") / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(furnitureCost % 10000000000000000 / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(furnitureCost % 1000000000000 / 100000000)) + "억원";
                }
            }
            else if (furnitureCost >= double.Parse("1000000000000000000000000") && furnitureCost < double.Parse("10000000000000000000000000000"))
            {
                // Same pattern one unit higher, with divisor 10^24. The remainder breakdown here
                // stops at the 조 part.
                if (furnitureCost % double.Parse("1000000000000000000000000") == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / double.Parse("1000000000000000000000000"))) + "자원";
                }
                else
                {
                    costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / double.Parse("1000000000000000000000000"))) + "자 " + string.Format("{0:#,###0}", (int)(furnitureCost % double.Parse("1000000000000000000000000") / double.Parse("100000000000000000000"))) + "해 " + string.Format("{0:#,###0}", (int)(furnitureCost % double.Parse("100000000000000000000") / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(furnitureCost % 10000000000000000 / 1000000000000)) + "조원";
                }
            }
            else
            {
                // Every value from 10^28 upward lands here, with divisor 10^28. The remainder
                // breakdown stops at the 경 part.
                if (furnitureCost % double.Parse("10000000000000000000000000000") == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / double.Parse("10000000000000000000000000000"))) + "양원";
                }
                else
                {
                    costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / double.Parse("10000000000000000000000000000"))) + "양 " + string.Format("{0:#,###0}", (int)(furnitureCost % double.Parse("10000000000000000000000000000") / double.Parse("1000000000000000000000000"))) + "자 " + string.Format("{0:#,###0}", (int)(furnitureCost % double.Parse("1000000000000000000000000") / double.Parse("100000000000000000000"))) + "해 " + string.Format("{0:#,###0}", (int)(furnitureCost % double.Parse("100000000000000000000") / 10000000000000000)) + "경원";
                }
            }
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // English bands divide by their power of 1000 and truncate with (int), so 1500000
            // prints as 1M and 15000000000 as 15B. Remainders are dropped rather than spelled out.
            if (furnitureCost < 1000)
            {
                costUnit = string.Format("{0:#,###0}", furnitureCost);
            }
            else if (furnitureCost >= 1000 && furnitureCost < 1000000)
            {
                // The K band is never reached by the shown prices, whose smallest value, 100000,
                // still prints here as 100K.
                costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / 1000)) + "K";
            }
            else if (furnitureCost >= 1000000 && furnitureCost < 1000000000)
            {
                costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / 1000000)) + "M";
            }
            else if (furnitureCost >= 1000000000 && furnitureCost < 1000000000000)
            {
                costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / 1000000000)) + "B";
            }
            else if (furnitureCost >= 1000000000000 && furnitureCost < 1000000000000000)
            {
                costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / 1000000000000)) + "T";
            }
            else if (furnitureCost >= 1000000000000000 && furnitureCost < 1000000000000000000)
            {
                // The P band covers 10^15 up to 10^18 and holds the largest shown prices;
                // 500000000000000000 prints as 500P.
                costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / 1000000000000000)) + "P";
            }
            else if (furnitureCost >= 1000000000000000000 && furnitureCost < double.Parse("1000000000000000000000"))
            {
                // The lower bound 10^18 still fits in a long literal, but the upper bound 10^21
                // does not, hence the string parse.
                costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / 1000000000000000000)) + "E";
            }
            else if (furnitureCost >= double.Parse("1000000000000000000000") && furnitureCost < double.Parse("1000000000000000000000000"))
            {
                costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / double.Parse("1000000000000000000000"))) + "Z";
            }
            else
            {
                // Every value from 10^24 up is shown as a count of Y.
                costUnit = string.Format("{0:#,###0}", (int)(furnitureCost / double.Parse("1000000000000000000000000"))) + "Y";
            }
        }
    }

    /// <summary>
    /// Sets every price label. Slots whose number is at most furnitureLv show owned; all the others
    /// show the same costUnit, the next item's price, even slots further ahead. Example at level 2
    /// in English: CostText01 and CostText02 read Purchased, and CostText03 through CostText20 read
    /// 10M.
    /// </summary>
    public void FurnitureCostText()
    {
        // Runs first so costUnit matches the current furnitureCost and language before any label
        // is written.
        CostTextUnitChange();

        // With any other LanguageSetting, owned keeps its earlier value and the labels reuse it.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            owned = "구입완료";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            owned = "Purchased";
        }

        // Slot N counts as bought once furnitureLv reaches N, matching PurchaseFurnitureN, which
        // sets the level to N.
        if (DataCtrl.dataCtrl.furnitureLv >= 1)
        {
            CostText01.text = owned;
        }
        else
        {
            CostText01.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 2)
        {
            CostText02.text = owned;
        }
        else
        {
            CostText02.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 3)
        {
            CostText03.text = owned;
        }
        else
        {
            CostText03.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 4)
        {
            CostText04.text = owned;
        }
        else
        {
            CostText04.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 5)
        {
            CostText05.text = owned;
        }
        else
        {
            CostText05.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 6)
        {
            CostText06.text = owned;
        }
        else
        {
            CostText06.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 7)
        {
            CostText07.text = owned;
        }
        else
        {
            CostText07.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 8)
        {
            CostText08.text = owned;
        }
        else
        {
            CostText08.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 9)
        {
            CostText09.text = owned;
        }
        else
        {
            CostText09.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 10)
        {
            CostText10.text = owned;
        }
        else
        {
            CostText10.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 11)
        {
            CostText11.text = owned;
        }
        else
        {
            CostText11.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 12)
        {
            CostText12.text = owned;
        }
        else
        {
            CostText12.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 13)
        {
            CostText13.text = owned;
        }
        else
        {
            CostText13.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 14)
        {
            CostText14.text = owned;
        }
        else
        {
            CostText14.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 15)
        {
            CostText15.text = owned;
        }
        else
        {
            CostText15.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 16)
        {
            CostText16.text = owned;
        }
        else
        {
            CostText16.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 17)
        {
            CostText17.text = owned;
        }
        else
        {
            CostText17.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 18)
        {
            CostText18.text = owned;
        }
        else
        {
            CostText18.text = costUnit;
        }
        if (DataCtrl.dataCtrl.furnitureLv >= 19)
        {
            CostText19.text = owned;
        }
        else
        {
            CostText19.text = costUnit;
        }
        // At level 20 this last slot switches to owned as well, and costUnit no longer appears
        // anywhere.
        if (DataCtrl.dataCtrl.furnitureLv >= 20)
        {
            CostText20.text = owned;
        }
        else
        {
            CostText20.text = costUnit;
        }
    }

    /// <summary>
    /// Colors price labels every frame from gold and furnitureCost. When gold falls short of the
    /// next price, every label not showing owned turns red; otherwise all turn black. All unpaid
    /// slots share one price, so they always change color together.
    /// </summary>
    private void UpdateCostTextColor()
    {
        // Example: with furnitureCost 1000000 and 999999 gold, unpaid labels turn red. At exactly
        // 1000000 this test is false and all go black, the same boundary as the >= check in
        // PurchaseFurnitureN.
        if (DataCtrl.dataCtrl.gold < furnitureCost)
        {
            // Bought slots are recognized only by string equality with owned. This relies on
            // FurnitureCostText having run after the last language change, so the label text and
            // owned are in the same language.
            if (CostText01.text == owned)
            {
                CostText01.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText01.GetComponent<Text>().color = Color.red;
            }

            if (CostText02.text == owned)
            {
                CostText02.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText02.GetComponent<Text>().color = Color.red;
            }

            if (CostText03.text == owned)
            {
                CostText03.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText03.GetComponent<Text>().color = Color.red;
            }

            if (CostText04.text == owned)
            {
                CostText04.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText04.GetComponent<Text>().color = Color.red;
            }

            if (CostText05.text == owned)
            {
                CostText05.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText05.GetComponent<Text>().color = Color.red;
            }

            if (CostText06.text == owned)
            {
                CostText06.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText06.GetComponent<Text>().color = Color.red;
            }

            if (CostText07.text == owned)
            {
                CostText07.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText07.GetComponent<Text>().color = Color.red;
            }

            if (CostText08.text == owned)
            {
                CostText08.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText08.GetComponent<Text>().color = Color.red;
            }

            if (CostText09.text == owned)
            {
                CostText09.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText09.GetComponent<Text>().color = Color.red;
            }

            if (CostText10.text == owned)
            {
                CostText10.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText10.GetComponent<Text>().color = Color.red;
            }

            if (CostText11.text == owned)
            {
                CostText11.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText11.GetComponent<Text>().color = Color.red;
            }

            if (CostText12.text == owned)
            {
                CostText12.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText12.GetComponent<Text>().color = Color.red;
            }

            if (CostText13.text == owned)
            {
                CostText13.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText13.GetComponent<Text>().color = Color.red;
            }

            if (CostText14.text == owned)
            {
                CostText14.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText14.GetComponent<Text>().color = Color.red;
            }

            if (CostText15.text == owned)
            {
                CostText15.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText15.GetComponent<Text>().color = Color.red;
            }

            if (CostText16.text == owned)
            {
                CostText16.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText16.GetComponent<Text>().color = Color.red;
            }

            if (CostText17.text == owned)
            {
                CostText17.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText17.GetComponent<Text>().color = Color.red;
            }

            if (CostText18.text == owned)
            {
                CostText18.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText18.GetComponent<Text>().color = Color.red;
            }

            if (CostText19.text == owned)
            {
                CostText19.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText19.GetComponent<Text>().color = Color.red;
            }

            if (CostText20.text == owned)
            {
                CostText20.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText20.GetComponent<Text>().color = Color.red;
            }
        }
        else
        {
            // In the affordable case every label, bought or not, is set back to black, which
            // clears any red left from an earlier frame.
            CostText01.GetComponent<Text>().color = Color.black;
            CostText02.GetComponent<Text>().color = Color.black;
            CostText03.GetComponent<Text>().color = Color.black;
            CostText04.GetComponent<Text>().color = Color.black;
            CostText05.GetComponent<Text>().color = Color.black;
            CostText06.GetComponent<Text>().color = Color.black;
            CostText07.GetComponent<Text>().color = Color.black;
            CostText08.GetComponent<Text>().color = Color.black;
            CostText09.GetComponent<Text>().color = Color.black;
            CostText10.GetComponent<Text>().color = Color.black;
            CostText11.GetComponent<Text>().color = Color.black;
            CostText12.GetComponent<Text>().color = Color.black;
            CostText13.GetComponent<Text>().color = Color.black;
            CostText14.GetComponent<Text>().color = Color.black;
            CostText15.GetComponent<Text>().color = Color.black;
            CostText16.GetComponent<Text>().color = Color.black;
            CostText17.GetComponent<Text>().color = Color.black;
            CostText18.GetComponent<Text>().color = Color.black;
            CostText19.GetComponent<Text>().color = Color.black;
            CostText20.GetComponent<Text>().color = Color.black;
        }
    }

    /// <summary>
    /// Runs every frame. It recomputes the buff and price from furnitureLv, so a level change from
    /// any source is picked up within one frame, then recolors labels against current gold. It does
    /// not rewrite label text; that happens only in Start, LockImageText, FurnitureCostText and the
    /// purchase methods.
    /// </summary>
    void Update()
    {
        // This is the only place in the class that writes furnitureBuff, so here the buff follows
        // furnitureLv only while this component is enabled and Update runs.
        FurnitureEffect();
        // Must come before UpdateCostTextColor so the color check compares gold against the
        // current level's price.
        FurnitureCostSetting();
        UpdateCostTextColor();
    }
}
