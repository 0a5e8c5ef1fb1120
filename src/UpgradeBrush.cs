/*
 * Handles brush reinforcement paid for with gems: each attempt costs 10 gems and rolls against a
 * success chance that DataCtrl keeps on a scale of 1000. A success lowers that chance in steps,
 * raises the tap multiplier reinforceBuff by an increment that depends on the chance tier, and
 * advances brushLv, with message and sound feedback; a failure only gives feedback. Start sets the
 * increment from the current chance, and Update redraws the labels, button colours and brush
 * thumbnail every frame from the shared data.
 */
using UnityEngine;
using UnityEngine.UI;

public class UpgradeBrush : MonoBehaviour
{
    public Text BrushLvText;
    public Text InfoText;
    public Text BtnText;
    public Text Btn10Text;

    public GameObject BrushImage;
    /// <summary>
    /// Last roll, from 1 to 1000 inclusive.
    /// </summary>
    private int reinforceNum;

    private void Start()
    {
        // Chooses reinforcePlusNum with the same chance tiers as SuccessReinforce, so the
        // increment shown by UpdateText is set before the first attempt; for example, a chance of
        // 250 gives 0.5.
        if (DataCtrl.dataCtrl.brushLv <= 100)
        {
            if (DataCtrl.dataCtrl.reinforceProbability > 500)
            {
                DataCtrl.dataCtrl.reinforcePlusNum = 0.2f;
            }
            else if (DataCtrl.dataCtrl.reinforceProbability > 300)
            {
                DataCtrl.dataCtrl.reinforcePlusNum = 0.2f;
            }
            else if (DataCtrl.dataCtrl.reinforceProbability > 100)
            {
                DataCtrl.dataCtrl.reinforcePlusNum = 0.5f;
            }
            else if (DataCtrl.dataCtrl.reinforceProbability > 10)
            {
                DataCtrl.dataCtrl.reinforcePlusNum = 1f;
            }
            else if (DataCtrl.dataCtrl.reinforceProbability <= 10)
            {
                DataCtrl.dataCtrl.reinforcePlusNum = 2f;
            }
        }
        else
        {
            DataCtrl.dataCtrl.reinforcePlusNum += 1f;
        }
    }


    public void ReinforceBrushBtn()
    {
        // The loop runs once: each press spends 10 gems on a single roll, or plays the refusal
        // sound when gems are short or the level is already 100.
        for (int i = 0; i < 1; i++)
        {
            if (DataCtrl.dataCtrl.gem >= 10 && DataCtrl.dataCtrl.brushLv < 100)
            {
                DataCtrl.dataCtrl.gem -= 10;
                reinforceNum = Random.Range(1, 1001);

                // The chance is per mille: a stored 600 succeeds on rolls 1 to 600, which is 60%.
                if (reinforceNum <= DataCtrl.dataCtrl.reinforceProbability)
                {
                    //강화 성공
                    SuccessReinforce();
                }
                else
                {
                    //강화실패
                    FailReinforce();
                }
            }
            else
            {
                AudioManager.audioManager.btnNoEffectPlay();
            }

        }
    }

    public void ReinforceBrush10Btn()
    {
        // Entry needs 100 gems and a level below 100. Each of the ten rolls then re-checks both,
        // so once level 100 is reached partway through a batch, no further rolls are paid for and
        // the remaining gems are kept.
        if (DataCtrl.dataCtrl.gem >= 100 && DataCtrl.dataCtrl.brushLv < 100)
        {
            for (int i = 0; i < 10; i++)
            {
                if (DataCtrl.dataCtrl.gem >= 10 && DataCtrl.dataCtrl.brushLv < 100)
                {
                    DataCtrl.dataCtrl.gem -= 10;
                    reinforceNum = Random.Range(1, 1001);
                    if (reinforceNum <= DataCtrl.dataCtrl.reinforceProbability)
                    {
                        //강화 성공
                        SuccessReinforce();
                    }
                    else
                    {
                        //강화실패
                        FailReinforce();
                    }
                }
            }
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    private void SuccessReinforce()
    {
        // The tier is read before the chance is lowered. At 510 the chance drops by 20 to 490 and
        // the buff gains 0.2; at 120 it drops by 10 to 110 and the buff gains 0.5; at 10 or below
        // the chance stays put and each success adds 2.
        if (DataCtrl.dataCtrl.brushLv <= 100)
        {
            if (DataCtrl.dataCtrl.reinforceProbability > 500)
            {
                DataCtrl.dataCtrl.reinforceProbability -= 20;
                DataCtrl.dataCtrl.reinforcePlusNum = 0.2f;
            }
            else if (DataCtrl.dataCtrl.reinforceProbability > 300)
            {
                DataCtrl.dataCtrl.reinforceProbability -= 10;
                DataCtrl.dataCtrl.reinforcePlusNum = 0.2f;
            }
            else if (DataCtrl.dataCtrl.reinforceProbability > 100)
            {
                DataCtrl.dataCtrl.reinforceProbability -= 10;
                DataCtrl.dataCtrl.reinforcePlusNum = 0.5f;
            }
            else if (DataCtrl.dataCtrl.reinforceProbability > 10)
            {
                DataCtrl.dataCtrl.reinforceProbability -= 10;
                DataCtrl.dataCtrl.reinforcePlusNum = 1f;
            }
            else if (DataCtrl.dataCtrl.reinforceProbability <= 10)
            {
                DataCtrl.dataCtrl.reinforcePlusNum = 2f;
            }
        }
        else
        {
            DataCtrl.dataCtrl.reinforcePlusNum += 1f;
            Debug.Log(DataCtrl.dataCtrl.reinforcePlusNum);
        }
        // reinforceBuff is one of the factors multiplied into every tap's damage and gold in
        // UpgradeAuto.AutoScreenClick.
        DataCtrl.dataCtrl.reinforceBuff += DataCtrl.dataCtrl.reinforcePlusNum;
        DataCtrl.dataCtrl.brushLv++;
        MessageManager.messaggeManager.MessageSuccessRefine();
        AudioManager.audioManager.EffectRefineSuccessPlay();
    }

    /// <summary>
    /// A failed attempt keeps the gems already deducted by the caller and changes neither the level
    /// nor the chance.
    /// </summary>
    private void FailReinforce()
    {
        MessageManager.messaggeManager.MessageFailRefine();
        AudioManager.audioManager.EffectRefineFailPlay();
    }

    private void UpdateBrushSprite()
    {
        
        // One thumbnail per band of ten levels: levels 0 to 9 load Thumnail_Brush01, level 37
        // loads Thumnail_Brush04, and level 90 or above loads Thumnail_Brush10.
        if(DataCtrl.dataCtrl.brushLv < 10)
        {
            BrushImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("Thumnail_Brush01");
        }
        else if (DataCtrl.dataCtrl.brushLv < 20)
        {
            BrushImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("Thumnail_Brush02");
        }
        else if (DataCtrl.dataCtrl.brushLv < 30)
        {
            BrushImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("Thumnail_Brush03");
        }
        else if (DataCtrl.dataCtrl.brushLv < 40)
        {
            BrushImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("Thumnail_Brush04");
        }
        else if (DataCtrl.dataCtrl.brushLv < 50)
        {
            BrushImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("Thumnail_Brush05");
        }
        else if (DataCtrl.dataCtrl.brushLv < 60)
        {
            BrushImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("Thumnail_Brush06");
        }
        else if (DataCtrl.dataCtrl.brushLv < 70)
        {
            BrushImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("Thumnail_Brush07");
        }
        else if (DataCtrl.dataCtrl.brushLv < 80)
        {
            BrushImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("Thumnail_Brush08");
        }
        else if (DataCtrl.dataCtrl.brushLv < 90)
        {
            BrushImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("Thumnail_Brush09");
        }
        else
        {
            BrushImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("Thumnail_Brush10");
        }
    }



    private void UpdateText()
    {
        // LanguageSetting 1 selects the Korean strings and 2 the English ones; any other value
        // leaves the labels as they were.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            if (DataCtrl.dataCtrl.brushLv < 100)
            {

                BrushLvText.text = "붓 레벨 " + DataCtrl.dataCtrl.brushLv;
                // The per-mille chance is scaled by 0.1 for display, so 600 shows as 60%, and the
                // preview adds reinforcePlusNum to the current buff.
                InfoText.text = "강화 성공 확률 : " + (DataCtrl.dataCtrl.reinforceProbability * 0.1f) + "%" + "\n" + "(강화 성공시 탭당 x" + DataCtrl.dataCtrl.reinforceBuff.ToString("0.0") + " -> x"
                + (DataCtrl.dataCtrl.reinforceBuff + DataCtrl.dataCtrl.reinforcePlusNum).ToString("0.0") + ")";
            }
            else
            {
                BrushLvText.text = "강화레벨 " + DataCtrl.dataCtrl.brushLv;
                InfoText.text = "최대강화 달성!" + "\n" + "(탭당 x" + DataCtrl.dataCtrl.reinforceBuff.ToString("0.0") +")";
            }
        }

        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            if (DataCtrl.dataCtrl.brushLv < 100)
            {
                BrushLvText.text = "Brush Level " + DataCtrl.dataCtrl.brushLv;
                InfoText.text = "Probability of Reinforce : " + (DataCtrl.dataCtrl.reinforceProbability * 0.1f) + "%"
                    + "\n" + "(x" + DataCtrl.dataCtrl.reinforceBuff.ToString("0.0") + " -> x" + (DataCtrl.dataCtrl.reinforceBuff + DataCtrl.dataCtrl.reinforcePlusNum).ToString("0.0")
                    + " per tab when reinforced)";
            }
            else
            {
                BrushLvText.text = "Brush Level " + DataCtrl.dataCtrl.brushLv;
                InfoText.text = "Maximum Reinforcement" + "\n" + "(x" + DataCtrl.dataCtrl.reinforceBuff.ToString("0.0") + " per tab)";
            }
        }

        // Button text turns red when the gems cannot cover one attempt (10) or a ten-attempt batch
        // (100), matching the checks in the button handlers.
        if (DataCtrl.dataCtrl.gem >= 10)
        {
            BtnText.GetComponent<Text>().color = Color.black;
        }
        else
        {
            BtnText.GetComponent<Text>().color = Color.red;
        }

        if (DataCtrl.dataCtrl.gem >= 100)
        {
            Btn10Text.GetComponent<Text>().color = Color.black;
        }
        else
        {
            Btn10Text.GetComponent<Text>().color = Color.red;
        }
    }

    private void UpdateLanguageText()
    {
        // Button captions are rewritten only while the brush panel is open.
        if (PanelOnOffManager.panelOnOffManaer.BrushPanel.activeSelf == true)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                BtnText.text = "강화하기" + "\n    x10";
                Btn10Text.text = "연속10회 강화하기" + "\n    x100";
            }
            else if (DataCtrl.dataCtrl.LanguageSetting == 2)
            {
                BtnText.text = "Reinforce" + "\n    x10";
                Btn10Text.text = "Reinforce 10 times" + "\n    x100";
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        // All three refreshes run every frame, so labels, colours and the sprite follow changes
        // made by other scripts without any notification.
        UpdateText();
        UpdateBrushSprite();
        UpdateLanguageText();
    }
}
