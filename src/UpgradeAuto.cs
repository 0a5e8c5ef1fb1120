/*
 * Runs the idle income and automatic tapping loops, writing straight into the shared DataCtrl
 * state. Start launches a gold loop that runs once per second and, depending on the saved
 * autoTouch value, either a five-second or a 0.2-second tapping loop. Each tap calls
 * AutoScreenClick, which does what a manual tap does: it plays the animation and sound, adds
 * damage, gold and fever, and finishes the picture once its HP is full.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UpgradeAuto : MonoBehaviour
{
    public static UpgradeAuto upgradeAuto;

    public GameObject AutoTouchBtn;
    public Text autoTouchBtnText;
    public bool isAutoTouch = true;

    private void Awake()
    {
        upgradeAuto = this;
    }

    void Start()
    {
        StartCoroutine("AutoGold");

        if (DataCtrl.dataCtrl.autoTouch == 0)
        {
            StartCoroutine("AutoPicture");
            AutoTouchBtn.SetActive(false);
            isAutoTouch = false;
        }
        else if (DataCtrl.dataCtrl.autoTouch == 1)
        {
            StartCoroutine("AutoTouchItem");
            AutoTouchBtn.SetActive(true);
            isAutoTouch = true;
            autoTouchBtnText.text = "ON";
        }
    }

    IEnumerator AutoPicture()
    {
        yield return new WaitForSeconds(5f);
        if (DataCtrl.dataCtrl.autoTouch == 0)
        {
            AutoScreenClick();
        }
        StartCoroutine("AutoPicture");
    }

    IEnumerator AutoTouchItem()
    {
        yield return new WaitForSeconds(0.2f);
        if (DataCtrl.dataCtrl.autoTouch == 1)
        {
            AutoScreenClick();
        }
        // The loop restarts itself by name, so StopCoroutine("AutoTouchItem") in AutoTouchOnOff
        // can end the chain.
        StartCoroutine("AutoTouchItem");
    }

    public void AutoScreenClick()
    {
        ClickScreen.clickScreen.playerCondition = 2;
        ClickScreen.clickScreen.CancelInvoke("PlayerTapAnimation01");
        ClickScreen.clickScreen.CancelInvoke("PlayerTapAnimation02");
        ClickScreen.clickScreen.CancelInvoke("PlayerTapAnimation03");
        ClickScreen.clickScreen.Invoke("PlayerTapAnimation01", 0f);
        AudioManager.audioManager.EffectHitPlay();
        // Damage and gold get the same product; for example, tapPower 10, feverPower 2 and every
        // other factor 1 adds 20 to both.
        DataCtrl.dataCtrl.pictureCurrentHp += DataCtrl.dataCtrl.tapPower * DataCtrl.dataCtrl.tapBuff
            * DataCtrl.dataCtrl.tapGemfPower * DataCtrl.dataCtrl.feverPower
            * DataCtrl.dataCtrl.reinforceBuff * DataCtrl.dataCtrl.costumeBuff * DataCtrl.dataCtrl.hairStyleBuff
            * DataCtrl.dataCtrl.packageBuff;
        DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.tapPower * DataCtrl.dataCtrl.tapBuff
             * DataCtrl.dataCtrl.tapGemfPower
             * DataCtrl.dataCtrl.reinforceBuff
             * DataCtrl.dataCtrl.feverPower * DataCtrl.dataCtrl.costumeBuff
             * DataCtrl.dataCtrl.hairStyleBuff
             * DataCtrl.dataCtrl.packageBuff;

        // The gauge grows by one per tap until it reaches the slider's maximum, and then fever is
        // switched on; while fever is on, no points are added.
        if (DataCtrl.dataCtrl.feverPoint < ClickScreen.clickScreen.FeverSlider.GetComponent<Slider>().maxValue && DataCtrl.dataCtrl.isFever == 0)
        {
            DataCtrl.dataCtrl.feverPoint++;

        }
        else
        {
            DataCtrl.dataCtrl.isFever = 1;
        }

        // HP is clamped to its maximum, and any pending PictureComplete is cancelled before it is
        // invoked at once, so only one call runs.
        if (DataCtrl.dataCtrl.pictureCurrentHp >= DataCtrl.dataCtrl.pictureMaxHp)
        {
            DataCtrl.dataCtrl.pictureCurrentHp = DataCtrl.dataCtrl.pictureMaxHp;
            ClickScreen.clickScreen.CancelInvoke("PictureComplete");
            ClickScreen.clickScreen.Invoke("PictureComplete", 0f);
        }
    }

    IEnumerator AutoGold()
    {

        // Gold is paid before the first wait and then once per second; for example, autoGemPower 5
        // with all buffs at 1 gives 5 gold per second.
        DataCtrl.dataCtrl.gold += (DataCtrl.dataCtrl.autoGemPower
            * DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff
            * DataCtrl.dataCtrl.packageBuff);

        yield return new WaitForSeconds(1f);
        StartCoroutine("AutoGold");

    }

    public void AutoTouchOnOff()
    {
        if (isAutoTouch == true)
        {
            StopCoroutine("AutoTouchItem");
            isAutoTouch = false;
            autoTouchBtnText.text = "OFF";
        }
        else if (isAutoTouch == false)
        {
            StartCoroutine("AutoTouchItem");
            isAutoTouch = true;
            autoTouchBtnText.text = "ON";
        }
    }
}
