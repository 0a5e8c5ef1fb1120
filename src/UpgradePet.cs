/*
 * Runs a twenty-tier pet shop panel. Each PurchasePetNN button handler either buys tier NN, by
 * subtracting petCost from DataCtrl.dataCtrl.gold and raising petLv, or, for a tier already owned,
 * makes it the active pet through isPet. The saved state (gold, petLv, isPet, petBuff,
 * LanguageSetting) lives on the DataCtrl.dataCtrl singleton. This component keeps only petCost,
 * the price of the next tier, and the display strings derived from it. After a purchase the
 * handlers re-run LockImageOff, LockImageText, PetCostSetting and PetCostText in that order, so
 * overlays, names and price labels match the new level. Every frame, Update recomputes petBuff and
 * petCost from petLv and recolors the price labels by affordability.
 */
using UnityEngine;
using UnityEngine.UI;

public class UpgradePet : MonoBehaviour
{
    /// <summary>
    /// Static handle to the live instance, assigned in Awake; if several UpgradePet components
    /// exist, the last one to wake is the one stored here.
    /// </summary>
    public static UpgradePet upgradePet;

    /// <summary>
    /// Twenty button backgrounds, one per pet tier. UpdateBtnColor reads their Image component on
    /// every refresh, so each object must carry one, and the number in the name is the isPet value
    /// that highlights it.
    /// </summary>
    public GameObject Btn01;
    public GameObject Btn02;
    public GameObject Btn03;
    public GameObject Btn04;
    public GameObject Btn05;
    public GameObject Btn06;
    public GameObject Btn07;
    public GameObject Btn08;
    public GameObject Btn09;
    public GameObject Btn10;
    public GameObject Btn11;
    public GameObject Btn12;
    public GameObject Btn13;
    public GameObject Btn14;
    public GameObject Btn15;
    public GameObject Btn16;
    public GameObject Btn17;
    public GameObject Btn18;
    public GameObject Btn19;
    public GameObject Btn20;

    /// <summary>
    /// Overlays exist for tiers 2 to 20 only; tier 1 has none and is never covered. LockImageOff
    /// shows LockImageNN while petLv &lt; NN − 1, so each overlay disappears once the tier just
    /// below it is owned.
    /// </summary>
    public GameObject LockImage02;
    public GameObject LockImage03;
    public GameObject LockImage04;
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
    /// Text on the overlays. LockImageText writes the same pet name into all nineteen, the name of
    /// pet petLv + 1, rather than a name per slot.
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
    /// Per-tier status labels. PetCostText writes the raising word, the owned word or the formatted
    /// next-tier price into each. UpdateCostTextColor then compares their text against rasing and
    /// owned to choose black or red, so those strings and these labels must stay in step.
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
    /// Fixed pet names per slot, filled by NameInfoTextUpdate. Slot NN here must be the same pet
    /// that LockImageText's table names at case NN − 1.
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
    /// Multiplier lines per slot. InfoTextNN reads x(2·NN), which is the petBuff that PetEffect
    /// assigns at petLv NN.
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
    /// Price in gold of tier petLv + 1, set by PetCostSetting and recomputed every frame in Update.
    /// Every PurchasePetNN handler compares gold against this one value whatever tier it buys. It
    /// is public, so its serialized value is what the first formatting pass inside Start sees
    /// before PetCostSetting runs.
    /// </summary>
    public double petCost;
    /// <summary>
    /// Name of pet petLv + 1 in the current language. It is kept between calls and spliced into the
    /// overlay labels by LockImageText.
    /// </summary>
    private string petName;
    /// <summary>
    /// petCost rendered for display by CostTextUnitChange; PetCostText copies it into every unowned
    /// tier's label.
    /// </summary>
    private string costUnit;
    /// <summary>
    /// Word shown on the active tier's label. UpdateCostTextColor also matches label text against
    /// it, so it must hold the same string PetCostText wrote.
    /// </summary>
    private string rasing;
    /// <summary>
    /// Word shown on owned but inactive tiers; like rasing, it is the string UpdateCostTextColor
    /// uses to keep owned labels black.
    /// </summary>
    private string owned;

    private void Awake()
    {
        // Set in Awake rather than Start so the static handle exists before any Start method runs,
        // including code that reaches this panel through UpgradePet.upgradePet.
        upgradePet = this;    
    }


    // Start is called before the first frame update
    void Start()
    {
        // Rebuilds the whole panel from saved DataCtrl state. Overlays come first, then the lock
        // labels; LockImageText also refills names, info lines and, through PetCostText, the
        // status labels and button tints.
        LockImageOff();
        LockImageText();
        // PetCostSetting has to come before the last PetCostText. The PetCostText reached through
        // LockImageText formatted whatever petCost held beforehand, and this second pass
        // overwrites those price labels with the price for the saved petLv.
        PetCostSetting();
        PetCostText();
    }

    /// <summary>
    /// Maps petLv to DataCtrl.dataCtrl.petBuff, which the info lines present as a gold-per-second
    /// multiplier: 1 with no pet, otherwise twice the level. Example: petLv 7 → petBuff 14. It runs
    /// from Update every frame, so a purchase takes effect on the next frame. A petLv outside 0 to
    /// 20 matches no case and leaves petBuff at its last value.
    /// </summary>
    private void PetEffect()
    {
        switch (DataCtrl.dataCtrl.petLv)
        {
            case 0:
                // No pet owned gives the neutral factor 1, not 0, so this case never cancels
                // income.
                DataCtrl.dataCtrl.petBuff = 1f;
                break;
            case 1:
                // From level 1 upward each level adds 2, so owning the first pet doubles the
                // factor rather than adding 1 to the base.
                DataCtrl.dataCtrl.petBuff = 2f;
                break;
            case 2:
                DataCtrl.dataCtrl.petBuff = 4f;
                break;
            case 3:
                DataCtrl.dataCtrl.petBuff = 6f;
                break;
            case 4:
                DataCtrl.dataCtrl.petBuff = 8f;
                break;
            case 5:
                DataCtrl.dataCtrl.petBuff = 10f;
                break;
            case 6:
                DataCtrl.dataCtrl.petBuff = 12f;
                break;
            case 7:
                DataCtrl.dataCtrl.petBuff = 14f;
                break;
            case 8:
                DataCtrl.dataCtrl.petBuff = 16f;
                break;
            case 9:
                DataCtrl.dataCtrl.petBuff = 18f;
                break;
            case 10:
                DataCtrl.dataCtrl.petBuff = 20f;
                break;
            case 11:
                DataCtrl.dataCtrl.petBuff = 22f;
                break;
            case 12:
                DataCtrl.dataCtrl.petBuff = 24f;
                break;
            case 13:
                DataCtrl.dataCtrl.petBuff = 26f;
                break;
            case 14:
                DataCtrl.dataCtrl.petBuff = 28f;
                break;
            case 15:
                DataCtrl.dataCtrl.petBuff = 30f;
                break;
            case 16:
                DataCtrl.dataCtrl.petBuff = 32f;
                break;
            case 17:
                DataCtrl.dataCtrl.petBuff = 34f;
                break;
            case 18:
                DataCtrl.dataCtrl.petBuff = 36f;
                break;
            case 19:
                DataCtrl.dataCtrl.petBuff = 38f;
                break;
            case 20:
                DataCtrl.dataCtrl.petBuff = 40f;
                break;

        }
        
    } 

    /// <summary>
    /// Sets petCost to what the next tier costs, indexed by the current petLv: case n holds the
    /// price of tier n + 1. Example: petLv 4 → 300000000, the amount PurchasePet05 charges. Prices
    /// rise from 300000 at petLv 0 to 3000000000000000000 at petLv 20. Update calls this every
    /// frame, so petCost tracks petLv even if petLv changes elsewhere. A petLv outside 0 to 20
    /// leaves petCost unchanged.
    /// </summary>
    private void PetCostSetting()
    {
        switch (DataCtrl.dataCtrl.petLv) 
        {
            case 0:
                petCost = 300000d;
                break;
            case 1:
                petCost = 3000000d;
                break;
            case 2:
                petCost = 20000000d;
                break;
            case 3:
                petCost = 80000000d;
                break;
            case 4:
                petCost = 300000000d;
                break;
            case 5:
                petCost = 500000000d;
                break;
            case 6:
                petCost = 2000000000d;
                break;
            case 7:
                petCost = 7000000000d;
                break;
            case 8:
                petCost = 20000000000d;
                break;
            case 9:
                petCost = 50000000000d;
                break;
            case 10:
                petCost = 100000000000d;
                break;
            case 11:
                petCost = 500000000000d;
                break;
            case 12:
                petCost = 2000000000000d;
                break;
            case 13:
                petCost = 15000000000000d;
                break;
            case 14:
                petCost = 200000000000000d;
                break;
            case 15:
                petCost = 1000000000000000d;
                break;
            case 16:
                petCost = 5000000000000000d;
                break;
            case 17:
                petCost = 20000000000000000d;
                break;
            case 18:
                petCost = 100000000000000000d;
                break;
            case 19:
                petCost = 500000000000000000d;
                break;
            case 20:
                // There is no tier 21. Every charging branch requires petLv < NN ≤ 20, so this
                // price is never deducted, and at petLv 20 PetCostText shows no price label
                // because every slot is owned.
                petCost = 3000000000000000000d;
                break;
        }
    }

    /// <summary>
    /// Handler for tier 1, with three outcomes. If gold covers petCost and tier 1 is not owned, it
    /// charges petCost, sets petLv to 1, makes tier 1 active and refreshes the panel. If tier 1 is
    /// already owned, it only makes it active again, at no cost. Otherwise it plays the refusal
    /// sound. Bought from petLv 0, petCost is 300000, so gold 500000 leaves 200000 afterwards.
    /// </summary>
    public void PurchasePet01()
    {
        // Both tests must hold. petCost here is whatever PetCostSetting last set for the current
        // petLv, the price of tier petLv + 1. The comparison is >=, so gold exactly equal to the
        // price is enough and leaves 0.
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 1)
        {
            // The charge happens before petLv moves, while petCost still holds the price that
            // passed the guard above.
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 1;
            // Buying also selects the new pet, so right after a purchase isPet equals petLv.
            // UpdateCostTextColor's second condition relies on isPet never exceeding petLv.
            DataCtrl.dataCtrl.isPet = 1;
            // The refresh order matters. Overlays and lock labels come first. PetCostSetting then
            // moves petCost to the next tier's price, and PetCostText shows that new price instead
            // of the old one formatted inside LockImageText.
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            // ChangePet on the ClickScreen singleton is called only after isPet has been updated,
            // so it sees the newly selected pet.
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 1)
        {
            // Tier already owned: only the selection changes. No gold moves and overlays stay as
            // they are, so only PetCostText, which also repaints the button tints, needs to run.
            DataCtrl.dataCtrl.isPet = 1;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            // Reached when tier 1 is unowned and gold is below petCost; no state changes, only the
            // refusal sound plays.
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Same three-way logic for tier 2. Bought from petLv 1, petCost is 3000000 (3M in English,
    /// 300만원 in Korean). Afterwards petLv and isPet are 2, PetCostSetting moves petCost to
    /// 20000000, and petBuff becomes 4 on the next frame.
    /// </summary>
    public void PurchasePet02()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 2)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 2;
            DataCtrl.dataCtrl.isPet = 2;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 2)
        {
            DataCtrl.dataCtrl.isPet = 2;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 3 handler. From petLv 2 it charges 20000000; afterwards the next price is 80000000 and
    /// PetEffect raises petBuff to 6. Selecting it again once owned costs nothing.
    /// </summary>
    public void PurchasePet03()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 3)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 3;
            DataCtrl.dataCtrl.isPet = 3;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 3)
        {
            DataCtrl.dataCtrl.isPet = 3;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 4 handler. From petLv 3 it charges 80000000 (80M, or 8,000만원). The next price becomes
    /// 300000000 and petBuff becomes 8.
    /// </summary>
    public void PurchasePet04()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 4)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 4;
            DataCtrl.dataCtrl.isPet = 4;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 4)
        {
            DataCtrl.dataCtrl.isPet = 4;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 5 handler. From petLv 4 it charges 300000000, shown as 300M or 3억원. The next price
    /// becomes 500000000 and petBuff 10.
    /// </summary>
    public void PurchasePet05()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 5)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 5;
            DataCtrl.dataCtrl.isPet = 5;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 5)
        {
            DataCtrl.dataCtrl.isPet = 5;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 6 handler. From petLv 5 it charges 500000000; petCost then becomes 2000000000 and
    /// petBuff 12.
    /// </summary>
    public void PurchasePet06()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 6)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 6;
            DataCtrl.dataCtrl.isPet = 6;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 6)
        {
            DataCtrl.dataCtrl.isPet = 6;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 7 handler. From petLv 6 it charges 2000000000, labelled 2B or 20억원. The next price is
    /// 7000000000 and petBuff is 14.
    /// </summary>
    public void PurchasePet07()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 7)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 7;
            DataCtrl.dataCtrl.isPet = 7;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 7)
        {
            DataCtrl.dataCtrl.isPet = 7;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 8 handler. From petLv 7 it charges 7000000000 (7B); then the next price is 20000000000
    /// and petBuff is 16.
    /// </summary>
    public void PurchasePet08()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 8)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 8;
            DataCtrl.dataCtrl.isPet = 8;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 8)
        {
            DataCtrl.dataCtrl.isPet = 8;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 9 handler. From petLv 8 it charges 20000000000 (20B, 200억원); afterwards petCost is
    /// 50000000000 and petBuff 18.
    /// </summary>
    public void PurchasePet09()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 9)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 9;
            DataCtrl.dataCtrl.isPet = 9;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 9)
        {
            DataCtrl.dataCtrl.isPet = 9;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 10 handler. From petLv 9 it charges 50000000000; then the next price is 100000000000
    /// and petBuff is 20.
    /// </summary>
    public void PurchasePet10()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 10)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 10;
            DataCtrl.dataCtrl.isPet = 10;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 10)
        {
            DataCtrl.dataCtrl.isPet = 10;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 11 handler. From petLv 10 it charges 100000000000 (100B, 1,000억원); afterwards petCost
    /// is 500000000000 and petBuff 22.
    /// </summary>
    public void PurchasePet11()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 11)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 11;
            DataCtrl.dataCtrl.isPet = 11;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 11)
        {
            DataCtrl.dataCtrl.isPet = 11;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 12 handler. From petLv 11 it charges 500000000000; then petCost becomes 2000000000000,
    /// the first price in the 조 band of the Korean formatter, and petBuff becomes 24.
    /// </summary>
    public void PurchasePet12()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 12)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 12;
            DataCtrl.dataCtrl.isPet = 12;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 12)
        {
            DataCtrl.dataCtrl.isPet = 12;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 13 handler. From petLv 12 it charges 2000000000000 (2T, 2조원); afterwards the next price
    /// is 15000000000000 and petBuff is 26.
    /// </summary>
    public void PurchasePet13()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 13)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 13;
            DataCtrl.dataCtrl.isPet = 13;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 13)
        {
            DataCtrl.dataCtrl.isPet = 13;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 14 handler. From petLv 13 it charges 15000000000000 (15T, 15조원); the next price is
    /// 200000000000000 and petBuff is 28.
    /// </summary>
    public void PurchasePet14()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 14)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 14;
            DataCtrl.dataCtrl.isPet = 14;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 14)
        {
            DataCtrl.dataCtrl.isPet = 14;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 15 handler. From petLv 14 it charges 200000000000000 (200T); petCost then becomes
    /// 1000000000000000 and petBuff 30.
    /// </summary>
    public void PurchasePet15()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 15)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 15;
            DataCtrl.dataCtrl.isPet = 15;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 15)
        {
            DataCtrl.dataCtrl.isPet = 15;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 16 handler. From petLv 15 it charges 1000000000000000 (1P, 1,000조원); afterwards petCost
    /// is 5000000000000000 and petBuff 32.
    /// </summary>
    public void PurchasePet16()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 16)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 16;
            DataCtrl.dataCtrl.isPet = 16;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 16)
        {
            DataCtrl.dataCtrl.isPet = 16;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 17 handler. From petLv 16 it charges 5000000000000000 (5P); then the next price is
    /// 20000000000000000, the first in the 경 band, and petBuff is 34.
    /// </summary>
    public void PurchasePet17()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 17)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 17;
            DataCtrl.dataCtrl.isPet = 17;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 17)
        {
            DataCtrl.dataCtrl.isPet = 17;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 18 handler. From petLv 17 it charges 20000000000000000 (20P, 2경원); petCost then becomes
    /// 100000000000000000 and petBuff 36.
    /// </summary>
    public void PurchasePet18()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 18)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 18;
            DataCtrl.dataCtrl.isPet = 18;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 18)
        {
            DataCtrl.dataCtrl.isPet = 18;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 19 handler. From petLv 18 it charges 100000000000000000 (100P, 10경원); afterwards
    /// petCost is 500000000000000000 and petBuff 38.
    /// </summary>
    public void PurchasePet19()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 19)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 19;
            DataCtrl.dataCtrl.isPet = 19;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 19)
        {
            DataCtrl.dataCtrl.isPet = 19;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }

    /// <summary>
    /// Tier 20 handler. From petLv 19 it charges 500000000000000000 (500P, 50경원). PetCostSetting
    /// then sets the case 20 price, petBuff becomes 40, and every overlay and price label goes
    /// away.
    /// </summary>
    public void PurchasePet20()
    {
        if (DataCtrl.dataCtrl.gold >= petCost && DataCtrl.dataCtrl.petLv < 20)
        {
            DataCtrl.dataCtrl.gold -= petCost;
            DataCtrl.dataCtrl.petLv = 20;
            DataCtrl.dataCtrl.isPet = 20;
            LockImageOff();
            LockImageText();
            PetCostSetting();
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.petLv >= 20)
        {
            DataCtrl.dataCtrl.isPet = 20;
            PetCostText();
            ClickScreen.clickScreen.ChangePet();
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }           
    }


    /// <summary>
    /// Shows or hides the nineteen overlays from petLv alone: LockImageNN stays visible while petLv
    /// &lt; NN − 1. Example: petLv 3 hides LockImage02 to LockImage04 and shows LockImage05 to
    /// LockImage20, leaving tiers 1 to 4 uncovered. Every overlay is set explicitly both ways, so
    /// the result is right after any petLv value, not only after an increase.
    /// </summary>
    public void LockImageOff()
    {          
        // First overlay: tier 2 is covered until tier 1 is owned, that is, while petLv is 0.
        if (DataCtrl.dataCtrl.petLv < 1)
            {
                LockImage02.SetActive(true);
            }
            else
            {
                LockImage02.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 2)
            {
                LockImage03.SetActive(true);
            }
            else
            {
                LockImage03.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 3)
            {
                LockImage04.SetActive(true);
            }
            else
            {
                LockImage04.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 4)
            {
                LockImage05.SetActive(true);
            }
            else
            {
                LockImage05.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 5)
            {
                LockImage06.SetActive(true);
            }
            else
            {
                LockImage06.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 6)
            {
                LockImage07.SetActive(true);
            }
            else
            {
                LockImage07.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 7)
            {
                LockImage08.SetActive(true);
            }
            else
            {
                LockImage08.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 8)
            {
                LockImage09.SetActive(true);
            }
            else
            {
                LockImage09.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 9)
            {
                LockImage10.SetActive(true);
            }
            else
            {
                LockImage10.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 10)
            {
                LockImage11.SetActive(true);
            }
            else
            {
                LockImage11.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 11)
            {
                LockImage12.SetActive(true);
            }
            else
            {
                LockImage12.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 12)
            {
                LockImage13.SetActive(true);
            }
            else
            {
                LockImage13.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 13)
            {
                LockImage14.SetActive(true);
            }
            else
            {
                LockImage14.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 14)
            {
                LockImage15.SetActive(true);
            }
            else
            {
                LockImage15.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 15)
            {
                LockImage16.SetActive(true);
            }
            else
            {
                LockImage16.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 16)
            {
                LockImage17.SetActive(true);
            }
            else
            {
                LockImage17.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 17)
            {
                LockImage18.SetActive(true);
            }
            else
            {
                LockImage18.SetActive(false);
            }
            
            if (DataCtrl.dataCtrl.petLv < 18)
            {
                LockImage19.SetActive(true);
            }
            else
            {
                LockImage19.SetActive(false);
            }
            
            // Last overlay: tier 20 is uncovered from petLv 19; at petLv 20 none is shown.
            if (DataCtrl.dataCtrl.petLv < 19)
            {
                LockImage20.SetActive(true);
            }
            else
            {
                LockImage20.SetActive(false);
            }

    
    }
    
    /// <summary>
    /// Writes the text on all nineteen overlay labels from one name, pet petLv + 1 in the chosen
    /// language. That name is the exact requirement only for the lowest overlay still shown,
    /// LockImage(petLv + 2). Example: petLv 2 in English gives Hamster, the tier 3 pet, on every
    /// label, and LockImage04 is the lowest overlay visible. It ends by refreshing names, info
    /// lines, status labels and button tints, so this one call redraws every text on the panel.
    /// </summary>
    public void LockImageText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Case n names pet n + 1, one ahead of NameInfoTextUpdate's slot numbering. At petLv
            // 20 no case matches and petName keeps its previous value, but at that level every
            // overlay is hidden.
            switch (DataCtrl.dataCtrl.petLv)
            {
                case 0:
                    petName = "강아지";
                    break;
                case 1:
                    petName = "고양이";
                    break;
                case 2:
                    petName = "햄스터";
                    break;
                case 3:
                    petName = "토끼";
                    break;
                case 4:
                    petName = "원숭이";
                    break;
                case 5:
                    petName = "거북이";
                    break;
                case 6:
                    petName = "미어캣";
                    break;
                case 7:
                    petName = "펭귄";
                    break;
                case 8:
                    petName = "오리";
                    break;
                case 9:
                    petName = "닭";
                    break;
                case 10:
                    petName = "코브라";
                    break;
                case 11:
                    petName = "달팽이";
                    break;
                case 12:
                    petName = "금붕어";
                    break;
                case 13:
                    petName = "악어";
                    break;
                case 14:
                    petName = "개구리";
                    break;
                case 15:
                    petName = "올빼미";
                    break;
                case 16:
                    petName = "병아리";
                    break;
                case 17:
                    petName = "고슴도치";
                    break;
                case 18:
                    petName = "돼지";
                    break;
                case 19:
                    petName = "다람쥐";
                    break;
            }

            // Slots 02 to 10 and slots 11 to 20 get two different Korean suffixes after the
            // bracketed name; the English branch uses one wording for all slots.
            LockImageText02.text = "[" + petName + "] " + "입양 필요";
            LockImageText03.text = "[" + petName + "] " + "입양 필요";
            LockImageText04.text = "[" + petName + "] " + "입양 필요";
            LockImageText05.text = "[" + petName + "] " + "입양 필요";
            LockImageText06.text = "[" + petName + "] " + "입양 필요";
            LockImageText07.text = "[" + petName + "] " + "입양 필요";
            LockImageText08.text = "[" + petName + "] " + "입양 필요";
            LockImageText09.text = "[" + petName + "] " + "입양 필요";
            LockImageText10.text = "[" + petName + "] " + "입양 필요";
            LockImageText11.text = "[" + petName + "] " + "구매 필요";
            LockImageText12.text = "[" + petName + "] " + "구매 필요";
            LockImageText13.text = "[" + petName + "] " + "구매 필요";
            LockImageText14.text = "[" + petName + "] " + "구매 필요";
            LockImageText15.text = "[" + petName + "] " + "구매 필요";
            LockImageText16.text = "[" + petName + "] " + "구매 필요";
            LockImageText17.text = "[" + petName + "] " + "구매 필요";
            LockImageText18.text = "[" + petName + "] " + "구매 필요";
            LockImageText19.text = "[" + petName + "] " + "구매 필요";
            LockImageText20.text = "[" + petName + "] " + "구매 필요";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // Same table as the Korean branch with the same shift: case n is pet n + 1, matching
            // NameTextNN at NN = n + 1.
            switch (DataCtrl.dataCtrl.petLv)
            {
                case 0:
                    petName = "Doggie";
                    break;
                case 1:
                    petName = "Cat";
                    break;
                case 2:
                    petName = "Hamster";
                    break;
                case 3:
                    petName = "Rabbit";
                    break;
                case 4:
                    petName = "Monkey";
                    break;
                case 5:
                    petName = "Turtle";
                    break;
                case 6:
                    petName = "Mearcat";
                    break;
                case 7:
                    petName = "Penguin";
                    break;
                case 8:
                    petName = "Duck";
                    break;
                case 9:
                    petName = "Rooster";
                    break;
                case 10:
                    petName = "Cobra";
                    break;
                case 11:
                    petName = "Snail";
                    break;
                case 12:
                    petName = "Goldfish";
                    break;
                case 13:
                    petName = "Alligator";
                    break;
                case 14:
                    petName = "Frog";
                    break;
                case 15:
                    petName = "Owl";
                    break;
                case 16:
                    petName = "Chick";
                    break;
                case 17:
                    petName = "Hedgehog";
                    break;
                case 18:
                    petName = "Pig";
                    break;
                case 19:
                    petName = "Squirrel";
                    break;
            }

            LockImageText02.text = "Purchasing [" + petName + "] required";
            LockImageText03.text = "Purchasing [" + petName + "] required";
            LockImageText04.text = "Purchasing [" + petName + "] required";
            LockImageText05.text = "Purchasing [" + petName + "] required";
            LockImageText06.text = "Purchasing [" + petName + "] required";
            LockImageText07.text = "Purchasing [" + petName + "] required";
            LockImageText08.text = "Purchasing [" + petName + "] required";
            LockImageText09.text = "Purchasing [" + petName + "] required";
            LockImageText10.text = "Purchasing [" + petName + "] required";
            LockImageText11.text = "Purchasing [" + petName + "] required";
            LockImageText12.text = "Purchasing [" + petName + "] required";
            LockImageText13.text = "Purchasing [" + petName + "] required";
            LockImageText14.text = "Purchasing [" + petName + "] required";
            LockImageText15.text = "Purchasing [" + petName + "] required";
            LockImageText16.text = "Purchasing [" + petName + "] required";
            LockImageText17.text = "Purchasing [" + petName + "] required";
            LockImageText18.text = "Purchasing [" + petName + "] required";
            LockImageText19.text = "Purchasing [" + petName + "] required";
            LockImageText20.text = "Purchasing [" + petName + "] required";
        }
        // These run for any LanguageSetting. PetCostText here formats petCost as it stands, which
        // is why callers that have just changed petLv run PetCostSetting and PetCostText again
        // afterwards.
        NameInfoTextUpdate();
        PetCostText();
    }

    /// <summary>
    /// Writes fixed per-slot pet names and multiplier lines for the chosen language; unlike
    /// LockImageText, none of this depends on petLv. InfoTextNN reads x(2·NN), for example
    /// InfoText05 reads x10, matching petBuff 10 at petLv 5 in PetEffect. A LanguageSetting other
    /// than 1 or 2 leaves all forty labels untouched.
    /// </summary>
    void NameInfoTextUpdate()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Slot order here must agree with LockImageText's Korean table shifted by one, or an
            // overlay would name a different pet than the slot it covers.
            NameText01.text = "강아지";
            NameText02.text = "고양이";
            NameText03.text = "햄스터";
            NameText04.text = "토끼";
            NameText05.text = "원숭이";
            NameText06.text = "거북이";
            NameText07.text = "미어캣";
            NameText08.text = "펭귄";
            NameText09.text = "오리";
            NameText10.text = "닭";
            NameText11.text = "코브라";
            NameText12.text = "달팽이";
            NameText13.text = "금붕어";
            NameText14.text = "악어";
            NameText15.text = "개구리";
            NameText16.text = "올빼미";
            NameText17.text = "병아리";
            NameText18.text = "고슴도치";
            NameText19.text = "돼지";
            NameText20.text = "다람쥐";


            // The multipliers are hard-coded text; if PetEffect's values change, these forty lines
            // (both languages) must change with them.
            InfoText01.text = "초당 골드 x2";
            InfoText02.text = "초당 골드 x4";
            InfoText03.text = "초당 골드 x6";
            InfoText04.text = "초당 골드 x8";
            InfoText05.text = "초당 골드 x10";
            InfoText06.text = "초당 골드 x12";
            InfoText07.text = "초당 골드 x14";
            InfoText08.text = "초당 골드 x16";
            InfoText09.text = "초당 골드 x18";
            InfoText10.text = "초당 골드 x20";
            InfoText11.text = "초당 골드 x22";
            InfoText12.text = "초당 골드 x24";
            InfoText13.text = "초당 골드 x26";
            InfoText14.text = "초당 골드 x28";
            InfoText15.text = "초당 골드 x30";
            InfoText16.text = "초당 골드 x32";
            InfoText17.text = "초당 골드 x34";
            InfoText18.text = "초당 골드 x36";
            InfoText19.text = "초당 골드 x38";
            InfoText20.text = "초당 골드 x40";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // The English names must match LockImageText's English table shifted by one slot.
            NameText01.text = "Doggie";
            NameText02.text = "Cat";
            NameText03.text = "Hamster";
            NameText04.text = "Rabbit";
            NameText05.text = "Monkey";
            NameText06.text = "Turtle";
            NameText07.text = "Mearcat";
            NameText08.text = "Penguin";
            NameText09.text = "Duck";
            NameText10.text = "Rooster";
            NameText11.text = "Cobra";
            NameText12.text = "Snail";
            NameText13.text = "Goldfish";
            NameText14.text = "Alligator";
            NameText15.text = "Frog";
            NameText16.text = "Owl";
            NameText17.text = "Chick";
            NameText18.text = "Hedgehog";
            NameText19.text = "Pig";
            NameText20.text = "Squirrel";


            InfoText01.text = "Gold/sec x2";
            InfoText02.text = "Gold/sec x4";
            InfoText03.text = "Gold/sec x6";
            InfoText04.text = "Gold/sec x8";
            InfoText05.text = "Gold/sec x10";
            InfoText06.text = "Gold/sec x12";
            InfoText07.text = "Gold/sec x14";
            InfoText08.text = "Gold/sec x16";
            InfoText09.text = "Gold/sec x18";
            InfoText10.text = "Gold/sec x20";
            InfoText11.text = "Gold/sec x22";
            InfoText12.text = "Gold/sec x24";
            InfoText13.text = "Gold/sec x26";
            InfoText14.text = "Gold/sec x28";
            InfoText15.text = "Gold/sec x30";
            InfoText16.text = "Gold/sec x32";
            InfoText17.text = "Gold/sec x34";
            InfoText18.text = "Gold/sec x36";
            InfoText19.text = "Gold/sec x38";
            InfoText20.text = "Gold/sec x40";
        }
    }

    /// <summary>
    /// Formats petCost into costUnit. Korean output uses the units 10^4 (만), 10^8 (억), 10^12 (조),
    /// 10^16 (경), 10^20 (해), 10^24 (자) and 10^28 (양): the method picks the band petCost falls in
    /// and prints the leading count, plus lower units unless the value is an exact multiple of that
    /// band's unit. English divides by the largest power of 1000 not above petCost and truncates,
    /// adding a K to Y suffix. The pattern #,###0 adds group separators and prints at least one
    /// digit. Any other LanguageSetting leaves costUnit unchanged.
    /// </summary>
    void CostTextUnitChange()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Below 10^8 only 만 is used. The division has no integer cast, so the format rounds to
            // a whole count: 300000 gives 30만원, 312000 gives 31만원.
            if (petCost < 100000000) //1억 미만
            {
                costUnit = string.Format("{0:#,###0}", (petCost / 10000)) + "만원";
            }
            else if (petCost >= 100000000 && petCost < 1000000000000) //1억 ~ 1조 미만
            {
                // An exact multiple prints only the 억 count, e.g. 500000000 → 5억원. Otherwise the
                // remainder is printed whole in won: 150000000 → 1억 50,000,000원.
                if (petCost % 100000000 == 0) costUnit = string.Format("{0:#,###0}", (int)(petCost / 100000000)) + "억원";
                else costUnit = string.Format("{0:#,###0}", (int)(petCost / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)((petCost % 100000000))) + "원";
            }
            else if (petCost >= 1000000000000 && petCost < 10000000000000000) //1조 ~ 1경 미만
            {
                // A non-multiple splits into 조, 억 and 만 counts and drops anything under 10^4:
                // 1500000000000 → 1조 5,000억 0만원. 15000000000000 is a multiple and prints 15조원.
                if (petCost % 1000000000000 == 0) costUnit = string.Format("{0:#,###0}", (int)(petCost / 1000000000000)) + "조원";
                else costUnit = string.Format("{0:#,###0}", (int)(petCost / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(petCost % 1000000000000 / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(petCost % 100000000 / 10000)) + "만원";
            }
            else if (petCost >= 10000000000000000 && petCost < 100000000000000000000d) //1경 ~ 1해 미만
            {
                // The top price, 3000000000000000000 at petLv 20, lands here as an exact multiple:
                // 3·10^18 / 10^16 = 300, printed 300경원. Non-multiples list 경, 조, 억 and 만 counts.
                if (petCost % 10000000000000000 == 0) costUnit = string.Format("{0:#,###0}", (int)(petCost / 10000000000000000)) + "경원";
                else costUnit = string.Format("{0:#,###0}", (int)(petCost / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(petCost % 10000000000000000 / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(petCost % 1000000000000 / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(petCost % 100000000 / 10000)) + "만원";
            }
            else if (petCost >= 100000000000000000000d && petCost < 1000000000000000000000000d) //1해 ~ 1자 미만
            {
                // From this band on, the lowest unit shown rises (억 here, then 조 and 경 in the next
                // two bands), so each string stays at four parts.
                if (petCost % 100000000000000000000d == 0) costUnit = string.Format("{0:#,###0}", (int)(petCost / 100000000000000000000d)) + "해원";
                else costUnit = string.Format("{0:#,###0}", (int)(petCost / 100000000000000000000d)) + "해 " + string.Format("{0:#,###0}", (int)(petCost % 100000000000000000000d / 10000000000000000)) + "경 " 
                       + string.Format("{0:#,###0}", (int)(petCost % 10000000000000000 / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(petCost % 1000000000000 / 100000000)) + "억원";
            }
            else if (petCost >= 1000000000000000000000000d && petCost < 10000000000000000000000000000d) //1자 ~ 1양 미만
            {
                if (petCost % 1000000000000000000000000d == 0) costUnit = string.Format("{0:#,###0}", (int)(petCost / 1000000000000000000000000d)) + "자원";
                else costUnit = string.Format("{0:#,###0}", (int)(petCost / 1000000000000000000000000d)) + "자 " + string.Format("{0:#,###0}", (int)(petCost % 1000000000000000000000000d / 100000000000000000000d)) + "해 " + string.Format("{0:#,###0}", (int)(petCost % 100000000000000000000d / 10000000000000000)) + "경 " 
                     + string.Format("{0:#,###0}", (int)(petCost % 10000000000000000 / 1000000000000)) + "조원";
            }
            else
            {
                // Every value from 10^28 up ends here. 양 is the largest unit this method uses, so
                // larger values keep counting in 양.
                if (petCost % 10000000000000000000000000000d == 0) costUnit = string.Format("{0:#,###0}", (int)(petCost / 10000000000000000000000000000d)) + "양원";
                else costUnit = string.Format("{0:#,###0}", (int)(petCost / 10000000000000000000000000000d)) + "양 " + string.Format("{0:#,###0}", (int)(petCost % 10000000000000000000000000000d / 1000000000000000000000000d)) + "자 " + string.Format("{0:#,###0}", (int)(petCost % 1000000000000000000000000d / 100000000000000000000d)) + "해 " + string.Format("{0:#,###0}", (int)(petCost % 100000000000000000000d / 10000000000000000)) + "경원";
            }
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // Below 1000 the value is printed with no suffix and rounded to a whole number, e.g.
            // 999 → 999.
            if (petCost < 1000)
            {
                costUnit = string.Format("{0:#,###0}", petCost);
            }
            else if (petCost >= 1000 && petCost < 1000000)//K
            {
                // Each English band truncates through the int cast instead of rounding: 1500 → 1K,
                // 300000 → 300K.
                costUnit = string.Format("{0:#,###0}", (int)(petCost / 1000)) + "K";
            }
            else if (petCost >= 1000000 && petCost < 1000000000)//M
            {
                costUnit = string.Format("{0:#,###0}", (int)(petCost / 1000000)) + "M";
            }
            else if (petCost >= 1000000000 && petCost < 1000000000000)//B
            {
                // Example: petCost 7000000000 at petLv 7 gives (int)(7000000000 / 1000000000) = 7,
                // shown as 7B.
                costUnit = string.Format("{0:#,###0}", (int)(petCost / 1000000000)) + "B";
            }
            else if (petCost >= 1000000000000 && petCost < 1000000000000000)//T
            {
                costUnit = string.Format("{0:#,###0}", (int)(petCost / 1000000000000)) + "T";
            }
            else if (petCost >= 1000000000000000 && petCost < 1000000000000000000)//P
            {
                costUnit = string.Format("{0:#,###0}", (int)(petCost / 1000000000000000)) + "P";
            }
            else if (petCost >= 1000000000000000000 && petCost < 1000000000000000000000d)//E
            {
                // The petLv 20 price 3000000000000000000 falls here: 3·10^18 / 10^18 = 3, shown as
                // 3E.
                costUnit = string.Format("{0:#,###0}", (int)(petCost / 1000000000000000000)) + "E";
            }
            else if (petCost >= 1000000000000000000000d && petCost < 1000000000000000000000000d)//Z
            {
                costUnit = string.Format("{0:#,###0}", (int)(petCost / 1000000000000000000000d)) + "Z";
            }
            else //Y
            {
                // Everything from 10^24 up is counted in Y, the largest suffix here.
                costUnit = string.Format("{0:#,###0}", (int)(petCost / 1000000000000000000000000d)) + "Y";
            }
        }
    }



    /// <summary>
    /// Repaints the button tints, recomputes costUnit, then sets each tier's status label: the
    /// raising word for the tier equal to isPet, the owned word for any other tier up to petLv, and
    /// costUnit for the rest. Every unowned tier shows the same text, the price of tier petLv + 1,
    /// not its own price. Example: petLv 3, isPet 2, English, petCost 80000000 gives slot 2
    /// Raising, slots 1 and 3 Owned, and slots 4 to 20 80M.
    /// </summary>
    public void PetCostText()
    {
        // Tints depend only on isPet, so refreshing them here keeps the highlighted button in step
        // with the Raising label written below.
        UpdateBtnColor();
        // costUnit must be current before the blocks below copy it into every unowned slot.
        CostTextUnitChange();

        // With an unrecognized LanguageSetting neither branch runs, and rasing and owned keep the
        // words from the previous call.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            rasing = "모시는중";
            owned = "보유중";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            rasing = "Raising";
            owned = "Owned";
        }

        // isPet is tested first, so the active tier shows the raising word even though it also
        // meets the owned test petLv ≥ 1.
        if (DataCtrl.dataCtrl.isPet == 1)
        {
            CostText01.text = rasing;
        }
        else
        {
            // An owned tier that is not active shows the owned word instead of a price.
            if (DataCtrl.dataCtrl.petLv >= 1)
            {
                CostText01.text = owned;
            }
            else
            {
                // Not yet owned: the slot shows costUnit, the next tier's price.
                CostText01.text = costUnit;
            }
        }       
        if (DataCtrl.dataCtrl.isPet == 2)
        {
            CostText02.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 2)
            {
                CostText02.text = owned;
            }
            else
            {
                CostText02.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 3)
        {
            CostText03.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 3)
            {
                CostText03.text = owned;
            }
            else
            {
                CostText03.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 4)
        {
            CostText04.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 4)
            {
                CostText04.text = owned;
            }
            else
            {
                CostText04.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 5)
        {
            CostText05.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 5)
            {
                CostText05.text = owned;
            }
            else
            {
                CostText05.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 6)
        {
            CostText06.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 6)
            {
                CostText06.text = owned;
            }
            else
            {
                CostText06.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 7)
        {
            CostText07.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 7)
            {
                CostText07.text = owned;
            }
            else
            {
                CostText07.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 8)
        {
            CostText08.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 8)
            {
                CostText08.text = owned;
            }
            else
            {
                CostText08.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 9)
        {
            CostText09.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 9)
            {
                CostText09.text = owned;
            }
            else
            {
                CostText09.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 10)
        {
            CostText10.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 10)
            {
                CostText10.text = owned;
            }
            else
            {
                CostText10.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 11)
        {
            CostText11.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 11)
            {
                CostText11.text = owned;
            }
            else
            {
                CostText11.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 12)
        {
            CostText12.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 12)
            {
                CostText12.text = owned;
            }
            else
            {
                CostText12.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 13)
        {
            CostText13.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 13)
            {
                CostText13.text = owned;
            }
            else
            {
                CostText13.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 14)
        {
            CostText14.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 14)
            {
                CostText14.text = owned;
            }
            else
            {
                CostText14.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 15)
        {
            CostText15.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 15)
            {
                CostText15.text = owned;
            }
            else
            {
                CostText15.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 16)
        {
            CostText16.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 16)
            {
                CostText16.text = owned;
            }
            else
            {
                CostText16.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 17)
        {
            CostText17.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 17)
            {
                CostText17.text = owned;
            }
            else
            {
                CostText17.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 18)
        {
            CostText18.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 18)
            {
                CostText18.text = owned;
            }
            else
            {
                CostText18.text = costUnit;
            }
        }
        if (DataCtrl.dataCtrl.isPet == 19)
        {
            CostText19.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 19)
            {
                CostText19.text = owned;
            }
            else
            {
                CostText19.text = costUnit;
            }
        }
        // Tier 20 follows the same pattern. With petLv 20 no slot shows a price.
        if (DataCtrl.dataCtrl.isPet == 20)
        {
            CostText20.text = rasing;
        }
        else
        {
            if (DataCtrl.dataCtrl.petLv >= 20)
            {
                CostText20.text = owned;
            }
            else
            {
                CostText20.text = costUnit;
            }
        }
        
    }



    /// <summary>
    /// Resets all twenty button images to white, then tints only the button numbered isPet with the
    /// light green (210, 255, 107)/255. Resetting first clears the old highlight when the selection
    /// moves. An isPet of 0 or outside 1 to 20 leaves every button white. Each line calls
    /// GetComponent&lt;Image&gt;() anew, so each button object must carry an Image.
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
        Btn20.GetComponent<Image>().color = Color.white;

        // A single case runs, so at most one button is highlighted at a time.
        switch (DataCtrl.dataCtrl.isPet)
        {
            case 1:
                Btn01.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 2:
                Btn02.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 3:
                Btn03.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 4:
                Btn04.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 5:
                Btn05.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 6:
                Btn06.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 7:
                Btn07.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 8:
                Btn08.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 9:
                Btn09.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 10:
                Btn10.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 11:
                Btn11.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 12:
                Btn12.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 13:
                Btn13.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 14:
                Btn14.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 15:
                Btn15.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 16:
                Btn16.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 17:
                Btn17.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 18:
                Btn18.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 19:
                Btn19.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
            case 20:
                Btn20.GetComponent<Image>().color = new Color(210 / 255f, 255 / 255f, 107 / 255f);
                break;
        }
            
    }

    /// <summary>
    /// Colors the status labels every frame. When gold is below petCost and isPet ≤ petLv, labels
    /// still showing a price turn red and Raising/Owned labels stay black; otherwise all twenty are
    /// black. Example: gold 100000 with petCost 300000 at petLv 0 makes slots 1 to 20 red; once
    /// gold reaches 300000 they all turn black.
    /// </summary>
    void UpdateCostTextColor()
    {
        // In the handlers shown, a purchase sets isPet equal to petLv and a selection only moves
        // isPet to an owned tier, so the second test holds and gold < petCost decides the colors.
        if (DataCtrl.dataCtrl.gold < petCost && DataCtrl.dataCtrl.isPet <= DataCtrl.dataCtrl.petLv)
        {
            // The color is chosen by label text, not by tier number. This relies on rasing and
            // owned holding exactly the strings PetCostText last wrote.
            if (CostText01.text == rasing || CostText01.text == owned)
            {
                CostText01.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText01.GetComponent<Text>().color = Color.red;
            }
            if (CostText02.text == rasing || CostText02.text == owned)
            {
                CostText02.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText02.GetComponent<Text>().color = Color.red;
            }
            if (CostText03.text == rasing || CostText03.text == owned)
            {
                CostText03.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText03.GetComponent<Text>().color = Color.red;
            }
            if (CostText04.text == rasing || CostText04.text == owned)
            {
                CostText04.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText04.GetComponent<Text>().color = Color.red;
            }
            if (CostText05.text == rasing || CostText05.text == owned)
            {
                CostText05.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText05.GetComponent<Text>().color = Color.red;
            }
            if (CostText06.text == rasing || CostText06.text == owned)
            {
                CostText06.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText06.GetComponent<Text>().color = Color.red;
            }
            if (CostText07.text == rasing || CostText07.text == owned)
            {
                CostText07.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText07.GetComponent<Text>().color = Color.red;
            }
            if (CostText08.text == rasing || CostText08.text == owned)
            {
                CostText08.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText08.GetComponent<Text>().color = Color.red;
            }
            if (CostText09.text == rasing || CostText09.text == owned)
            {
                CostText09.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText09.GetComponent<Text>().color = Color.red;
            }
            if (CostText10.text == rasing || CostText10.text == owned)
            {
                CostText10.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText10.GetComponent<Text>().color = Color.red;
            }
            if (CostText11.text == rasing || CostText11.text == owned)
            {
                CostText11.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText11.GetComponent<Text>().color = Color.red;
            }
            if (CostText12.text == rasing || CostText12.text == owned)
            {
                CostText12.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText12.GetComponent<Text>().color = Color.red;
            }
            if (CostText13.text == rasing || CostText13.text == owned)
            {
                CostText13.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText13.GetComponent<Text>().color = Color.red;
            }
            if (CostText14.text == rasing || CostText14.text == owned)
            {
                CostText14.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText14.GetComponent<Text>().color = Color.red;
            }
            if (CostText15.text == rasing || CostText15.text == owned)
            {
                CostText15.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText15.GetComponent<Text>().color = Color.red;
            }
            if (CostText16.text == rasing || CostText16.text == owned)
            {
                CostText16.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText16.GetComponent<Text>().color = Color.red;
            }
            if (CostText17.text == rasing || CostText17.text == owned)
            {
                CostText17.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText17.GetComponent<Text>().color = Color.red;
            }
            if (CostText18.text == rasing || CostText18.text == owned)
            {
                CostText18.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText18.GetComponent<Text>().color = Color.red;
            }
            if (CostText19.text == rasing || CostText19.text == owned)
            {
                CostText19.GetComponent<Text>().color = Color.black;
            }
            else
            {
                CostText19.GetComponent<Text>().color = Color.red;
            }
            if (CostText20.text == rasing || CostText20.text == owned)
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
            // Enough gold for the next tier: no label is red.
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
    /// Runs every frame and recomputes everything derived from petLv, so petBuff, petCost and the
    /// label colors follow DataCtrl.dataCtrl even when it changes without a purchase here. Label
    /// text is not refreshed in this method; that happens only through Start, the purchase handlers
    /// and direct calls to LockImageText or PetCostText.
    /// </summary>
    private void Update()
    {
        PetEffect();
        // Recomputing petCost before the color check keeps the red/black decision tied to the
        // price for the current petLv.
        PetCostSetting();
        UpdateCostTextColor();
    }
}
