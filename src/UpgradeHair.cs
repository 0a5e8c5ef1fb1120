/*
 * Runs a shop of 19 hair items that unlock one after another, all stored in the shared
 * DataCtrl.dataCtrl object: hairStyleLv is the highest item owned (0 for none), hairStyle is the
 * item equipped, and gold pays for purchases. HairCostSetting turns the current level into
 * hairCost, the price of the next item, and HairEffect turns it into hairStyleBuff; Update runs
 * both every frame. A purchase or re-equip through a PurchaseHairNN button handler rebuilds the
 * lock overlays, localized names, per-item cost or status labels and button tints, calling
 * HairCostSetting before the final HairCostText so the labels show the new price.
 * UpdateCostTextColor then colors the cost labels red or black each frame by comparing gold with
 * hairCost.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Item N in the shop is wired through the numbered fields ending in N (Btn, CostText, NameText,
/// InfoText and, from 02, LockImage and LockImageText), so adding or reordering items means editing
/// every numbered list, switch and PurchaseHairNN method together.
/// </summary>
public class UpgradeHair : MonoBehaviour
{
    /// <summary>
    /// Static handle that Awake sets to the live component so other scripts can reach this shop
    /// without a scene lookup; if several instances exist, the one whose Awake ran last is the one
    /// stored.
    /// </summary>
    public static UpgradeHair upgreadeHair;

    /// <summary>
    /// Button objects for items 01 to 19; UpdateBtnColor reads the Image component on each, so
    /// every one of them must carry an Image or GetComponent returns null and the color assignment
    /// throws.
    /// </summary>
    public GameObject Btn01, Btn02, Btn03, Btn04, Btn05, Btn06, Btn07, Btn08, Btn09, Btn10;
    public GameObject Btn11, Btn12, Btn13, Btn14, Btn15, Btn16, Btn17, Btn18, Btn19;

    /// <summary>
    /// Lock overlays start at 02 because item 01 is never locked; LockImageOff shows overlay N
    /// while hairStyleLv is below N-1, so each item stays covered until the one before it is owned.
    /// </summary>
    public GameObject LockImage02, LockImage03, LockImage04, LockImage05, LockImage06, LockImage07, LockImage08, LockImage09, LockImage10, LockImage11, LockImage12, LockImage13, LockImage14, LockImage15, LockImage16, LockImage17, LockImage18, LockImage19;
    /// <summary>
    /// Captions on the lock overlays; LockImageText writes the same sentence into all of them,
    /// naming only the next item to buy.
    /// </summary>
    public Text LockImageText02, LockImageText03, LockImageText04, LockImageText05, LockImageText06, LockImageText07, LockImageText08, LockImageText09, LockImageText10;
    public Text LockImageText11, LockImageText12, LockImageText13, LockImageText14, LockImageText15, LockImageText16, LockImageText17, LockImageText18, LockImageText19;


    /// <summary>
    /// Per-item labels that HairCostText fills with the wearing text, the owned text, or the
    /// formatted price, and whose colors UpdateCostTextColor sets every frame.
    /// </summary>
    public Text CostText01, CostText02, CostText03, CostText04, CostText05, CostText06, CostText07, CostText08, CostText09, CostText10;
    public Text CostText11, CostText12, CostText13, CostText14, CostText15, CostText16, CostText17, CostText18, CostText19;

    /// <summary>
    /// Item names, written per language by NameInfoTextUpdate and never changed by a purchase.
    /// </summary>
    public Text NameText01, NameText02, NameText03, NameText04, NameText05, NameText06, NameText07, NameText08, NameText09, NameText10;
    public Text NameText11, NameText12, NameText13, NameText14, NameText15, NameText16, NameText17, NameText18, NameText19;

    /// <summary>
    /// Item descriptions showing the tap multiplier; the number written for item N equals the
    /// hairStyleBuff that HairEffect assigns at level N.
    /// </summary>
    public Text InfoText01, InfoText02, InfoText03, InfoText04, InfoText05, InfoText06, InfoText07, InfoText08, InfoText09, InfoText10;
    public Text InfoText11, InfoText12, InfoText13, InfoText14, InfoText15, InfoText16, InfoText17, InfoText18, InfoText19;

    /// <summary>
    /// Price of the item at index hairStyleLv + 1, recomputed by HairCostSetting; every
    /// PurchaseHairNN compares gold against this single value, and it is public so other scripts
    /// can read it.
    /// </summary>
    public double hairCost;

    /// <summary>
    /// Name of the next item to buy, cached between the language switch in LockImageText and the
    /// caption assignments that follow it.
    /// </summary>
    string hairName;
    /// <summary>
    /// Price text built by CostTextUnitChange and shared by every unowned item's cost label, since
    /// all of them show the same next-level price.
    /// </summary>
    string costUnit;
    /// <summary>
    /// Localized status words; besides being shown, they are compared against CostText contents in
    /// UpdateCostTextColor, so they must be set by HairCostText before those comparisons run.
    /// </summary>
    string wearing;
    string owned;

    /// <summary>
    /// Runs before any Start, so other components can use the static handle from their own Start
    /// methods.
    /// </summary>
    private void Awake()
    {
        upgreadeHair = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        // Lock overlays and captions are built first; LockImageText also fills names and calls
        // HairCostText, but at that point hairCost still holds its serialized or earlier value.
        LockImageOff();
        LockImageText();

        // Recomputes the price for the loaded level and then rewrites the cost labels so they show
        // that price rather than the one used during LockImageText.
        HairCostSetting();
        HairCostText();
    }

    /// <summary>
    /// Maps the owned level to the tap multiplier stored in hairStyleBuff; it runs every frame, so
    /// the buff follows hairStyleLv even when the level is changed by other code.
    /// </summary>
    void HairEffect()
    {
        // Levels 0 to 9 give level + 1, and levels 10 to 19 give 15 + 5 × (level − 10); for
        // example level 12 gives 15 + 10 = 25. A level outside 0–19 matches no case and leaves the
        // previous buff in place.
        switch (DataCtrl.dataCtrl.hairStyleLv)
        {
            case 0:
                DataCtrl.dataCtrl.hairStyleBuff = 1;
                break;
            case 1:
                DataCtrl.dataCtrl.hairStyleBuff = 2;
                break;
            case 2:
                DataCtrl.dataCtrl.hairStyleBuff = 3;
                break;
            case 3:
                DataCtrl.dataCtrl.hairStyleBuff = 4;
                break;
            case 4:
                DataCtrl.dataCtrl.hairStyleBuff = 5;
                break;
            case 5:
                DataCtrl.dataCtrl.hairStyleBuff = 6;
                break;
            case 6:
                DataCtrl.dataCtrl.hairStyleBuff = 7;
                break;
            case 7:
                DataCtrl.dataCtrl.hairStyleBuff = 8;
                break;
            case 8:
                DataCtrl.dataCtrl.hairStyleBuff = 9;
                break;
            case 9:
                DataCtrl.dataCtrl.hairStyleBuff = 10;
                break;
            case 10:
                DataCtrl.dataCtrl.hairStyleBuff = 15;
                break;
            case 11:
                DataCtrl.dataCtrl.hairStyleBuff = 20;
                break;
            case 12:
                DataCtrl.dataCtrl.hairStyleBuff = 25;
                break;
            case 13:
                DataCtrl.dataCtrl.hairStyleBuff = 30;
                break;
            case 14:
                DataCtrl.dataCtrl.hairStyleBuff = 35;
                break;
            case 15:
                DataCtrl.dataCtrl.hairStyleBuff = 40;
                break;
            case 16:
                DataCtrl.dataCtrl.hairStyleBuff = 45;
                break;
            case 17:
                DataCtrl.dataCtrl.hairStyleBuff = 50;
                break;
            case 18:
                DataCtrl.dataCtrl.hairStyleBuff = 55;
                break;
            case 19:
                DataCtrl.dataCtrl.hairStyleBuff = 60;
                break;
        }
    }

    /// <summary>
    /// Sets hairCost to the price of the item the player would buy next, keyed by the level already
    /// owned; Update calls it every frame and each successful purchase calls it before refreshing
    /// labels.
    /// </summary>
    void HairCostSetting()
    {
        // Level 0 prices item 01 at 500,000, level 1 prices item 02 at 5,000,000, and so on up to
        // level 18 pricing item 19 at 300,000,000,000,000,000. A level outside 0–19 leaves
        // hairCost unchanged.
        switch (DataCtrl.dataCtrl.hairStyleLv)
        {
            case 0:
                hairCost = 500000;
                break;
            case 1:
                hairCost = 5000000;
                break;
            case 2:
                hairCost = 30000000;
                break;
            case 3:
                hairCost = 100000000;
                break;
            case 4:
                hairCost = 400000000;
                break;
            case 5:
                hairCost = 800000000;
                break;
            case 6:
                hairCost = 2500000000;
                break;
            case 7:
                hairCost = 10000000000;
                break;
            case 8:
                hairCost = 30000000000;
                break;
            case 9:
                hairCost = 75000000000;
                break;
            case 10:
                hairCost = 200000000000;
                break;
            case 11:
                hairCost = 1000000000000;
                break;
            case 12:
                hairCost = 7000000000000;
                break;
            case 13:
                hairCost = 80000000000000;
                break;
            case 14:
                hairCost = 500000000000000;
                break;
            case 15:
                hairCost = 2500000000000000;
                break;
            case 16:
                hairCost = 10000000000000000;
                break;
            case 17:
                hairCost = 50000000000000000;
                break;
            case 18:
                hairCost = 300000000000000000;
                break;
            case 19:
                // At level 19 every item is owned, so this value is never charged; it only feeds
                // the gold comparison in UpdateCostTextColor.
                hairCost = 1000000000000000000;
                break;
        }
    }

    /// <summary>
    /// Button handler for item 01, and the model for every PurchaseHairNN: buy if affordable and
    /// not yet owned, re-equip if already owned, otherwise play a refusal sound.
    /// </summary>
    public void PurchaseHair01()
    {
        // Both checks are needed: gold must cover the next-level price in hairCost, and the owned
        // level must be below this item's number so an owned item is never charged again. From
        // level 0 this needs gold of at least 500,000.
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 1)
        {
            // Deducting before raising the level matters, because HairCostSetting below switches
            // hairCost to the next item's price.
            DataCtrl.dataCtrl.gold -= hairCost;
            // Sets the owned level to this item's number instead of adding one, so the level
            // always equals the highest item bought.
            DataCtrl.dataCtrl.hairStyleLv = 1;
            DataCtrl.dataCtrl.hairStyle = 1;

            // Refresh order: overlays and captions first, then the new price, then the labels.
            // LockImageText's inner HairCostText still sees the old hairCost, so the second
            // HairCostText call is what makes the unowned labels show the new price.
            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 1)
        {
            DataCtrl.dataCtrl.hairStyle = 1;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Same flow as PurchaseHair01 for item 02. Bought from level 1, hairCost is 5,000,000, so gold
    /// of 6,000,000 leaves 1,000,000 and the next price becomes 30,000,000.
    /// </summary>
    public void PurchaseHair02()
    {
        // The condition accepts any owned level below 2, so the item's own number, not the current
        // level plus one, is what ends up stored.
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 2)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 2;
            DataCtrl.dataCtrl.hairStyle = 2;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 2)
        {
            DataCtrl.dataCtrl.hairStyle = 2;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 03 handler. Bought from level 2, the charge is 30,000,000 and hairCost then becomes
    /// 100,000,000 for item 04.
    /// </summary>
    public void PurchaseHair03()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 3)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 3;
            DataCtrl.dataCtrl.hairStyle = 3;

            // After this refresh, LockImageOff hides overlays 02 to 04, because each is active
            // only while the level is below its number minus one.
            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 3)
        {
            DataCtrl.dataCtrl.hairStyle = 3;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 04 handler. Bought from level 3, the charge is 100,000,000 and the following price is
    /// 400,000,000.
    /// </summary>
    public void PurchaseHair04()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 4)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 4;
            DataCtrl.dataCtrl.hairStyle = 4;

            // The refreshed captions on overlays 05 to 19 now name item 05, the next item in
            // order.
            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 4)
        {
            DataCtrl.dataCtrl.hairStyle = 4;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 05 handler. Bought from level 4, the charge is 400,000,000 and the price for item 06
    /// becomes 800,000,000.
    /// </summary>
    public void PurchaseHair05()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 5)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 5;
            DataCtrl.dataCtrl.hairStyle = 5;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 5)
        {
            DataCtrl.dataCtrl.hairStyle = 5;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 06 handler. Bought from level 5, the charge is 800,000,000 and hairCost then rises to
    /// 2,500,000,000.
    /// </summary>
    public void PurchaseHair06()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 6)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 6;
            DataCtrl.dataCtrl.hairStyle = 6;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 6)
        {
            DataCtrl.dataCtrl.hairStyle = 6;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 07 handler. Bought from level 6, the charge is 2,500,000,000, which the English price
    /// text shows as 2B because the division result is truncated to an int.
    /// </summary>
    public void PurchaseHair07()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 7)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 7;
            DataCtrl.dataCtrl.hairStyle = 7;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 7)
        {
            DataCtrl.dataCtrl.hairStyle = 7;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 08 handler. Bought from level 7, the charge is 10,000,000,000 and the next price is
    /// 30,000,000,000.
    /// </summary>
    public void PurchaseHair08()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 8)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 8;
            DataCtrl.dataCtrl.hairStyle = 8;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 8)
        {
            DataCtrl.dataCtrl.hairStyle = 8;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 09 handler. Bought from level 8, the charge is 30,000,000,000 and the following price
    /// is 75,000,000,000.
    /// </summary>
    public void PurchaseHair09()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 9)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 9;
            DataCtrl.dataCtrl.hairStyle = 9;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 9)
        {
            DataCtrl.dataCtrl.hairStyle = 9;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 10 handler. Bought from level 9, the charge is 75,000,000,000. Reaching level 10 moves
    /// HairEffect from the +1 steps to the +5 steps, giving a buff of 15.
    /// </summary>
    public void PurchaseHair10()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 10)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 10;
            DataCtrl.dataCtrl.hairStyle = 10;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 10)
        {
            DataCtrl.dataCtrl.hairStyle = 10;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 11 handler. Bought from level 10, the charge is 200,000,000,000 and the next price of
    /// 1,000,000,000,000 moves the Korean text into its third tier.
    /// </summary>
    public void PurchaseHair11()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 11)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 11;
            DataCtrl.dataCtrl.hairStyle = 11;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 11)
        {
            DataCtrl.dataCtrl.hairStyle = 11;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 12 handler. Bought from level 11, the charge is 1,000,000,000,000 and the following
    /// price is 7,000,000,000,000.
    /// </summary>
    public void PurchaseHair12()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 12)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 12;
            DataCtrl.dataCtrl.hairStyle = 12;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 12)
        {
            DataCtrl.dataCtrl.hairStyle = 12;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 13 handler. Bought from level 12, the charge is 7,000,000,000,000 and the next price is
    /// 80,000,000,000,000.
    /// </summary>
    public void PurchaseHair13()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 13)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 13;
            DataCtrl.dataCtrl.hairStyle = 13;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 13)
        {
            DataCtrl.dataCtrl.hairStyle = 13;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 14 handler. Bought from level 13, the charge is 80,000,000,000,000 and hairCost then
    /// becomes 500,000,000,000,000.
    /// </summary>
    public void PurchaseHair14()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 14)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 14;
            DataCtrl.dataCtrl.hairStyle = 14;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 14)
        {
            DataCtrl.dataCtrl.hairStyle = 14;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 15 handler. Bought from level 14, the charge is 500,000,000,000,000 and the next price
    /// of 2,500,000,000,000,000 displays as 2P in English.
    /// </summary>
    public void PurchaseHair15()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 15)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 15;
            DataCtrl.dataCtrl.hairStyle = 15;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 15)
        {
            DataCtrl.dataCtrl.hairStyle = 15;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 16 handler. Bought from level 15, the charge is 2,500,000,000,000,000 and the following
    /// price is 10,000,000,000,000,000.
    /// </summary>
    public void PurchaseHair16()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 16)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 16;
            DataCtrl.dataCtrl.hairStyle = 16;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 16)
        {
            DataCtrl.dataCtrl.hairStyle = 16;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 17 handler. Bought from level 16, the charge is 10,000,000,000,000,000 and the next
    /// price is 50,000,000,000,000,000.
    /// </summary>
    public void PurchaseHair17()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 17)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 17;
            DataCtrl.dataCtrl.hairStyle = 17;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 17)
        {
            DataCtrl.dataCtrl.hairStyle = 17;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 18 handler. Bought from level 17, the charge is 50,000,000,000,000,000 and hairCost
    /// then becomes 300,000,000,000,000,000.
    /// </summary>
    public void PurchaseHair18()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 18)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 18;
            DataCtrl.dataCtrl.hairStyle = 18;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 18)
        {
            DataCtrl.dataCtrl.hairStyle = 18;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Item 19 handler, the last tier. Bought from level 18, the charge is 300,000,000,000,000,000.
    /// Afterwards no handler's first branch can pass, since none accepts a level of 19 or more.
    /// </summary>
    public void PurchaseHair19()
    {
        if (DataCtrl.dataCtrl.gold >= hairCost && DataCtrl.dataCtrl.hairStyleLv < 19)
        {
            DataCtrl.dataCtrl.gold -= hairCost;
            DataCtrl.dataCtrl.hairStyleLv = 19;
            DataCtrl.dataCtrl.hairStyle = 19;

            LockImageOff();
            LockImageText();
            HairCostSetting();
            HairCostText();

            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 19)
        {
            DataCtrl.dataCtrl.hairStyle = 19;

            HairCostText();

            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Shows or hides each overlay from the owned level alone, so calling it repeatedly gives the
    /// same result and it can run at start and after any purchase.
    /// </summary>
    public void LockImageOff()
    {
        // Overlay N is active while hairStyleLv < N−1. With level 3, overlays 02, 03 and 04 hide
        // and overlays 05 through 19 stay visible.
        if (DataCtrl.dataCtrl.hairStyleLv < 1)
        {
            LockImage02.SetActive(true);
        }
        else
        {
            LockImage02.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 2)
        {
            LockImage03.SetActive(true);
        }
        else
        {
            LockImage03.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 3)
        {
            LockImage04.SetActive(true);
        }
        else
        {
            LockImage04.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 4)
        {
            LockImage05.SetActive(true);
        }
        else
        {
            LockImage05.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 5)
        {
            LockImage06.SetActive(true);
        }
        else
        {
            LockImage06.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 6)
        {
            LockImage07.SetActive(true);
        }
        else
        {
            LockImage07.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 7)
        {
            LockImage08.SetActive(true);
        }
        else
        {
            LockImage08.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 8)
        {
            LockImage09.SetActive(true);
        }
        else
        {
            LockImage09.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 9)
        {
            LockImage10.SetActive(true);
        }
        else
        {
            LockImage10.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 10)
        {
            LockImage11.SetActive(true);
        }
        else
        {
            LockImage11.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 11)
        {
            LockImage12.SetActive(true);
        }
        else
        {
            LockImage12.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 12)
        {
            LockImage13.SetActive(true);
        }
        else
        {
            LockImage13.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 13)
        {
            LockImage14.SetActive(true);
        }
        else
        {
            LockImage14.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 14)
        {
            LockImage15.SetActive(true);
        }
        else
        {
            LockImage15.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 15)
        {
            LockImage16.SetActive(true);
        }
        else
        {
            LockImage16.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 16)
        {
            LockImage17.SetActive(true);
        }
        else
        {
            LockImage17.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 17)
        {
            LockImage18.SetActive(true);
        }
        else
        {
            LockImage18.SetActive(false);
        }

        if (DataCtrl.dataCtrl.hairStyleLv < 18)
        {
            LockImage19.SetActive(true);
        }
        else
        {
            LockImage19.SetActive(false);
        }
    }

    /// <summary>
    /// Writes one localized "purchase required" caption naming the next item into every overlay,
    /// then refreshes names, descriptions and cost labels. Setting hairName and writing the
    /// captions happen only for LanguageSetting 1 or 2.
    /// </summary>
    public void LockImageText()
    {
        // A LanguageSetting of 1 selects the Korean strings; the Korean names listed here match
        // NameInfoTextUpdate, so item N's name sits under case N−1.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Keyed by the owned level, so the name chosen is that of item hairStyleLv + 1; level
            // 0 picks item 01's name. Level 19 matches no case and hairName keeps its earlier
            // contents.
            switch (DataCtrl.dataCtrl.hairStyleLv)
            {
                case 0:
                    hairName = "종이봉투";
                    break;
                case 1:
                    hairName = "노랑머리";
                    break;
                case 2:
                    hairName = "투블럭";
                    break;
                case 3:
                    hairName = "노숙자";
                    break;
                case 4:
                    hairName = "빵모자";
                    break;
                case 5:
                    hairName = "포니테일";
                    break;
                case 6:
                    hairName = "이대팔";
                    break;
                case 7:
                    hairName = "대머리";
                    break;
                case 8:
                    hairName = "치킨헤드";
                    break;
                case 9:
                    hairName = "중절모";
                    break;
                case 10:
                    hairName = "콧수염";
                    break;
                case 11:
                    hairName = "아프로 펌";
                    break;
                case 12:
                    hairName = "베인 마스크";
                    break;
                case 13:
                    hairName = "원시인";
                    break;
                case 14:
                    hairName = "멋쟁이";
                    break;
                case 15:
                    hairName = "고흐";
                    break;
                case 16:
                    hairName = "조커";
                    break;
                case 17:
                    hairName = "애니 거장";
                    break;
                case 18:
                    hairName = "다빈치";
                    break;
            }

            // Every overlay gets the same caption, although only the overlay of item hairStyleLv +
            // 2 belongs to the item right after the one named.
            LockImageText02.text = "[" + hairName + "] 구매 필요";
            LockImageText03.text = "[" + hairName + "] 구매 필요";
            LockImageText04.text = "[" + hairName + "] 구매 필요";
            LockImageText05.text = "[" + hairName + "] 구매 필요";
            LockImageText06.text = "[" + hairName + "] 구매 필요";
            LockImageText07.text = "[" + hairName + "] 구매 필요";
            LockImageText08.text = "[" + hairName + "] 구매 필요";
            LockImageText09.text = "[" + hairName + "] 구매 필요";
            LockImageText10.text = "[" + hairName + "] 구매 필요";
            LockImageText11.text = "[" + hairName + "] 구매 필요";
            LockImageText12.text = "[" + hairName + "] 구매 필요";
            LockImageText13.text = "[" + hairName + "] 구매 필요";
            LockImageText14.text = "[" + hairName + "] 구매 필요";
            LockImageText15.text = "[" + hairName + "] 구매 필요";
            LockImageText16.text = "[" + hairName + "] 구매 필요";
            LockImageText17.text = "[" + hairName + "] 구매 필요";
            LockImageText18.text = "[" + hairName + "] 구매 필요";
            LockImageText19.text = "[" + hairName + "] 구매 필요";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // The English list mirrors the Korean one case by case; changing an item's name means
            // editing this switch, the Korean switch and both branches of NameInfoTextUpdate.
            switch (DataCtrl.dataCtrl.hairStyleLv)
            {
                case 0:
                    hairName = "Paper Bag";
                    break;
                case 1:
                    hairName = "Yellow Hair";
                    break;
                case 2:
                    hairName = "Two-Block";
                    break;
                case 3:
                    hairName = "Homeless";
                    break;
                case 4:
                    hairName = "Flat Cap";
                    break;
                case 5:
                    hairName = "Ponytail";
                    break;
                case 6:
                    hairName = "2-dae-8 Style";
                    break;
                case 7:
                    hairName = "Bald";
                    break;
                case 8:
                    hairName = "Chicken Head";
                    break;
                case 9:
                    hairName = "Soft Hat";
                    break;
                case 10:
                    hairName = "Mustache";
                    break;
                case 11:
                    hairName = "Afro Perm";
                    break;
                case 12:
                    hairName = "Bain Mask";
                    break;
                case 13:
                    hairName = "Primitive Man";
                    break;
                case 14:
                    hairName = "Dandy Man";
                    break;
                case 15:
                    hairName = "Van Gogh";
                    break;
                case 16:
                    hairName = "Joker";
                    break;
                case 17:
                    hairName = "Animation Master";
                    break;
                case 18:
                    hairName = "Da Vinci";
                    break;
            }

            // Builds the caption around the bracketed item name, as the Korean branch does in its
            // own word order.
            LockImageText02.text = "Purchasing [" + hairName + "] required";
            LockImageText03.text = "Purchasing [" + hairName + "] required";
            LockImageText04.text = "Purchasing [" + hairName + "] required";
            LockImageText05.text = "Purchasing [" + hairName + "] required";
            LockImageText06.text = "Purchasing [" + hairName + "] required";
            LockImageText07.text = "Purchasing [" + hairName + "] required";
            LockImageText08.text = "Purchasing [" + hairName + "] required";
            LockImageText09.text = "Purchasing [" + hairName + "] required";
            LockImageText10.text = "Purchasing [" + hairName + "] required";
            LockImageText11.text = "Purchasing [" + hairName + "] required";
            LockImageText12.text = "Purchasing [" + hairName + "] required";
            LockImageText13.text = "Purchasing [" + hairName + "] required";
            LockImageText14.text = "Purchasing [" + hairName + "] required";
            LockImageText15.text = "Purchasing [" + hairName + "] required";
            LockImageText16.text = "Purchasing [" + hairName + "] required";
            LockImageText17.text = "Purchasing [" + hairName + "] required";
            LockImageText18.text = "Purchasing [" + hairName + "] required";
            LockImageText19.text = "Purchasing [" + hairName + "] required";
        }

        // These calls run whatever the language, so names, cost labels and button tints are
        // refreshed even when neither caption branch matched.
        NameInfoTextUpdate();
        HairCostText();
    }

    /// <summary>
    /// Fills all 19 name and description labels for the current language; they do not depend on the
    /// level, so only a language change alters them.
    /// </summary>
    void NameInfoTextUpdate()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            NameText01.text = "종이봉투";
            NameText02.text = "노랑머리";
            NameText03.text = "투블럭";
            NameText04.text = "노숙자";
            NameText05.text = "빵모자";
            NameText06.text = "포니테일";
            NameText07.text = "이대팔";
            NameText08.text = "대머리";
            NameText09.text = "치킨헤드";
            NameText10.text = "중절모";
            NameText11.text = "콧수염";
            NameText12.text = "아프로 펌";
            NameText13.text = "베인 마스크";
            NameText14.text = "원시인";
            NameText15.text = "멋쟁이";
            NameText16.text = "고흐";
            NameText17.text = "조커";
            NameText18.text = "애니 거장";
            NameText19.text = "다빈치";

            // The multiplier in description N equals HairEffect's buff at level N: item 01 shows
            // x2, item 10 shows x15 and item 19 shows x60.
            InfoText01.text = "탭당 붓질 x2";
            InfoText02.text = "탭당 붓질 x3";
            InfoText03.text = "탭당 붓질 x4";
            InfoText04.text = "탭당 붓질 x5";
            InfoText05.text = "탭당 붓질 x6";
            InfoText06.text = "탭당 붓질 x7";
            InfoText07.text = "탭당 붓질 x8";
            InfoText08.text = "탭당 붓질 x9";
            InfoText09.text = "탭당 붓질 x10";
            InfoText10.text = "탭당 붓질 x15";
            InfoText11.text = "탭당 붓질 x20";
            InfoText12.text = "탭당 붓질 x25";
            InfoText13.text = "탭당 붓질 x30";
            InfoText14.text = "탭당 붓질 x35";
            InfoText15.text = "탭당 붓질 x40";
            InfoText16.text = "탭당 붓질 x45";
            InfoText17.text = "탭당 붓질 x50";
            InfoText18.text = "탭당 붓질 x55";
            InfoText19.text = "탭당 붓질 x60";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            NameText01.text = "Paper Bag";
            NameText02.text = "Yellow Hair";
            NameText03.text = "Two-Block";
            NameText04.text = "Homeless";
            NameText05.text = "Flat Cap";
            NameText06.text = "Ponytail";
            NameText07.text = "2-dae-8 Style";
            NameText08.text = "Bald";
            NameText09.text = "Chicken Head";
            NameText10.text = "Soft Hat";
            NameText11.text = "Mustache";
            NameText12.text = "Afro Perm";
            NameText13.text = "Bain Mask";
            NameText14.text = "Primitive Man";
            NameText15.text = "Dandy Man";
            NameText16.text = "Van Gogh";
            NameText17.text = "Joker";
            NameText18.text = "Animation Master";
            NameText19.text = "Da Vinci";

            // The English descriptions use the same multipliers as the Korean ones, so a buff
            // change in HairEffect must be copied into both lists.
            InfoText01.text = "Tab x2";
            InfoText02.text = "Tab x3";
            InfoText03.text = "Tab x4";
            InfoText04.text = "Tab x5";
            InfoText05.text = "Tab x6";
            InfoText06.text = "Tab x7";
            InfoText07.text = "Tab x8";
            InfoText08.text = "Tab x9";
            InfoText09.text = "Tab x10";
            InfoText10.text = "Tab x15";
            InfoText11.text = "Tab x20";
            InfoText12.text = "Tab x25";
            InfoText13.text = "Tab x30";
            InfoText14.text = "Tab x35";
            InfoText15.text = "Tab x40";
            InfoText16.text = "Tab x45";
            InfoText17.text = "Tab x50";
            InfoText18.text = "Tab x55";
            InfoText19.text = "Tab x60";
        }
    }

    /// <summary>
    /// Turns hairCost into costUnit for display. Korean splits the value into groups of 10^4 with a
    /// suffix per group, while English scales by powers of 1,000 with a letter suffix and drops the
    /// remainder.
    /// </summary>
    void CostTextUnitChange()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Below 10^8 the value is divided by 10^4 and not cast, so 500,000 gives 50 and
            // 5,000,000 gives 500, each followed by the 10^4 suffix. The format inserts thousands
            // separators, so 12,345,678 gives 1,234.5678 rounded to 1,235.
            if (hairCost < 100000000)
            {
                costUnit = string.Format("{0:#,###0}", (hairCost / 10000)) + "만원";
            }
            else if (hairCost >= 100000000 && hairCost < 1000000000000)
            {
                // A price that is an exact multiple of 10^8 shows only the leading group;
                // 400,000,000 becomes 4 with the 억원 suffix.
                if (hairCost % 100000000 == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(hairCost / 100000000)) + "억원";
                }
                else
                {
                    // Otherwise the 10^8 group is followed by the raw remainder in base units;
                    // 250,000,000 would give 2억 followed by 50,000,000원.
                    costUnit = string.Format("{0:#,###0}", (int)(hairCost / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(hairCost % 100000000)) + "원";
                }
            }
            else if (hairCost >= 1000000000000 && hairCost < 10000000000000000)
            {
                // The 10^12 tier covers every price from item 12 up to item 17's
                // 2,500,000,000,000,000, which becomes 2,500 with the 조원 suffix.
                if (hairCost % 1000000000000 == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(hairCost / 1000000000000)) + "조원";
                }
                else
                {
                    // With a remainder, the value is split into the 10^12, 10^8 and 10^4 groups;
                    // 1,500,000,000,000 would give 1조 5,000억 0만원, because a zero group is still
                    // printed.
                    costUnit = string.Format("{0:#,###0}", (int)(hairCost / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)((hairCost % 1000000000000) / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)((hairCost % 100000000) / 10000)) + "만원";
                }
            }
            else if (hairCost >= 10000000000000000 && hairCost < 100000000000000000000d)
            {
                // The 10^16 tier holds the top prices in the table: 10,000,000,000,000,000 becomes
                // 1, 300,000,000,000,000,000 becomes 30, and 1,000,000,000,000,000,000 becomes
                // 100, each with the 경원 suffix.
                if (hairCost % 10000000000000000 == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(hairCost / 10000000000000000)) + "경원";
                }
                else
                {
                    costUnit = string.Format("{0:#,###0}", (int)(hairCost / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)((hairCost % 10000000000000000) / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)((hairCost % 1000000000000) / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)((hairCost % 100000000) / 10000)) + "만원";
                }
            }
            else if (hairCost >= 100000000000000000000d && hairCost < 1000000000000000000000000d)
            {
                // The d suffix is required on these literals because 10^20 and larger exceed every
                // C# integer type, so without it they would not compile.
                if (hairCost % 100000000000000000000d == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(hairCost / 100000000000000000000d)) + "해원";
                }
                else
                {
                    // From this tier on, the remainder text lists the four largest groups and
                    // ignores smaller ones, so low-order digits do not appear.
                    costUnit = string.Format("{0:#,###0}", (int)(hairCost / 100000000000000000000d)) + "해 " + string.Format("{0:#,###0}", (int)((hairCost % 100000000000000000000d) / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)((hairCost % 10000000000000000) / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)((hairCost % 1000000000000) / 100000000)) + "억원";
                }
            }
            else if (hairCost >= 1000000000000000000000000d && hairCost < 10000000000000000000000000000d)
            {
                if (hairCost % 1000000000000000000000000d == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(hairCost / 1000000000000000000000000d)) + "자원";
                }
                else
                {
                    costUnit = string.Format("{0:#,###0}", (int)(hairCost / 1000000000000000000000000d)) + "자 " + string.Format("{0:#,###0}", (int)((hairCost % 1000000000000000000000000d) / 100000000000000000000d)) + "해 " + string.Format("{0:#,###0}", (int)((hairCost % 100000000000000000000d) / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)((hairCost % 10000000000000000) / 1000000000000)) + "조원";
                }
            }
            else
            {
                // The final branch catches everything from 10^28 upward with no upper bound, using
                // the largest suffix the code defines.
                if (hairCost % 10000000000000000000000000000d == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(hairCost / 10000000000000000000000000000d)) + "양원";
                }
                else
                {
                    costUnit = string.Format("{0:#,###0}", (int)(hairCost / 10000000000000000000000000000d)) + "양 " + string.Format("{0:#,###0}", (int)((hairCost % 10000000000000000000000000000d) / 1000000000000000000000000d)) + "자 " + string.Format("{0:#,###0}", (int)((hairCost % 1000000000000000000000000d) / 100000000000000000000d)) + "해 " + string.Format("{0:#,###0}", (int)((hairCost % 100000000000000000000d) / 10000000000000000)) + "경원";
                }
            }
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // LanguageSetting 2 uses English abbreviations; below 1,000 the price is shown as is,
            // with separators.
            if (hairCost < 1000)
            {
                costUnit = string.Format("{0:#,###0}", (hairCost));
            }
            else if (hairCost >= 1000 && hairCost < 1000000)
            {
                // Each tier divides by its power of 1,000 and truncates to int, so 2,500 shows 2K
                // and 75,000,000,000 shows 75B.
                costUnit = string.Format("{0:#,###0}", (int)(hairCost / 1000)) + "K";
            }
            else if (hairCost >= 1000000 && hairCost < 1000000000)
            {
                costUnit = string.Format("{0:#,###0}", (int)(hairCost / 1000000)) + "M";
            }
            else if (hairCost >= 1000000000 && hairCost < 1000000000000)
            {
                costUnit = string.Format("{0:#,###0}", (int)(hairCost / 1000000000)) + "B";
            }
            else if (hairCost >= 1000000000000 && hairCost < 1000000000000000)
            {
                // Item 11's price of 1,000,000,000,000 and item 13's price of 80,000,000,000,000
                // fall here, showing 1T and 80T.
                costUnit = string.Format("{0:#,###0}", (int)(hairCost / 1000000000000)) + "T";
            }
            else if (hairCost >= 1000000000000000 && hairCost < 1000000000000000000)
            {
                // Item 15's price of 2,500,000,000,000,000 truncates to 2P, and item 18's
                // 300,000,000,000,000,000 gives 300P.
                costUnit = string.Format("{0:#,###0}", (int)(hairCost / 1000000000000000)) + "P";
            }
            else if (hairCost >= 1000000000000000000 && hairCost < 1000000000000000000000d)
            {
                // The 10^18 literal still fits in a long, so the d suffix first becomes necessary
                // at the 10^21 bound; 1,000,000,000,000,000,000 shows 1E.
                costUnit = string.Format("{0:#,###0}", (int)(hairCost / 1000000000000000000)) + "E";
            }
            else if (hairCost >= 1000000000000000000000d && hairCost < 1000000000000000000000000d)
            {
                costUnit = string.Format("{0:#,###0}", (int)(hairCost / 1000000000000000000000d)) + "Z";
            }
            else
            {
                costUnit = string.Format("{0:#,###0}", (int)(hairCost / 1000000000000000000000000d)) + "Y";
            }
        }
    }

    /// <summary>
    /// Rebuilds every cost label and the button tints. Each label shows one of three states,
    /// checked in order: equipped, owned, or the shared next-level price in costUnit.
    /// </summary>
    public void HairCostText()
    {
        // Tints run first and costUnit is rebuilt before any label is written, so unowned labels
        // never show a price from an earlier hairCost once this method has updated it.
        UpdateBtnColor();
        CostTextUnitChange();

        // The status words are set only for languages 1 and 2; any other setting leaves them as
        // they were, which starts out as null.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            wearing = "착용중";
            owned = "보유중";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            wearing = "Wearing";
            owned = "Owned";
        }

        // The equipped check comes before the owned check, so the worn item shows the wearing text
        // even though it is also owned. With hairStyle 3 and level 5, item 03 reads wearing, items
        // 01, 02, 04 and 05 read owned, and items 06 to 19 show the price.
        if (DataCtrl.dataCtrl.hairStyle == 1)
        {
            CostText01.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 1)
        {
            CostText01.text = owned;
        }
        else
        {
            CostText01.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 2)
        {
            CostText02.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 2)
        {
            CostText02.text = owned;
        }
        else
        {
            CostText02.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 3)
        {
            CostText03.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 3)
        {
            CostText03.text = owned;
        }
        else
        {
            CostText03.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 4)
        {
            CostText04.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 4)
        {
            CostText04.text = owned;
        }
        else
        {
            CostText04.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 5)
        {
            CostText05.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 5)
        {
            CostText05.text = owned;
        }
        else
        {
            CostText05.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 6)
        {
            CostText06.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 6)
        {
            CostText06.text = owned;
        }
        else
        {
            CostText06.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 7)
        {
            CostText07.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 7)
        {
            CostText07.text = owned;
        }
        else
        {
            CostText07.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 8)
        {
            CostText08.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 8)
        {
            CostText08.text = owned;
        }
        else
        {
            CostText08.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 9)
        {
            CostText09.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 9)
        {
            CostText09.text = owned;
        }
        else
        {
            CostText09.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 10)
        {
            CostText10.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 10)
        {
            CostText10.text = owned;
        }
        else
        {
            CostText10.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 11)
        {
            CostText11.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 11)
        {
            CostText11.text = owned;
        }
        else
        {
            CostText11.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 12)
        {
            CostText12.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 12)
        {
            CostText12.text = owned;
        }
        else
        {
            CostText12.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 13)
        {
            CostText13.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 13)
        {
            CostText13.text = owned;
        }
        else
        {
            CostText13.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 14)
        {
            CostText14.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 14)
        {
            CostText14.text = owned;
        }
        else
        {
            CostText14.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 15)
        {
            CostText15.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 15)
        {
            CostText15.text = owned;
        }
        else
        {
            CostText15.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 16)
        {
            CostText16.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 16)
        {
            CostText16.text = owned;
        }
        else
        {
            CostText16.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 17)
        {
            CostText17.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 17)
        {
            CostText17.text = owned;
        }
        else
        {
            CostText17.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 18)
        {
            CostText18.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 18)
        {
            CostText18.text = owned;
        }
        else
        {
            CostText18.text = costUnit;
        }

        if (DataCtrl.dataCtrl.hairStyle == 19)
        {
            CostText19.text = wearing;
        }
        else if (DataCtrl.dataCtrl.hairStyleLv >= 19)
        {
            CostText19.text = owned;
        }
        else
        {
            CostText19.text = costUnit;
        }
    }

    /// <summary>
    /// Resets all 19 button images to white, then tints only the equipped item's button, so exactly
    /// one button is highlighted whenever hairStyle is 1 to 19.
    /// </summary>
    void UpdateBtnColor()
    {
        // Building a new Color from white's RGB components gives alpha 1, so any transparency set
        // on the Image is overwritten.
        Btn01.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn02.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn03.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn04.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn05.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn06.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn07.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn08.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn09.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn10.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);

        Btn11.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn12.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn13.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn14.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn15.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn16.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn17.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn18.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);
        Btn19.GetComponent<Image>().color = new Color(Color.white.r, Color.white.g, Color.white.b);

        // Switches on the equipped item rather than the owned level; a hairStyle of 0 or anything
        // outside 1–19 leaves every button white.
        switch (DataCtrl.dataCtrl.hairStyle)
        {
            case 1:
                // The RGB 210, 255, 107 tint is divided by 255 because Unity's Color takes
                // components from 0 to 1.
                Btn01.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 2:
                Btn02.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 3:
                Btn03.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 4:
                Btn04.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 5:
                Btn05.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 6:
                Btn06.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 7:
                Btn07.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 8:
                Btn08.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 9:
                Btn09.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 10:
                Btn10.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 11:
                Btn11.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 12:
                Btn12.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 13:
                Btn13.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 14:
                Btn14.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 15:
                Btn15.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 16:
                Btn16.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 17:
                Btn17.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 18:
                Btn18.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
            case 19:
                Btn19.GetComponent<Image>().color = new Color(210.0f / 255.0f, 255.0f / 255.0f, 107.0f / 255.0f);
                break;
        }
    }

    /// <summary>
    /// Runs every frame to mark prices the player cannot yet afford. It reads the label texts
    /// written by HairCostText, so it reflects whatever HairCostText last produced, not a fresh
    /// calculation.
    /// </summary>
    void UpdateCostTextColor()
    {
        // Red is used only when gold is below hairCost and the equipped index does not exceed the
        // owned level; for example, gold of 1,000,000 against a price of 5,000,000 makes every
        // price label red.
        if (DataCtrl.dataCtrl.gold < hairCost && DataCtrl.dataCtrl.hairStyle <= DataCtrl.dataCtrl.hairStyleLv)
        {
            // Labels are classified by string equality with the cached wearing and owned words, so
            // an item showing either status stays black while a label showing a price turns red.
            if (CostText01.text == wearing || CostText01.text == owned)
            {
                // GetComponent<Text> on a Text returns the Text component on the same object, so
                // this sets the label's own color.
                CostText01.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText01.GetComponent<Text>().color = Color.red;
            }

            if (CostText02.text == wearing || CostText02.text == owned)
            {
                CostText02.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText02.GetComponent<Text>().color = Color.red;
            }

            if (CostText03.text == wearing || CostText03.text == owned)
            {
                CostText03.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText03.GetComponent<Text>().color = Color.red;
            }

            if (CostText04.text == wearing || CostText04.text == owned)
            {
                CostText04.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText04.GetComponent<Text>().color = Color.red;
            }

            if (CostText05.text == wearing || CostText05.text == owned)
            {
                CostText05.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText05.GetComponent<Text>().color = Color.red;
            }

            if (CostText06.text == wearing || CostText06.text == owned)
            {
                CostText06.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText06.GetComponent<Text>().color = Color.red;
            }

            if (CostText07.text == wearing || CostText07.text == owned)
            {
                CostText07.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText07.GetComponent<Text>().color = Color.red;
            }

            if (CostText08.text == wearing || CostText08.text == owned)
            {
                CostText08.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText08.GetComponent<Text>().color = Color.red;
            }

            if (CostText09.text == wearing || CostText09.text == owned)
            {
                CostText09.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText09.GetComponent<Text>().color = Color.red;
            }

            if (CostText10.text == wearing || CostText10.text == owned)
            {
                CostText10.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText10.GetComponent<Text>().color = Color.red;
            }

            if (CostText11.text == wearing || CostText11.text == owned)
            {
                CostText11.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText11.GetComponent<Text>().color = Color.red;
            }

            if (CostText12.text == wearing || CostText12.text == owned)
            {
                CostText12.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText12.GetComponent<Text>().color = Color.red;
            }

            if (CostText13.text == wearing || CostText13.text == owned)
            {
                CostText13.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText13.GetComponent<Text>().color = Color.red;
            }

            if (CostText14.text == wearing || CostText14.text == owned)
            {
                CostText14.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText14.GetComponent<Text>().color = Color.red;
            }

            if (CostText15.text == wearing || CostText15.text == owned)
            {
                CostText15.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText15.GetComponent<Text>().color = Color.red;
            }

            if (CostText16.text == wearing || CostText16.text == owned)
            {
                CostText16.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText16.GetComponent<Text>().color = Color.red;
            }

            if (CostText17.text == wearing || CostText17.text == owned)
            {
                CostText17.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText17.GetComponent<Text>().color = Color.red;
            }

            if (CostText18.text == wearing || CostText18.text == owned)
            {
                CostText18.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText18.GetComponent<Text>().color = Color.red;
            }

            if (CostText19.text == wearing || CostText19.text == owned)
            {
                CostText19.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText19.GetComponent<Text>().color = Color.red;
            }
        }
        else
        {
            // Affordable prices, and the case where the equipped index exceeds the owned level,
            // turn every label black.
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
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Recomputing the buff each frame keeps hairStyleBuff consistent with hairStyleLv even
        // when the level changes outside the purchase handlers.
        HairEffect();
        // Keeps hairCost current every frame for the gold comparison below; the cost label text is
        // rewritten only by HairCostText, not here.
        HairCostSetting();

        //업그레이드 가격 검정색 표시
        UpdateCostTextColor();
    }
}
