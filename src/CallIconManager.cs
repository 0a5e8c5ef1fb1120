/*
 * Every frame, shows or hides seven notification icons from DataCtrl state and from the costs held
 * by the Upgrade* singletons. Each update method stores a 0 or 1 flag in its field and then
 * toggles its GameObject to match. Those singletons must be assigned before this script's first
 * Update, because the cost checks read their fields.
 */
using UnityEngine;

public class CallIconManager : MonoBehaviour
{

    public GameObject CallIconForAchieve;
    public GameObject CallIconForBrush;
    public GameObject CallIconForCostume;
    public GameObject CallIconForHair;
    public GameObject CallIconForPet;
    public GameObject CallIconForFurniture;
    public GameObject CallIconForPicture;


    /// <summary>
    /// The flags are rewritten each frame before use, so they only mirror the current icon state.
    /// </summary>
    private int CallIconForAchieveNum;
    private int CallIconForBrushNum;
    private int CallIconForCostumeNum;
    private int CallIconForHairNum;
    private int CallIconForPetNum;
    private int CallIconForFurnitureNum;
    private int CallIconForPictureNum;
    /*
        CallIconNum이 1 표시, 0 미표기 
               0 == NULL & 1 == ! 
     */


    private void CallIconForAchieveUpdate()
    {
        // Any one of six conditions shows the icon. Tap damage is tapPower multiplied by four
        // buffs, and gold per second is petBuff × furnitureBuff × packageBuff; each is compared
        // with its achievement target.
        if (DataCtrl.dataCtrl.myLv >= DataCtrl.dataCtrl.achieveMyLv ||
            DataCtrl.dataCtrl.tapPower * DataCtrl.dataCtrl.reinforceBuff * DataCtrl.dataCtrl.costumeBuff * DataCtrl.dataCtrl.hairStyleBuff * DataCtrl.dataCtrl.packageBuff >= DataCtrl.dataCtrl.achieveTapSum ||
            DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * DataCtrl.dataCtrl.packageBuff >= DataCtrl.dataCtrl.achieveGoldPerSecSum ||
            DataCtrl.dataCtrl.brushLv >= DataCtrl.dataCtrl.achieveBrushLv ||
            DataCtrl.dataCtrl.incomeSum >= DataCtrl.dataCtrl.achieveIncomeSum ||
            DataCtrl.dataCtrl.playTime >= DataCtrl.dataCtrl.achievePlayTime)
        {
            CallIconForAchieveNum = 1;
        }
        else
        {
            CallIconForAchieveNum = 0;
        }

        if (CallIconForAchieveNum == 0)
        {
            CallIconForAchieve.SetActive(false);
        }
        else if (CallIconForAchieveNum == 1)
        {
            CallIconForAchieve.SetActive(true);
        }
    }

    private void CallIconForBrushUpdate()
    {
        // The brush icon needs at least 10 gems and a brush level below 100.
        if (DataCtrl.dataCtrl.gem >= 10 && DataCtrl.dataCtrl.brushLv < 100)
        {
            CallIconForBrushNum = 1;
        }
        else
        {
            CallIconForBrushNum = 0;
        }

        if (CallIconForBrushNum == 0)
        {
            CallIconForBrush.SetActive(false);
        }
        else if (CallIconForBrushNum == 1)
        {
            CallIconForBrush.SetActive(true);
        }
    }

    private void CallIconForCostumeUpdate()
    {
        // Costume and hair icons stop appearing once the level reaches 19; pet and furniture stop
        // at 20.
        if (DataCtrl.dataCtrl.gold >= UpgradeCostume.upgradeCostume.costumeCost && DataCtrl.dataCtrl.costumeLv < 19)
        {
            CallIconForCostumeNum = 1;
        }
        else
        {
            CallIconForCostumeNum = 0;
        }

        if (CallIconForCostumeNum == 0)
        {
            CallIconForCostume.SetActive(false);
        }
        else if (CallIconForCostumeNum == 1)
        {
            CallIconForCostume.SetActive(true);
        }
    }

    private void CallIconForHairUpdate()
    {
        if (DataCtrl.dataCtrl.gold >= UpgradeHair.upgreadeHair.hairCost && DataCtrl.dataCtrl.hairStyleLv < 19)
        {
            CallIconForHairNum = 1;
        }
        else
        {
            CallIconForHairNum = 0;
        }

        if (CallIconForHairNum == 0)
        {
            CallIconForHair.SetActive(false);
        }
        else if (CallIconForHairNum == 1)
        {
            CallIconForHair.SetActive(true);
        }
    }

    private void CallIconForPetUpdate()
    {
        if (DataCtrl.dataCtrl.gold >= UpgradePet.upgradePet.petCost && DataCtrl.dataCtrl.petLv < 20)
        {
            CallIconForPetNum = 1;
        }
        else
        {
            CallIconForPetNum = 0;
        }

        if (CallIconForPetNum == 0)
        {
            CallIconForPet.SetActive(false);
        }
        else if (CallIconForPetNum == 1)
        {
            CallIconForPet.SetActive(true);
        }
    }

    private void CallIconForFurnitureUpdate()
    {
        if (DataCtrl.dataCtrl.gold >= UpgradeFurniture.upgradeFurniture.furnitureCost && DataCtrl.dataCtrl.furnitureLv < 20)
        {
            CallIconForFurnitureNum = 1;
        }
        else
        {
            CallIconForFurnitureNum = 0;
        }

        if (CallIconForFurnitureNum == 0)
        {
            CallIconForFurniture.SetActive(false);
        }
        else if (CallIconForFurnitureNum == 1)
        {
            CallIconForFurniture.SetActive(true);
        }
    }

    private void CallIconForPictureUpdate()
    {
        // Example: outsourcingLv 3 with isOutsourcing 2 shows the icon, while levels above 20
        // never do.
        if (DataCtrl.dataCtrl.outsourcingLv > DataCtrl.dataCtrl.isOutsourcing && DataCtrl.dataCtrl.outsourcingLv <= 20)
        {
            CallIconForPictureNum = 1;
        }
        else
        {
            CallIconForPictureNum = 0;
        }

        if (CallIconForPictureNum == 0)
        {
            CallIconForPicture.SetActive(false);
        }
        else if (CallIconForPictureNum == 1)
        {
            CallIconForPicture.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Each update method reads only shared state, so their order does not matter.
        CallIconForAchieveUpdate();
        CallIconForBrushUpdate();
        CallIconForCostumeUpdate();
        CallIconForHairUpdate();
        CallIconForPetUpdate();
        CallIconForFurnitureUpdate();
        CallIconForPictureUpdate();
    }
}
