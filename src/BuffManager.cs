/*
 * Sells timed x10 and x100 multipliers for tap power and auto gem power, paid in gems. A purchase
 * deducts gems, records the buff kind, fills that kind's slider to 1 and restarts the matching
 * coroutine. Every 0.1 s the coroutine sets the power to 10 or 100 and takes 0.007 off the active
 * slider. When both sliders of the group are at or below 0, it resets the kind to 0 and the power
 * to 1. The sliders live in DataCtrl and are drawn every frame as image fill amounts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BuffManager : MonoBehaviour
{
    public Image TapBuff10CoolTimeImage;
    public Image TapBuff100CoolTimeImage;
    public Image AutoBuff10CoolTimeImage;
    public Image AutoBuff100CoolTimeImage;
    public Text Tabx10Text;
    public Text Goldx10Text;

    
    // Use this for initialization
    void Start()
    {
        // Both loops start at launch so buffs already stored in DataCtrl keep ticking; with empty
        // sliders they reset power to 1 and end at once.
        StartCoroutine("TapBuffing");
        StartCoroutine("AutoBuffing");
    }
    


    public void TapPowerx10()
    {
        // Requiring power 1 blocks a purchase while any tap buff is active, so x10 and x100 never
        // stack.
        if (DataCtrl.dataCtrl.gem >= 30 && DataCtrl.dataCtrl.tapGemfPower == 1)
        {
            DataCtrl.dataCtrl.gem -= 30;

            DataCtrl.dataCtrl.tapBuffKind = 1;
            DataCtrl.dataCtrl.tapBuff10SliderAmount = 1f;
            // Stopping first by name ensures only one tick chain runs; a second chain would drain
            // the slider twice as fast.
            StopCoroutine("TapBuffing");
            StartCoroutine("TapBuffing");

            AudioManager.audioManager.EffectRefineSuccessPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    public void TapPowerx100()
    {
        if (DataCtrl.dataCtrl.gem >= 100 && DataCtrl.dataCtrl.tapGemfPower == 1)
        {
            DataCtrl.dataCtrl.gem -= 100;

            DataCtrl.dataCtrl.tapBuffKind = 2;
            DataCtrl.dataCtrl.tapBuff100SliderAmount = 1f;
            StopCoroutine("TapBuffing");
            StartCoroutine("TapBuffing");

            AudioManager.audioManager.EffectRefineSuccessPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    private IEnumerator TapBuffing()
    {

        // The check passes while either slider is above 0, but the switch only drains the one that
        // matches tapBuffKind.
        if (DataCtrl.dataCtrl.tapBuff10SliderAmount > 0f || DataCtrl.dataCtrl.tapBuff100SliderAmount > 0f)
        {
            switch (DataCtrl.dataCtrl.tapBuffKind)
            {
                case 1:
                    DataCtrl.dataCtrl.tapGemfPower = 10;
                    // 1 / 0.007 is about 143 ticks of 0.1 s, so a buff lasts roughly 14.3 s. The
                    // last tick leaves the slider near -0.001, which the check above treats as
                    // spent.
                    DataCtrl.dataCtrl.tapBuff10SliderAmount -= 0.007f;
                    break;

                case 2:
                    DataCtrl.dataCtrl.tapGemfPower = 100;
                    DataCtrl.dataCtrl.tapBuff100SliderAmount -= 0.007f;
                    break;
            }

            yield return new WaitForSeconds(0.1f);
            // The coroutine restarts itself instead of looping, so each tick starts a fresh
            // instance and the current one then ends.
            StartCoroutine("TapBuffing");
        }
        else
        {
            DataCtrl.dataCtrl.tapBuffKind = 0;
            // Power goes back to 1, which lets the next tap-buff purchase pass its check.
            DataCtrl.dataCtrl.tapGemfPower = 1;
            StopCoroutine("TapBuffing");
        }
    }



    public void AutoPowerx10()
    {
        // This is the auto counterpart of TapPowerx10: it costs 30 gems and needs autoGemPower to
        // be 1, meaning no auto buff is active.
        if (DataCtrl.dataCtrl.gem >= 30 && DataCtrl.dataCtrl.autoGemPower == 1)
        {
            DataCtrl.dataCtrl.gem -= 30;

            DataCtrl.dataCtrl.autoBuffKind = 1;
            DataCtrl.dataCtrl.autoBuff10SliderAmount = 1f;
            StopCoroutine("AutoBuffing");
            StartCoroutine("AutoBuffing");

            AudioManager.audioManager.EffectRefineSuccessPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    public void AutoPowerx100()
    {
        if (DataCtrl.dataCtrl.gem >= 100 && DataCtrl.dataCtrl.autoGemPower == 1)
        {
            DataCtrl.dataCtrl.gem -= 100;

            DataCtrl.dataCtrl.autoBuffKind = 2;
            DataCtrl.dataCtrl.autoBuff100SliderAmount = 1f;
            StopCoroutine("AutoBuffing");
            StartCoroutine("AutoBuffing");

            AudioManager.audioManager.EffectRefineSuccessPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }



    private IEnumerator AutoBuffing()
    {

        // This follows the same tick rules as TapBuffing, but applies them to the auto sliders and
        // autoGemPower.
        if (DataCtrl.dataCtrl.autoBuff10SliderAmount > 0f || DataCtrl.dataCtrl.autoBuff100SliderAmount > 0f)
        {
            switch (DataCtrl.dataCtrl.autoBuffKind)
            {
                case 1:
                    DataCtrl.dataCtrl.autoGemPower = 10;
                    DataCtrl.dataCtrl.autoBuff10SliderAmount -= 0.007f;
                    break;

                case 2:
                    DataCtrl.dataCtrl.autoGemPower = 100;
                    DataCtrl.dataCtrl.autoBuff100SliderAmount -= 0.007f;
                    break;
            }

            yield return new WaitForSeconds(0.1f);
            StartCoroutine("AutoBuffing");
        }
        else
        {
            DataCtrl.dataCtrl.autoBuffKind = 0;
            DataCtrl.dataCtrl.autoGemPower = 1;
            StopCoroutine("AutoBuffing");
        }
    }



    private void UpdateBuffCoolTimeImgae()
    {
        // The fill amount shows the remaining buff time, from 1 when full to 0 when spent.
        TapBuff10CoolTimeImage.GetComponent<Image>().fillAmount = DataCtrl.dataCtrl.tapBuff10SliderAmount;
        TapBuff100CoolTimeImage.GetComponent<Image>().fillAmount = DataCtrl.dataCtrl.tapBuff100SliderAmount;
        AutoBuff10CoolTimeImage.GetComponent<Image>().fillAmount = DataCtrl.dataCtrl.autoBuff10SliderAmount;
        AutoBuff100CoolTimeImage.GetComponent<Image>().fillAmount = DataCtrl.dataCtrl.autoBuff100SliderAmount;
    }

    private void UpdateLanguageText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1) // 한국어
        {
            // Only the x10 button labels are localized here, and both show the price of 30.
            Tabx10Text.text = "탭당 10배\n     30";
            Goldx10Text.text = "초당 10배\n     30";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2) // 영어
        {
            Tabx10Text.text = "Tab x10\n     30";
            Goldx10Text.text = "Gold x10\n     30";
        }
    }
    // Update is called once per frame
    void Update()
    {
        UpdateBuffCoolTimeImgae();
        UpdateLanguageText();
    }
}
