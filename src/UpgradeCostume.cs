/*
 * Runs a shop panel of 19 costume slots. It reads and writes the shared DataCtrl.dataCtrl state:
 * gold, costumeLv (the highest slot bought), isCostume (the slot being worn), costumeBuff and
 * LanguageSetting. It mirrors that state into lock overlays, name and info labels, price labels
 * and button tints. Start and each successful purchase run one refresh chain: LockImageOff, then
 * LockImageText (which itself ends in NameInfoTextUpdate and CostumeCostText), then
 * CostumeCostSetting, then CostumeCostText again so the labels show the new level's price. Every
 * frame, Update re-derives costumeBuff and costumeCost from costumeLv, recolours the price labels
 * and reformats the price string. Each public PurchaseCostumeNN method either buys slot N,
 * re-equips an owned slot or plays a refusal sound.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Slots are wired as separately named inspector fields numbered 01 to 19. The button, price, name
/// and info fields for a slot share its number, so a change to one slot usually touches every
/// parallel list, switch and if-chain below.
/// </summary>
public class UpgradeCostume : MonoBehaviour
{
    /// <summary>
    /// Static handle that Awake sets to the instance that woke; with more than one instance in a
    /// scene it points at the last one to run Awake.
    /// </summary>
    public static UpgradeCostume upgradeCostume;
    /// <summary>
    /// Slot buttons whose Image colour UpdateBtnColor sets: white by default, and the highlight
    /// tint for the slot equal to isCostume.
    /// </summary>
    public GameObject Btn01, Btn02, Btn03, Btn04, Btn05,
        Btn06, Btn07, Btn08, Btn09, Btn10, Btn11, Btn12,
        Btn13, Btn14, Btn15, Btn16, Btn17, Btn18, Btn19;
    /// <summary>
    /// Overlays exist only for slots 02 to 19. LockImageOff shows LockImage(N+1) while costumeLv is
    /// below N, so slot 01 can never be covered.
    /// </summary>
    public GameObject LockImage02, LockImage03, LockImage04, LockImage05, LockImage06,
        LockImage07, LockImage08, LockImage09, LockImage10, LockImage11, LockImage12,
        LockImage13, LockImage14, LockImage15, LockImage16, LockImage17, LockImage18, LockImage19;
    /// <summary>
    /// Captions on the overlays. LockImageText writes one identical message to all 18, naming the
    /// next costume to buy rather than each slot's own predecessor.
    /// </summary>
    public Text LockImageText02, LockImageText03, LockImageText04, LockImageText05, LockImageText06,
        LockImageText07, LockImageText08, LockImageText09, LockImageText10, LockImageText11, LockImageText12,
        LockImageText13, LockImageText14, LockImageText15, LockImageText16, LockImageText17, LockImageText18, LockImageText19;
    /// <summary>
    /// Per-slot status labels. CostumeCostText sets each one to the wearing word, the owned word or
    /// the shared formatted price costUnit, and UpdateCostTextColor colours them red or black.
    /// </summary>
    public Text CostText01, CostText02, CostText03, CostText04, CostText05, CostText06,
        CostText07, CostText08, CostText09, CostText10, CostText11, CostText12,
        CostText13, CostText14, CostText15, CostText16, CostText17, CostText18, CostText19;
    /// <summary>
    /// Name labels, filled with fixed strings for the current language by NameInfoTextUpdate.
    /// </summary>
    public Text NameText01, NameText02, NameText03, NameText04, NameText05, NameText06,
        NameText07, NameText08, NameText09, NameText10, NameText11, NameText12,
        NameText13, NameText14, NameText15, NameText16, NameText17, NameText18, NameText19;
    /// <summary>
    /// Info labels showing each slot's multiplier. The number on slot N matches the costumeBuff
    /// that CostumeEffect assigns at costumeLv N; for example, slot 10 reads x15 and level 10 gives
    /// 15.
    /// </summary>
    public Text InfoText01, InfoText02, InfoText03, InfoText04, InfoText05, InfoText06,
        InfoText07, InfoText08, InfoText09, InfoText10, InfoText11, InfoText12,
        InfoText13, InfoText14, InfoText15, InfoText16, InfoText17, InfoText18, InfoText19;
    /// <summary>
    /// Price of the next purchase, which is slot costumeLv+1. It is public, so Unity serializes it,
    /// but CostumeCostSetting overwrites it from its table for levels 0 to 19, and Update calls
    /// that every frame.
    /// </summary>
    public double costumeCost;
    /// <summary>
    /// Shared strings: costumeName feeds the overlay caption, costUnit holds the formatted price,
    /// and wearing and owned are the localized status words that UpdateCostTextColor compares label
    /// text against. They stay null until a method runs with LanguageSetting 1 or 2.
    /// </summary>
    string costumeName, costUnit, wearing, owned;

    private void Awake()
    {
        // Set in Awake rather than Start, because Unity runs every Awake before any Start, so
        // other components can find the instance from their own Start.
        upgradeCostume = this;
    }

    /// <summary>
    /// Initial refresh, where order matters. LockImageText ends by calling CostumeCostText, which
    /// formats whatever costumeCost holds at that moment (the serialized value on the first frame).
    /// CostumeCostSetting must therefore run before the final CostumeCostText for the labels to
    /// show the current level's price.
    /// </summary>
    void Start()
    {
        LockImageOff();
        LockImageText();
        CostumeCostSetting();
        CostumeCostText();
    }

    /// <summary>
    /// Maps costumeLv to the shared multiplier costumeBuff. Levels 0 to 9 give level+1, and levels
    /// 10 to 19 give 5*(level-7); for example, level 4 gives 5 and level 12 gives 5*5 = 25. It keys
    /// on costumeLv, not isCostume, so wearing an earlier slot does not lower the buff. Levels
    /// outside 0 to 19 match no case and leave costumeBuff as it was.
    /// </summary>
    void CostumeEffect()
    {
        // Only Update calls this, so a purchase changes costumeBuff on the following frame, not
        // inside the purchase method.
        switch(DataCtrl.dataCtrl.costumeLv)
        {
            case 0: DataCtrl.dataCtrl.costumeBuff = 1;
                break;
            case 1: DataCtrl.dataCtrl.costumeBuff = 2;
                break;
            case 2: DataCtrl.dataCtrl.costumeBuff = 3;
                break;
            case 3: DataCtrl.dataCtrl.costumeBuff = 4;
                break;
            case 4: DataCtrl.dataCtrl.costumeBuff = 5;
                break;
            case 5: DataCtrl.dataCtrl.costumeBuff = 6;
                break;
            case 6: DataCtrl.dataCtrl.costumeBuff = 7;
                break;
            case 7: DataCtrl.dataCtrl.costumeBuff = 8;
                break;
            case 8: DataCtrl.dataCtrl.costumeBuff = 9;
                break;
            case 9: DataCtrl.dataCtrl.costumeBuff = 10;
                break;
            // From level 10 on, the step between levels widens from 1 to 5.
            case 10: DataCtrl.dataCtrl.costumeBuff = 15;
                break;
            case 11: DataCtrl.dataCtrl.costumeBuff = 20;
                break;
            case 12: DataCtrl.dataCtrl.costumeBuff = 25;
                break;
            case 13: DataCtrl.dataCtrl.costumeBuff = 30;
                break;
            case 14: DataCtrl.dataCtrl.costumeBuff = 35;
                break;
            case 15: DataCtrl.dataCtrl.costumeBuff = 40;
                break;
            case 16: DataCtrl.dataCtrl.costumeBuff = 45;
                break;
            case 17: DataCtrl.dataCtrl.costumeBuff = 50;
                break;
            case 18: DataCtrl.dataCtrl.costumeBuff = 55;
                break;
            case 19: DataCtrl.dataCtrl.costumeBuff = 60;
                break;
        }
    }

    /// <summary>
    /// Sets costumeCost to the price of slot costumeLv+1; for example, at level 0 the next buy
    /// (slot 01) costs 100,000, and at level 18 slot 19 costs 100,000,000,000,000,000. Levels
    /// outside 0 to 19 leave costumeCost unchanged. Every table value is a whole number that a
    /// double holds exactly, so the equality and modulo tests in CostTextUnitChange behave as
    /// integer tests for these prices.
    /// </summary>
    void CostumeCostSetting()
    {
        switch(DataCtrl.dataCtrl.costumeLv)
        {
            // Literals beyond the int range are long constants, converted to double on assignment.
            case 0: costumeCost = 100000;
                break;
            case 1: costumeCost = 1000000;
                break;
            case 2: costumeCost = 10000000;
                break;
            case 3: costumeCost = 50000000;
                break;
            case 4: costumeCost = 200000000;
                break;
            case 5: costumeCost = 500000000;
                break;
            case 6: costumeCost = 1000000000;
                break;
            case 7: costumeCost = 5000000000;
                break;
            case 8: costumeCost = 15000000000;
                break;
            case 9: costumeCost = 50000000000;
                break;
            case 10: costumeCost = 100000000000;
                break;
            case 11: costumeCost = 500000000000;
                break;
            case 12: costumeCost = 2000000000000;
                break;
            case 13: costumeCost = 15000000000000;
                break;
            case 14: costumeCost = 200000000000000;
                break;
            case 15: costumeCost = 1000000000000000;
                break;
            case 16: costumeCost = 5000000000000000;
                break;
            case 17: costumeCost = 20000000000000000;
                break;
            case 18: costumeCost = 100000000000000000;
                break;
            // Level 19 still gets a price although no slot 20 exists; by then CostumeCostText
            // labels every slot wearing or owned, so this price is never displayed.
            case 19: costumeCost = 500000000000000000;
                break;
        }
    }

    /// <summary>
    /// Every slot method has three outcomes: buy when the player can afford it and does not own it
    /// yet, re-equip when already owned, otherwise refuse. From level 0 the price is 100,000: with
    /// 150,000 gold this leaves 50,000, sets costumeLv and isCostume to 1, and moves costumeCost to
    /// 1,000,000 ("1M").
    /// </summary>
    public void PurchaseCostume01()
    {
        // Affordability is tested against costumeCost, the price CostumeCostSetting derived from
        // the current costumeLv, not a price tied to slot N. The slot check only requires
        // costumeLv to be below N.
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 1)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 1;
            DataCtrl.dataCtrl.isCostume = 1;
            // The overlays are refreshed because costumeLv just changed; re-equipping skips this
            // because the level stays the same.
            LockImageOff();
            LockImageText();
            // LockImageText has already repainted the labels with the old price. This call and the
            // next one replace that with the price for the new level.
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 1)
        {
            // Taken whenever costumeLv is at least N, even if gold would cover costumeCost,
            // because the first test failed on its level half. The slot is equipped free of
            // charge; only tints and labels are refreshed.
            DataCtrl.dataCtrl.isCostume = 1;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            // Reached only when costumeLv is below N and gold is below costumeCost; nothing
            // changes.
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 1 the charge is 1,000,000 ("1M"). Afterwards costumeLv and isCostume are 2,
    /// costumeBuff becomes 3 on the next Update, and the next price is 10,000,000 ("10M").
    /// </summary>
    public void PurchaseCostume02()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 2)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 2;
            DataCtrl.dataCtrl.isCostume = 2;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 2)
        {
            DataCtrl.dataCtrl.isCostume = 2;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 2 the charge is 10,000,000. The result is level 3 with buff 4, and the next price
    /// is 50,000,000 ("50M").
    /// </summary>
    public void PurchaseCostume03()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 3)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 3;
            DataCtrl.dataCtrl.isCostume = 3;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 3)
        {
            DataCtrl.dataCtrl.isCostume = 3;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 3 the charge is 50,000,000. The result is level 4 with buff 5, and the next price
    /// is 200,000,000, the first price language 1 shows in its 10^8 tier.
    /// </summary>
    public void PurchaseCostume04()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 4)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 4;
            DataCtrl.dataCtrl.isCostume = 4;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 4)
        {
            DataCtrl.dataCtrl.isCostume = 4;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 4 the charge is 200,000,000 ("200M"). The result is level 5 with buff 6, and the
    /// next price is 500,000,000.
    /// </summary>
    public void PurchaseCostume05()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 5)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 5;
            DataCtrl.dataCtrl.isCostume = 5;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 5)
        {
            DataCtrl.dataCtrl.isCostume = 5;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 5 the charge is 500,000,000 ("500M"). The result is level 6 with buff 7, and the
    /// next price is 1,000,000,000 ("1B").
    /// </summary>
    public void PurchaseCostume06()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 6)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 6;
            DataCtrl.dataCtrl.isCostume = 6;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 6)
        {
            DataCtrl.dataCtrl.isCostume = 6;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 6 the charge is 1,000,000,000. The result is level 7 with buff 8, and the next
    /// price is 5,000,000,000.
    /// </summary>
    public void PurchaseCostume07()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 7)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 7;
            DataCtrl.dataCtrl.isCostume = 7;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 7)
        {
            DataCtrl.dataCtrl.isCostume = 7;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 7 the charge is 5,000,000,000 ("5B"). The result is level 8 with buff 9, and the
    /// next price is 15,000,000,000 ("15B").
    /// </summary>
    public void PurchaseCostume08()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 8)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 8;
            DataCtrl.dataCtrl.isCostume = 8;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 8)
        {
            DataCtrl.dataCtrl.isCostume = 8;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 8 the charge is 15,000,000,000. The result is level 9 with buff 10, and the next
    /// price is 50,000,000,000 ("50B").
    /// </summary>
    public void PurchaseCostume09()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 9)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 9;
            DataCtrl.dataCtrl.isCostume = 9;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 9)
        {
            DataCtrl.dataCtrl.isCostume = 9;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 9 the charge is 50,000,000,000. The result is level 10, where CostumeEffect's
    /// step widens and the buff jumps from 10 to 15; the next price is 100,000,000,000 ("100B").
    /// </summary>
    public void PurchaseCostume10()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 10)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 10;
            DataCtrl.dataCtrl.isCostume = 10;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 10)
        {
            DataCtrl.dataCtrl.isCostume = 10;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 10 the charge is 100,000,000,000. The result is level 11 with buff 20, and the
    /// next price is 500,000,000,000.
    /// </summary>
    public void PurchaseCostume11()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 11)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 11;
            DataCtrl.dataCtrl.isCostume = 11;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 11)
        {
            DataCtrl.dataCtrl.isCostume = 11;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 11 the charge is 500,000,000,000 ("500B"). The result is level 12 with buff 25,
    /// and the next price is 2,000,000,000,000, which moves language 1 into its 10^12 tier.
    /// </summary>
    public void PurchaseCostume12()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 12)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 12;
            DataCtrl.dataCtrl.isCostume = 12;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 12)
        {
            DataCtrl.dataCtrl.isCostume = 12;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 12 the charge is 2,000,000,000,000 ("2T"). The result is level 13 with buff 30,
    /// and the next price is 15,000,000,000,000 ("15T").
    /// </summary>
    public void PurchaseCostume13()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 13)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 13;
            DataCtrl.dataCtrl.isCostume = 13;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 13)
        {
            DataCtrl.dataCtrl.isCostume = 13;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 13 the charge is 15,000,000,000,000. The result is level 14 with buff 35, and the
    /// next price is 200,000,000,000,000 ("200T").
    /// </summary>
    public void PurchaseCostume14()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 14)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 14;
            DataCtrl.dataCtrl.isCostume = 14;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 14)
        {
            DataCtrl.dataCtrl.isCostume = 14;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 14 the charge is 200,000,000,000,000. The result is level 15 with buff 40, and
    /// the next price is 1,000,000,000,000,000 ("1P").
    /// </summary>
    public void PurchaseCostume15()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 15)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 15;
            DataCtrl.dataCtrl.isCostume = 15;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 15)
        {
            DataCtrl.dataCtrl.isCostume = 15;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 15 the charge is 1,000,000,000,000,000. The result is level 16 with buff 45, and
    /// the next price is 5,000,000,000,000,000 ("5P").
    /// </summary>
    public void PurchaseCostume16()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 16)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 16;
            DataCtrl.dataCtrl.isCostume = 16;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 16)
        {
            DataCtrl.dataCtrl.isCostume = 16;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 16 the charge is 5,000,000,000,000,000. The result is level 17 with buff 50, and
    /// the next price is 20,000,000,000,000,000, the first price in language 1's 10^16 tier.
    /// </summary>
    public void PurchaseCostume17()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 17)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 17;
            DataCtrl.dataCtrl.isCostume = 17;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 17)
        {
            DataCtrl.dataCtrl.isCostume = 17;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// From level 17 the charge is 20,000,000,000,000,000 ("20P"). The result is level 18 with buff
    /// 55; LockImageOff now hides every overlay, and the next price is 100,000,000,000,000,000
    /// ("100P").
    /// </summary>
    public void PurchaseCostume18()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 18)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 18;
            DataCtrl.dataCtrl.isCostume = 18;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 18)
        {
            DataCtrl.dataCtrl.isCostume = 18;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Last slot. From level 18 the charge is 100,000,000,000,000,000, and the result is level 19
    /// with buff 60. LockImageText's switch has no level-19 case, so costumeName keeps its previous
    /// value, but no overlay is visible to show it.
    /// </summary>
    public void PurchaseCostume19()
    {
        if(DataCtrl.dataCtrl.gold >= costumeCost && DataCtrl.dataCtrl.costumeLv < 19)
        {
            DataCtrl.dataCtrl.gold -= costumeCost;
            DataCtrl.dataCtrl.costumeLv = 19;
            DataCtrl.dataCtrl.isCostume = 19;
            LockImageOff();
            LockImageText();
            CostumeCostSetting();
            CostumeCostText();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if(DataCtrl.dataCtrl.costumeLv >= 19)
        {
            DataCtrl.dataCtrl.isCostume = 19;
            CostumeCostText();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Shows LockImage(N+1) while costumeLv is below N and hides it otherwise, so exactly the slots
    /// above costumeLv+1 stay covered. For example, at costumeLv 3 overlays 02 to 04 are hidden and
    /// 05 to 19 are shown, which leaves slot 04 as the next open one. At costumeLv 18 or more every
    /// overlay is hidden.
    /// </summary>
    public void LockImageOff()
    {
        if(DataCtrl.dataCtrl.costumeLv < 1)
            LockImage02.SetActive(true);
        else LockImage02.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 2)
            LockImage03.SetActive(true);
        else LockImage03.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 3)
            LockImage04.SetActive(true);
        else LockImage04.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 4)
            LockImage05.SetActive(true);
        else LockImage05.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 5)
            LockImage06.SetActive(true);
        else LockImage06.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 6)
            LockImage07.SetActive(true);
        else LockImage07.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 7)
            LockImage08.SetActive(true);
        else LockImage08.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 8)
            LockImage09.SetActive(true);
        else LockImage09.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 9)
            LockImage10.SetActive(true);
        else LockImage10.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 10)
            LockImage11.SetActive(true);
        else LockImage11.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 11)
            LockImage12.SetActive(true);
        else LockImage12.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 12)
            LockImage13.SetActive(true);
        else LockImage13.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 13)
            LockImage14.SetActive(true);
        else LockImage14.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 14)
            LockImage15.SetActive(true);
        else LockImage15.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 15)
            LockImage16.SetActive(true);
        else LockImage16.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 16)
            LockImage17.SetActive(true);
        else LockImage17.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 17)
            LockImage18.SetActive(true);
        else LockImage18.SetActive(false);

        if(DataCtrl.dataCtrl.costumeLv < 18)
            LockImage19.SetActive(true);
        else LockImage19.SetActive(false);
    }

    /// <summary>
    /// Builds one caption from the costume name at index costumeLv, which is slot costumeLv+1
    /// (level 0 names slot 01's costume), and writes it to all 18 overlays. Because every overlay
    /// gets the same caption, a distant slot names the next purchase, not its own predecessor.
    /// </summary>
    public void LockImageText()
    {
        // Only LanguageSetting 1 and 2 are handled. Any other value leaves costumeName and the
        // captions unchanged but still falls through to the two refresh calls at the end.
        if(DataCtrl.dataCtrl.LanguageSetting == 1)
        {
		    switch(DataCtrl.dataCtrl.costumeLv)
		    {
		        // The case number is costumeLv, so each case names the costume one slot above that
		        // level.
		        case 0: costumeName = "누더기 옷";
		            break;
		        case 1: costumeName = "티셔츠";
		            break;
		        case 2: costumeName = "교복";
		            break;
		        case 3: costumeName = "츄리닝";
		            break;
		        case 4: costumeName = "앞치마";
		            break;
		        case 5: costumeName = "바텐더";
		            break;
		        case 6: costumeName = "와이셔츠";
		            break;
		        case 7: costumeName = "스님";
		            break;
		        case 8: costumeName = "폭주족";
		            break;
		        case 9: costumeName = "바바리코트";
		            break;
		        case 10: costumeName = "초현실 정장";
		            break;
                case 11: costumeName = "참쉬운 복장";
                    break;
                case 12: costumeName = "베인 의상";
                    break;
                case 13: costumeName = "원시 의상";
                    break;
                case 14: costumeName = "멋쟁이 의상";
                    break;
                case 15: costumeName = "고흐 의상";
                    break;
                case 16: costumeName = "조커 의상";
                    break;
                case 17: costumeName = "애니 거장";
                    break;
                case 18: costumeName = "르네상스 거장";
                    break;
            }
            LockImageText02.text = "[" + costumeName + "] 구매 필요";
            LockImageText03.text = "[" + costumeName + "] 구매 필요";
            LockImageText04.text = "[" + costumeName + "] 구매 필요";
            LockImageText05.text = "[" + costumeName + "] 구매 필요";
            LockImageText06.text = "[" + costumeName + "] 구매 필요";
            LockImageText07.text = "[" + costumeName + "] 구매 필요";
            LockImageText08.text = "[" + costumeName + "] 구매 필요";
            LockImageText09.text = "[" + costumeName + "] 구매 필요";
            LockImageText10.text = "[" + costumeName + "] 구매 필요";
            LockImageText11.text = "[" + costumeName + "] 구매 필요";
            LockImageText12.text = "[" + costumeName + "] 구매 필요";
            LockImageText13.text = "[" + costumeName + "] 구매 필요";
            LockImageText14.text = "[" + costumeName + "] 구매 필요";
            LockImageText15.text = "[" + costumeName + "] 구매 필요";
            LockImageText16.text = "[" + costumeName + "] 구매 필요";
            LockImageText17.text = "[" + costumeName + "] 구매 필요";
            LockImageText18.text = "[" + costumeName + "] 구매 필요";
            LockImageText19.text = "[" + costumeName + "] 구매 필요";
        }
        else if(DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // Same index order as the language 2 names in NameInfoTextUpdate, so case k names the
            // costume on slot k+1.
            switch(DataCtrl.dataCtrl.costumeLv)
            {
                case 0: costumeName = "Rags Clothes";
                    break;
                case 1: costumeName = "T-Shirt";
                    break;
                case 2: costumeName = "School Uniform";
                    break;
                case 3: costumeName = "Sweat Suit";
                    break;
                case 4: costumeName = "Apron";
                    break;
                case 5: costumeName = "Bartender";
                    break;
                case 6: costumeName = "White Shirt";
                    break;
                case 7: costumeName = "Buddhist Monk";
                    break;
                case 8: costumeName = "Biker Gang";
                    break;
                case 9: costumeName = "Trench Coat";
                    break;
                case 10: costumeName = "Surreal Suit";
                    break;
                case 11: costumeName = "So Easy Cloth";
                    break;
                case 12: costumeName = "Bain Costuem";
                    break;
                case 13: costumeName = "Primitive Cloth";
                    break;
                case 14: costumeName = "Dandy Cloth";
                    break;
                case 15: costumeName = "Gogh Costume";
                    break;
                case 16: costumeName = "Joker Coustume";
                    break;
                case 17: costumeName = "Animation Master's Cloth";
                    break;
                case 18: costumeName = "Renaissance Master's Cloth";
                    break;
            }
            LockImageText02.text = "Purchasing [" + costumeName + "] required";
            LockImageText03.text = "Purchasing [" + costumeName + "] required";
            LockImageText04.text = "Purchasing [" + costumeName + "] required";
            LockImageText05.text = "Purchasing [" + costumeName + "] required";
            LockImageText06.text = "Purchasing [" + costumeName + "] required";
            LockImageText07.text = "Purchasing [" + costumeName + "] required";
            LockImageText08.text = "Purchasing [" + costumeName + "] required";
            LockImageText09.text = "Purchasing [" + costumeName + "] required";
            LockImageText10.text = "Purchasing [" + costumeName + "] required";
            LockImageText11.text = "Purchasing [" + costumeName + "] required";
            LockImageText12.text = "Purchasing [" + costumeName + "] required";
            LockImageText13.text = "Purchasing [" + costumeName + "] required";
            LockImageText14.text = "Purchasing [" + costumeName + "] required";
            LockImageText15.text = "Purchasing [" + costumeName + "] required";
            LockImageText16.text = "Purchasing [" + costumeName + "] required";
            LockImageText17.text = "Purchasing [" + costumeName + "] required";
            LockImageText18.text = "Purchasing [" + costumeName + "] required";
            LockImageText19.text = "Purchasing [" + costumeName + "] required";
        }

        // Ends by refreshing names, info labels, tints and price labels. Callers that change
        // costumeLv must still run CostumeCostSetting and then CostumeCostText afterwards, because
        // the labels here were formatted with the price held before this call.
        NameInfoTextUpdate();
        CostumeCostText();
    }

    /// <summary>
    /// Writes fixed labels that do not depend on costumeLv. Slot N gets its costume name and
    /// multiplier text: x(N+1) for slots 01 to 09, then x15 to x60 in steps of 5 for slots 10 to
    /// 19, matching CostumeEffect. Nothing is written unless LanguageSetting is 1 or 2.
    /// </summary>
    void NameInfoTextUpdate()
    {
        if(DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            NameText01.text = "누더기 옷";
            NameText02.text = "티셔츠";
            NameText03.text = "교복";
            NameText04.text = "츄리닝";
            NameText05.text = "앞치마";
            NameText06.text = "바텐더";
            NameText07.text = "와이셔츠";
            NameText08.text = "스님";
            NameText09.text = "폭주족";
            NameText10.text = "바바리코트";
            NameText11.text = "초현실 정장";
            NameText12.text = "참쉬운 복장";
            NameText13.text = "베인 의상";
            NameText14.text = "원시 의상";
            NameText15.text = "멋쟁이 의상";
            NameText16.text = "고흐 의상";
            NameText17.text = "조커 의상";
            NameText18.text = "애니 거장";
            NameText19.text = "르네상스 거장";
            // These multipliers are literals; if the CostumeEffect table changes, they do not
            // follow it and must be edited by hand.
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
        else if(DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            NameText01.text = "Rags Clothes";
            NameText02.text = "T-Shirt";
            NameText03.text = "School Uniform";
            NameText04.text = "Sweat Suit";
            NameText05.text = "Apron";
            NameText06.text = "Bartender";
            NameText07.text = "White Shirt";
            NameText08.text = "Buddhist Monk";
            NameText09.text = "Biker Gang";
            NameText10.text = "Trench Coat";
            NameText11.text = "Surreal Suit";
            NameText12.text = "So Easy Cloth";
            NameText13.text = "Bain Costume";
            NameText14.text = "Primitive Cloth";
            NameText15.text = "Dandy Cloth";
            NameText16.text = "Gogh Costume";
            NameText17.text = "Joker Costume";
            NameText18.text = "Animation Master's Cloth";
            NameText19.text = "Renaissance Master's Cloth";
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
    /// Formats costumeCost into costUnit. Language 1 groups by powers of 10^4 (10^4, 10^8, 10^12,
    /// 10^16, 10^20, 10^24, 10^28), each tier with its own unit suffix; language 2 groups by powers
    /// of 1,000 with K, M, B, T, P, E, Z and Y. Only costUnit is set, so labels change only when
    /// CostumeCostText copies it; Update's per-frame call does not repaint them alone.
    /// </summary>
    void CostTextUnitChange()
    {
        if(DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Below 10^8 the value is shown in units of 10^4 without an (int) cast, so the
            // {0:#,###0} format rounds to a whole number. For example, 100,000 becomes "10" and
            // 50,000,000 becomes "5,000", each followed by the unit suffix.
            if(costumeCost < 100000000)
            {
                costUnit = string.Format("{0:#,###0}", costumeCost / 10000) + "만원";
            }
            else if(costumeCost >= 100000000 && costumeCost < 1000000000000)
            {
                // Exact multiples of 10^8 print a single number, and every table price in this
                // tier (200,000,000 to 500,000,000,000) is one; for example, 15,000,000,000
                // becomes "150". Otherwise the remainder below 10^8 is appended in plain units, so
                // 250,000,000 would print "2", the 10^8 suffix, then "50,000,000".
                if(costumeCost % 100000000 == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 100000000)) + "억원";
                }
                else
                {
                    costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 100000000)) + "억 "
                        + string.Format("{0:#,###0}", (int)((costumeCost % 100000000))) + "원";
                }
            }
            else if(costumeCost >= 1000000000000 && costumeCost < 10000000000000000)
            {
                // The 10^12 to 10^16 tier covers five table prices: 2,000,000,000,000 becomes "2",
                // 15,000,000,000,000 becomes "15", and 5,000,000,000,000,000 becomes "5,000". The
                // split form adds the 10^8 and 10^4 groups and drops anything below 10^4.
                if(costumeCost % 1000000000000 == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 1000000000000)) + "조원";
                }
                else
                {
                    costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 1000000000000)) + "조 "
                        + string.Format("{0:#,###0}", (int)((costumeCost % 1000000000000) / 100000000)) + "억 "
                        + string.Format("{0:#,###0}", (int)((costumeCost % 100000000) / 10000)) + "만원";
                }
            }
            else if(costumeCost >= 10000000000000000 && costumeCost < 100000000000000000000d)
            {
                // The 10^16 to 10^20 tier holds the last three table prices:
                // 20,000,000,000,000,000 becomes "2", 100,000,000,000,000,000 becomes "10", and
                // 500,000,000,000,000,000 becomes "50".
                if(costumeCost % 10000000000000000 == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 10000000000000000)) + "경원";
                }
                else
                {
                    costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 10000000000000000)) + "경 "
                        + string.Format("{0:#,###0}", (int)((costumeCost % 10000000000000000) / 1000000000000)) + "조 "
                        + string.Format("{0:#,###0}", (int)((costumeCost % 1000000000000) / 100000000)) + "억 "
                        + string.Format("{0:#,###0}", (int)((costumeCost % 100000000) / 10000)) + "만원";
                }
            }
            else if(costumeCost >= 100000000000000000000d && costumeCost < 1000000000000000000000000d)
            {
                // No price that CostumeCostSetting sets reaches this tier or the ones above it.
                // Their split forms drop the lowest groups: below 10^8 here, below 10^12 in the
                // next tier and below 10^16 in the last.
                if(costumeCost % 100000000000000000000d == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 100000000000000000000d)) + "해원";
                }
                else
                {
                    costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 100000000000000000000d)) + "해 "
                        + string.Format("{0:#,###0}", (int)((costumeCost % 100000000000000000000d) / 10000000000000000)) + "경 "
                        + string.Format("{0:#,###0}", (int)((costumeCost % 10000000000000000) / 1000000000000)) + "조 "
                        + string.Format("{0:#,###0}", (int)((costumeCost % 1000000000000) / 100000000)) + "억원";
                }
            }
            else if(costumeCost >= 1000000000000000000000000d && costumeCost < 10000000000000000000000000000d)
            {
                if(costumeCost % 1000000000000000000000000d == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 1000000000000000000000000d)) + "자원";
                }
                else
                {
                    costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 1000000000000000000000000d)) + "자 "
                        + string.Format("{0:#,###0}", (int)((costumeCost % 1000000000000000000000000d) / 100000000000000000000d)) + "해 "
                        + string.Format("{0:#,###0}", (int)((costumeCost % 100000000000000000000d) / 10000000000000000)) + "경 "
                        + string.Format("{0:#,###0}", (int)((costumeCost % 10000000000000000) / 1000000000000)) + "조원";
                }
            }
            else
            {
                if(costumeCost % 10000000000000000000000000000d == 0)
                {
                    costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 10000000000000000000000000000d)) + "양원";
                }
                else
                {
                    costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 10000000000000000000000000000d)) + "양 "
                        + string.Format("{0:#,###0}", (int)((costumeCost % 10000000000000000000000000000d) / 1000000000000000000000000d)) + "자 "
                        + string.Format("{0:#,###0}", (int)((costumeCost % 1000000000000000000000000d) / 100000000000000000000d)) + "해 "
                        + string.Format("{0:#,###0}", (int)((costumeCost % 100000000000000000000d) / 10000000000000000)) + "경원";
                }
            }
        }
        else if(DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // Below 1,000 the value is printed as is, rounded by the format. From 1,000 up, each
            // tier truncates with (int) before formatting, so 1,500 would read "1K".
            if(costumeCost < 1000)
            {
                costUnit = string.Format("{0:#,###0}", costumeCost);
            }
            else if(costumeCost >= 1000 && costumeCost < 1000000)
            {
                // The only table price in this tier is 100,000, shown as "100K".
                costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 1000)) + "K";
            }
            else if(costumeCost >= 1000000 && costumeCost < 1000000000)
            {
                // Table prices here include 1,000,000 ("1M"), 50,000,000 ("50M") and 500,000,000
                // ("500M").
                costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 1000000)) + "M";
            }
            else if(costumeCost >= 1000000000 && costumeCost < 1000000000000)
            {
                // Table prices here include 1,000,000,000 ("1B"), 15,000,000,000 ("15B") and
                // 500,000,000,000 ("500B").
                costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 1000000000)) + "B";
            }
            else if(costumeCost >= 1000000000000 && costumeCost < 1000000000000000)
            {
                // Table prices here include 2,000,000,000,000 ("2T") and 200,000,000,000,000
                // ("200T").
                costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 1000000000000)) + "T";
            }
            else if(costumeCost >= 1000000000000000 && costumeCost < 1000000000000000000)
            {
                // This tier covers the rest of the table, from 1,000,000,000,000,000 ("1P") to
                // 500,000,000,000,000,000 ("500P"), so the E, Z and Y tiers are not reached by
                // table prices.
                costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 1000000000000000)) + "P";
            }
            else if(costumeCost >= 1000000000000000000 && costumeCost < 1000000000000000000000d)
            {
                costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 1000000000000000000)) + "E";
            }
            else if(costumeCost >= 1000000000000000000000d && costumeCost < 1000000000000000000000000d)
            {
                costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 1000000000000000000000d)) + "Z";
            }
            else
            {
                // Catches everything from 10^24 up, with no upper bound.
                costUnit = string.Format("{0:#,###0}", (int)(costumeCost / 1000000000000000000000000d)) + "Y";
            }
        }
        
    }

    /// <summary>
    /// Sets each slot's status label with the precedence wearing, then owned, then price. Slot N
    /// shows the wearing word if isCostume is N, the owned word if costumeLv is at least N, and
    /// costUnit otherwise. For example, costumeLv 3 with isCostume 2 gives slot 01 owned, 02
    /// wearing, 03 owned, and 04 to 19 all showing the same price, the cost of slot 04.
    /// </summary>
    public void CostumeCostText()
    {
        // Tints and costUnit are brought up to date first, so the label assignments below use the
        // current price string.
        UpdateBtnColor();
        CostTextUnitChange();
        // The status words are reassigned on every call, so a language change appears at the next
        // CostumeCostText. Any LanguageSetting other than 1 or 2 keeps the last words, or null if
        // none were set yet.
        if(DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            wearing = "착용중";
            owned = "보유중";
        }
        else if(DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            wearing = "Wearing";
            owned = "Owned";
        }

        // The worn check comes before the ownership check, so the worn slot is never labelled as
        // merely owned.
        if(DataCtrl.dataCtrl.isCostume == 1)
            CostText01.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 1)
            CostText01.text = owned;
        else
            CostText01.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 2)
            CostText02.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 2)
            CostText02.text = owned;
        else
            CostText02.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 3)
            CostText03.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 3)
            CostText03.text = owned;
        else
            CostText03.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 4)
            CostText04.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 4)
            CostText04.text = owned;
        else
            CostText04.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 5)
            CostText05.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 5)
            CostText05.text = owned;
        else
            CostText05.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 6)
            CostText06.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 6)
            CostText06.text = owned;
        else
            CostText06.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 7)
            CostText07.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 7)
            CostText07.text = owned;
        else
            CostText07.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 8)
            CostText08.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 8)
            CostText08.text = owned;
        else
            CostText08.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 9)
            CostText09.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 9)
            CostText09.text = owned;
        else
            CostText09.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 10)
            CostText10.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 10)
            CostText10.text = owned;
        else
            CostText10.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 11)
            CostText11.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 11)
            CostText11.text = owned;
        else
            CostText11.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 12)
            CostText12.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 12)
            CostText12.text = owned;
        else
            CostText12.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 13)
            CostText13.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 13)
            CostText13.text = owned;
        else
            CostText13.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 14)
            CostText14.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 14)
            CostText14.text = owned;
        else
            CostText14.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 15)
            CostText15.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 15)
            CostText15.text = owned;
        else
            CostText15.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 16)
            CostText16.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 16)
            CostText16.text = owned;
        else
            CostText16.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 17)
            CostText17.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 17)
            CostText17.text = owned;
        else
            CostText17.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 18)
            CostText18.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 18)
            CostText18.text = owned;
        else
            CostText18.text = costUnit;

        if(DataCtrl.dataCtrl.isCostume == 19)
            CostText19.text = wearing;
        else if(DataCtrl.dataCtrl.costumeLv >= 19)
            CostText19.text = owned;
        else
            CostText19.text = costUnit;
    }

    /// <summary>
    /// Resets all 19 buttons to white first, so the previously worn slot loses its tint, then tints
    /// only the slot equal to isCostume. If isCostume is 0 or outside 1 to 19, every button stays
    /// white. Each button's GameObject needs an Image component, because the
    /// GetComponent&lt;Image&gt;() result is used directly.
    /// </summary>
    void UpdateBtnColor()
    {
        Btn01.GetComponent<Image>().color = Color.white;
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

        switch(DataCtrl.dataCtrl.isCostume)
        {
            // Every case uses the same tint value, so changing the highlight means editing all 19
            // cases.
            case 1: Btn01.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 2: Btn02.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 3: Btn03.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 4: Btn04.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 5: Btn05.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 6: Btn06.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 7: Btn07.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 8: Btn08.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 9: Btn09.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 10: Btn10.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 11: Btn11.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 12: Btn12.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 13: Btn13.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 14: Btn14.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 15: Btn15.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 16: Btn16.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 17: Btn17.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 18: Btn18.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
            case 19: Btn19.GetComponent<Image>().color = new Color(0.8235294f, 1f, 0.41960785f);
                break;
        }
    }

    /// <summary>
    /// Called every frame from Update. When gold is below the next price and isCostume does not
    /// exceed costumeLv, each label still showing a price turns red and each wearing or owned label
    /// turns black; otherwise every label turns black. For example, at costumeLv 0 with 50,000 gold
    /// against a price of 100,000, all 19 labels show the price and all turn red. The test reads
    /// label text, so it depends on CostumeCostText having written the same wearing and owned
    /// strings.
    /// </summary>
    void UpdateCostTextColor()
    {
        // Purchases set isCostume and costumeLv to the same N, and re-equipping N requires
        // costumeLv of at least N, so this class keeps isCostume at or below costumeLv. If that
        // ever fails, the else branch paints everything black.
        if(DataCtrl.dataCtrl.gold < costumeCost && DataCtrl.dataCtrl.isCostume <= DataCtrl.dataCtrl.costumeLv)
        {
            if(CostText01.text == wearing || CostText01.text == owned)
            {
                CostText01.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText01.GetComponent<Text>().color = Color.red;
            }

            if(CostText02.text == wearing || CostText02.text == owned)
            {
                CostText02.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText02.GetComponent<Text>().color = Color.red;
            }

            if(CostText03.text == wearing || CostText03.text == owned)
            {
                CostText03.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText03.GetComponent<Text>().color = Color.red;
            }

            if(CostText04.text == wearing || CostText04.text == owned)
            {
                CostText04.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText04.GetComponent<Text>().color = Color.red;
            }

            if(CostText05.text == wearing || CostText05.text == owned)
            {
                CostText05.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText05.GetComponent<Text>().color = Color.red;
            }

            if(CostText06.text == wearing || CostText06.text == owned)
            {
                CostText06.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText06.GetComponent<Text>().color = Color.red;
            }

            if(CostText07.text == wearing || CostText07.text == owned)
            {
                CostText07.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText07.GetComponent<Text>().color = Color.red;
            }

            if(CostText08.text == wearing || CostText08.text == owned)
            {
                CostText08.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText08.GetComponent<Text>().color = Color.red;
            }

            if(CostText09.text == wearing || CostText09.text == owned)
            {
                CostText09.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText09.GetComponent<Text>().color = Color.red;
            }

            if(CostText10.text == wearing || CostText10.text == owned)
            {
                CostText10.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText10.GetComponent<Text>().color = Color.red;
            }

            if(CostText11.text == wearing || CostText11.text == owned)
            {
                CostText11.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText11.GetComponent<Text>().color = Color.red;
            }

            if(CostText12.text == wearing || CostText12.text == owned)
            {
                CostText12.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText12.GetComponent<Text>().color = Color.red;
            }

            if(CostText13.text == wearing || CostText13.text == owned)
            {
                CostText13.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText13.GetComponent<Text>().color = Color.red;
            }

            if(CostText14.text == wearing || CostText14.text == owned)
            {
                CostText14.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText14.GetComponent<Text>().color = Color.red;
            }

            if(CostText15.text == wearing || CostText15.text == owned)
            {
                CostText15.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText15.GetComponent<Text>().color = Color.red;
            }

            if(CostText16.text == wearing || CostText16.text == owned)
            {
                CostText16.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText16.GetComponent<Text>().color = Color.red;
            }

            if(CostText17.text == wearing || CostText17.text == owned)
            {
                CostText17.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText17.GetComponent<Text>().color = Color.red;
            }

            if(CostText18.text == wearing || CostText18.text == owned)
            {
                CostText18.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText18.GetComponent<Text>().color = Color.red;
            }

            if(CostText19.text == wearing || CostText19.text == owned)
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
            // The next slot is affordable, or the isCostume check failed, so no label is red.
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

    /// <summary>
    /// Per-frame sync. costumeBuff and costumeCost are recomputed from costumeLv, so a change to
    /// costumeLv made elsewhere shows up within a frame in these values and in label colour, but
    /// label text waits for the next CostumeCostText call. For levels 0 to 19, any other write to
    /// costumeBuff lasts only until this runs again.
    /// </summary>
    void Update()
    {
        CostumeEffect();
        // Runs before UpdateCostTextColor so the gold comparison uses the current level's price.
        CostumeCostSetting();
        UpdateCostTextColor();
        // Only refreshes costUnit; the CostText labels are not rewritten here.
        CostTextUnitChange();
    }
}
