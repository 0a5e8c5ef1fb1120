/*
 * Controls which menu panel is open. Through these handlers at most one panel shows, together with
 * one of two gray backdrops. Each handler first calls AllPanelOff, which hides every panel and
 * backdrop and restores full icon opacity. It then activates its own panel and backdrop, and most
 * handlers instead just close everything if their panel is already showing. The brush, costume,
 * hair, pet, furniture and outsourcing panels use BgGrayImage and dim the six icons except their
 * own. All but brush also refresh lock images in their Upgrade script. The remaining panels use
 * BgGrayImage02 and leave the icons at full opacity.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOnOffManager : MonoBehaviour
{
    /// <summary>
    /// Static handle assigned in Awake. OptionManager reads OptionPanel and calls AllPanelOff
    /// through it.
    /// </summary>
    public static PanelOnOffManager panelOnOffManaer;

    public GameObject BrushPanel;
    public GameObject CostumePanel;
    public GameObject PetPanel;
    public GameObject FurniturePanel;
    public GameObject HairPanel;
    public GameObject OutsourcingPanel;

    public GameObject AchievePanel;
    public GameObject OptionPanel;
    public GameObject ShopGemPanel;
    public GameObject ShopGoldPanel;

    public GameObject ShopPackagePanel;

    public GameObject AdsRewardPanel;

    public GameObject GachaPanel;

    /// <summary>
    /// BgGrayImage backs the six upgrade-style panels; BgGrayImage02 backs the achievement, option,
    /// shop, ad-reward and gacha panels.
    /// </summary>
    public GameObject BgGrayImage;
    public GameObject BgGrayImage02;

    public GameObject BrushIcon;
    public GameObject CostumeIcon;
    public GameObject HairIcon;
    public GameObject PetIcon;
    public GameObject FurnitureIcon;
    public GameObject PictureIcon;

    void Awake()
    {
        panelOnOffManaer = this;
    }

    // Use this for initialization
    void Start ()
    {
        // Hides the same objects as AllPanelOff but plays no click sound, so the scene starts with
        // no panel open whatever their state in the editor.
        BgGrayImage.SetActive(false);
        BgGrayImage02.SetActive(false);
        BrushPanel.SetActive(false);
        CostumePanel.SetActive(false);
        PetPanel.SetActive(false);
        FurniturePanel.SetActive(false);
        HairPanel.SetActive(false);
        OutsourcingPanel.SetActive(false);
        AchievePanel.SetActive(false);
        OptionPanel.SetActive(false);
        ShopGemPanel.SetActive(false);
        ShopGoldPanel.SetActive(false);
        ShopPackagePanel.SetActive(false);
        AdsRewardPanel.SetActive(false);
        GachaPanel.SetActive(false);

        IconOpacity100();
    }

    public void AllPanelOff()
    {
        BgGrayImage.SetActive(false);
        BgGrayImage02.SetActive(false);
        BrushPanel.SetActive(false);
        CostumePanel.SetActive(false);
        PetPanel.SetActive(false);
        FurniturePanel.SetActive(false);
        HairPanel.SetActive(false);
        OutsourcingPanel.SetActive(false);
        AchievePanel.SetActive(false);
        OptionPanel.SetActive(false);
        ShopGemPanel.SetActive(false);
        ShopGoldPanel.SetActive(false);
        ShopPackagePanel.SetActive(false);
        AdsRewardPanel.SetActive(false);
        GachaPanel.SetActive(false);

        // Icons return to full opacity so that the next panel opened starts from an undimmed row.
        IconOpacity100();

        // Handlers such as BrushPanelOnOff play btnClickEffectPlay again after calling this, so
        // each of those presses requests the sound twice.
        AudioManager.audioManager.btnClickEffectPlay();
    }

    /// <summary>
    /// Sets all six icons to alpha 100/255, about 0.39. Callers then set their own icon back to 1
    /// so it stands out.
    /// </summary>
    void IconOpacity50()
    {
        BrushIcon.GetComponent<Image>().color = new Color(1, 1, 1, 100/255f);
        CostumeIcon.GetComponent<Image>().color = new Color(1, 1, 1, 100 / 255f);
        HairIcon.GetComponent<Image>().color = new Color(1, 1, 1, 100 / 255f);
        PetIcon.GetComponent<Image>().color = new Color(1, 1, 1, 100 / 255f);
        FurnitureIcon.GetComponent<Image>().color = new Color(1, 1, 1, 100 / 255f);
        PictureIcon.GetComponent<Image>().color = new Color(1, 1, 1, 100 / 255f);
    }

    void IconOpacity100()
    {
        BrushIcon.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        CostumeIcon.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        HairIcon.GetComponent<Image>().color = new Color(1, 1, 1 , 1);
        PetIcon.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        FurnitureIcon.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        PictureIcon.GetComponent<Image>().color = new Color(1, 1, 1, 1);
    }

    public void BrushPanelOnOff()
    {
        // Pressing the button of an open panel closes everything. Otherwise AllPanelOff clears any
        // other panel first, so backdrops and icon states from two panels never mix.
        if (BrushPanel.activeSelf)
        {
            AllPanelOff(); 
        }
        else if (!BrushPanel.activeSelf)
        {
            AllPanelOff();
            BrushPanel.SetActive(true);
            BgGrayImage.SetActive(true);
            // Dimming has to come before restoring BrushIcon, or IconOpacity50 would dim that icon
            // again.
            IconOpacity50();
            BrushIcon.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        }

        AudioManager.audioManager.btnClickEffectPlay();
    }
    
    public void CostumePanelOnOff()
    {
        if (CostumePanel.activeSelf)
        {
            AllPanelOff();
        }
        else if (!CostumePanel.activeSelf)
        {
            AllPanelOff();
            CostumePanel.SetActive(true);
            BgGrayImage.SetActive(true);
            // The panel is activated before its lock images are refreshed, so the Upgrade script
            // rebuilds them on every opening.
            UpgradeCostume.upgradeCostume.LockImageOff();
            UpgradeCostume.upgradeCostume.LockImageText();
            IconOpacity50();
            CostumeIcon.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        }

        AudioManager.audioManager.btnClickEffectPlay();
    }
	
    public void HairPanelOnOff()
    {
        if (HairPanel.activeSelf)
        {
            AllPanelOff();
        }
        else if (!HairPanel.activeSelf)
        {
            AllPanelOff();
            HairPanel.SetActive(true);
            BgGrayImage.SetActive(true);
            UpgradeHair.upgreadeHair.LockImageOff();
            UpgradeHair.upgreadeHair.LockImageText();
            IconOpacity50();
            HairIcon.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        }

        AudioManager.audioManager.btnClickEffectPlay();
    }

    public void PetPanelOnOff()
    {
        if (PetPanel.activeSelf)
        {
            AllPanelOff();
        }
        else if (!PetPanel.activeSelf)
        {
            AllPanelOff();
            PetPanel.SetActive(true);
            BgGrayImage.SetActive(true);
            UpgradePet.upgradePet.LockImageOff();
            UpgradePet.upgradePet.LockImageText();
            IconOpacity50();
            PetIcon.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        }

        AudioManager.audioManager.btnClickEffectPlay();
    }

    public void FurniturePanelOnOff()
    {
        if (FurniturePanel.activeSelf)
        {
            AllPanelOff();
        }
        else if (!FurniturePanel.activeSelf)
        {
            AllPanelOff();
            FurniturePanel.SetActive(true);
            BgGrayImage.SetActive(true);
            UpgradeFurniture.upgradeFurniture.LockImageOff();
            UpgradeFurniture.upgradeFurniture.LockImageText();
            IconOpacity50();
            FurnitureIcon.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        }

        AudioManager.audioManager.btnClickEffectPlay();
    }
		
    public void OutsourcingPanelOnOff()
    {
        if (OutsourcingPanel.activeSelf)
        {
            AllPanelOff();
        }
        else if (!OutsourcingPanel.activeSelf)
        {
            AllPanelOff();
            OutsourcingPanel.SetActive(true);
            BgGrayImage.SetActive(true);
            // Outsourcing also refreshes its picture button text, and its highlighted icon is
            // PictureIcon.
            UpgradeOutsourcing.upgradeOutsourcing.LockImageOff();
            UpgradeOutsourcing.upgradeOutsourcing.LockImageText();
            UpgradeOutsourcing.upgradeOutsourcing.PictureBtnText();
            UpgradeOutsourcing.upgradeOutsourcing.LockImageText();
            IconOpacity50();
            PictureIcon.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        }

        AudioManager.audioManager.btnClickEffectPlay();
    }

    public void AchievePanelOnOff()
    {
        if (AchievePanel.activeSelf)
        {
            AllPanelOff();
        }
        else if (!AchievePanel.activeSelf)
        {
            AllPanelOff();
            AchievePanel.SetActive(true);
            BgGrayImage02.SetActive(true);
        }

        AudioManager.audioManager.btnClickEffectPlay();
    }

    public void OptionPanelOnOff()
    {
        if (OptionPanel.activeSelf)
        {
            AllPanelOff();
        }
        else if (!OptionPanel.activeSelf)
        {
            AllPanelOff();
            OptionPanel.SetActive(true);
            BgGrayImage02.SetActive(true);
        }

        AudioManager.audioManager.btnClickEffectPlay();
    }

    public void ShopGemPanelOnOff()
    {
        // Shop handlers have no close branch: a second press while open only plays the click, and
        // closing is left to AllPanelOff.
        if (!ShopGemPanel.activeSelf)
        {
            AllPanelOff();
            ShopGemPanel.SetActive(true);
            BgGrayImage02.SetActive(true);
        }

        AudioManager.audioManager.btnClickEffectPlay();
    }

    public void ShopGoldPanelOnOff()
    {
        if (!ShopGoldPanel.activeSelf)
        {
            AllPanelOff();
            ShopGoldPanel.SetActive(true);
            BgGrayImage02.SetActive(true);
        }

        AudioManager.audioManager.btnClickEffectPlay();
    }

    public void ShopPackagePanelOnOff()
    {
        if (!ShopPackagePanel.activeSelf)
        {
            AllPanelOff();
            ShopPackagePanel.SetActive(true);
            BgGrayImage02.SetActive(true);
        }

        AudioManager.audioManager.btnClickEffectPlay();
    }

    public void AdsRewardPanelOnOff()
    {
        // Opens or closes only while DataCtrl's RewardAdsCoolTime is zero or below. During the
        // cooldown nothing changes and the refusal sound plays instead.
        if (DataCtrl.dataCtrl.RewardAdsCoolTime <= 0)
        {
            if (AdsRewardPanel.activeSelf)
            {
                AllPanelOff();
            }
            else if (!AdsRewardPanel.activeSelf)
            {
                AllPanelOff();
                AdsRewardPanel.SetActive(true);
                BgGrayImage02.SetActive(true);
            }

            AudioManager.audioManager.btnClickEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    public void GachaPanelOnOff()
    {
        if (GachaPanel.activeSelf)
        {
            AllPanelOff();
        }
        else if (!GachaPanel.activeSelf)
        {
            AllPanelOff();
            GachaPanel.SetActive(true);
            BgGrayImage02.SetActive(true);
        }

        AudioManager.audioManager.btnClickEffectPlay();
    }

    /// <summary>
    /// Only plays the click sound; no panel is opened here.
    /// </summary>
    public void RankingOn()
    {
        AudioManager.audioManager.btnClickEffectPlay();
    }
}
