/*
 * Runs the in-game shop: button handlers charge a running payment total and grant package tiers,
 * auto touch, gems, or gold equal to the current per-second rate (petBuff times furnitureBuff)
 * times a fixed number of hours. Gem and gold purchases leave their result in purchaseKind,
 * RewardKind and purchaseGold, then call ShopResultPanelOn. ShopResultPanelOn reads those fields
 * to build a localized result message, and for gold it formats the amount through GoldSumCalc.
 * Every frame, Update rewrites the payment total, the per-pack gold previews, the package button
 * labels and the localized panel texts from the current DataCtrl state. Nothing is cached between
 * frames.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Only Awake, the public Purchase* handlers and ShopResultPanelOff change anything. The private
/// Update* helpers are pure redraws, so any display text edited in the Inspector is overwritten on
/// the next frame.
/// </summary>
public class ShopManager : MonoBehaviour
{
    /// <summary>
    /// Singleton handle that other scripts use to reach the shop. It is set in Awake, so it is null
    /// for any code that reads it before this component has awoken. If several instances exist, it
    /// points to whichever one awoke last.
    /// </summary>
    public static ShopManager shopManager;

    /// <summary>
    /// Shows the running payment total. UpdatePaySumText refreshes it every frame in Korean won
    /// formatting, whatever the language setting is.
    /// </summary>
    public Text PaySumText;
    /// <summary>
    /// One preview label per gold pack, in button order. UpdateGoldSumText fills them with 1, 7,
    /// 15, 50, 100 and 250 hours of the current per-second gold rate.
    /// </summary>
    public Text Gold1hInfoText, Gold5hInfoText, Gold10hInfoText, Gold30hInfoText, Gold50hInfoText, Gold100hInfoText;
    // 패키지
    public Text Set01Text, Set02Text, Set03Text, AutoTouchText;
    // 결과
    public GameObject ShopResultPanel;
    /// <summary>
    /// Body of the purchase result popup. ShopResultPanelOn chooses its text from purchaseKind and
    /// RewardKind.
    /// </summary>
    public Text ShopResultText;
    /// <summary>
    /// Gold granted by the most recent gold purchase, stored so that GoldSumCalc can format it
    /// after the grant. It is overwritten by every gold purchase and left untouched by gem
    /// purchases.
    /// </summary>
    public double purchaseGold;
    /// <summary>
    /// Formatted form of purchaseGold, written by GoldSumCalc and read straight back by
    /// ShopResultPanelOn. It is stale until GoldSumCalc runs for the current purchase.
    /// </summary>
    string purchaseGoldText;
    /// <summary>
    /// Which result message family to show: 1 means gems and 2 means gold. It starts at 0, and with
    /// 0 ShopResultPanelOn shows the panel without changing ShopResultText.
    /// </summary>
    int purchaseKind = 0;
    /// <summary>
    /// Index 1 to 6 of the pack just bought, used by ShopResultPanelOn's switch to pick the amount
    /// or hour count in the message. The gem-to-gold purchases reuse indexes 1, 3 and 6 so that the
    /// messages read 1, 15 and 250 hours.
    /// </summary>
    int RewardKind;

    // 언어설정 표시
    public Text ShopName01Text, Set01InfoText, Set02InfoText, Set03InfoText, AutoInfoText;
    /// <summary>
    /// Header, per-pack description and button labels for the gold shop panel. UpdateLanguageText
    /// writes them only while that panel is active.
    /// </summary>
    public Text ShopName02Text, Gold01InfoText, Gold02InfoText, Gold03InfoText, Gold04InfoText, Gold05InfoText, Gold06InfoText;
    public Text GoldBtn01Text, GoldBtn02Text, GoldBtn03Text, GoldBtn04Text, GoldBtn05Text, GoldBtn06Text;
    /// <summary>
    /// Same role as the gold shop labels, for the gem shop panel. The descriptions show base amount
    /// plus bonus, and the sum matches what the PurchaseGem methods add.
    /// </summary>
    public Text ShopName03Text, Gem01InfoText, Gem02InfoText, Gem03InfoText, Gem04InfoText, Gem05InfoText, Gem06InfoText;
    public Text GemBtn01Text, GemBtn02Text, GemBtn03Text, GemBtn04Text, GemBtn05Text, GemBtn06Text;
    /// <summary>
    /// Notice line under each of the three shop panels. Each is set in the current language only
    /// while its panel is active.
    /// </summary>
    public Text WarningTextPackage, WarningTextGold, WarningTextGem;
    /// <summary>
    /// Confirm button label on the result popup, set in the same pass that fills ShopResultText.
    /// </summary>
    public Text OkBtnText;

    /// <summary>
    /// Registers the static instance before any Start or Update runs, so scripts that look up
    /// ShopManager.shopManager in their own Start find it.
    /// </summary>
    private void Awake()
    {
        shopManager = this;
    }

    /// <summary>
    /// Package tier 1. It applies only when no package is owned yet. Tiers are stored as
    /// packageItemKind 0 to 3, and only upgrades are sold.
    /// </summary>
    public void PurchaseSet01()  // 결제처리하기
    {
        // Any existing tier, including tier 1 itself or a higher tier, blocks this purchase and
        // plays the refusal sound instead of charging.
        if (DataCtrl.dataCtrl.packageItemKind == 0)
        {
            DataCtrl.dataCtrl.pay += 11000;
            DataCtrl.dataCtrl.packageItemKind = 1;
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
        // Runs in both branches, so the package image is refreshed even when the purchase was
        // refused.
        ClickScreen.clickScreen.UpdatePackageImage();
    }

    /// <summary>
    /// Package tier 2. It is priced as an upgrade: a player who already owns tier 1 pays only the
    /// difference between the tier prices.
    /// </summary>
    public void PurchaseSet02()  // 결제처리하기
    {
        // From no package, the full tier-2 price is added to pay and the tier jumps straight to 2.
        if (DataCtrl.dataCtrl.packageItemKind == 0)
        {
            DataCtrl.dataCtrl.pay += 33000;
            DataCtrl.dataCtrl.packageItemKind = 2;
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }
        else if (DataCtrl.dataCtrl.packageItemKind == 1)
        {
            // Owner of tier 1: 33,000 minus the 11,000 already paid gives 22,000.
            // UpdatePackageBtnText shows the same 22,000 on the button for packageItemKind 1.
            DataCtrl.dataCtrl.pay += 22000;
            DataCtrl.dataCtrl.packageItemKind = 2;
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
        // The image refresh follows every outcome, so the picture reflects packageItemKind after
        // this handler whether or not it changed.
        ClickScreen.clickScreen.UpdatePackageImage();
    }

    /// <summary>
    /// Package tier 3. The charge is 55,000 minus the price of whichever lower tier is already
    /// owned.
    /// </summary>
    public void PurchaseSet03()  // 결제처리하기
    {
        if (DataCtrl.dataCtrl.packageItemKind == 0)
        {
            // No package: the full 55,000 is charged.
            DataCtrl.dataCtrl.pay += 55000;
            DataCtrl.dataCtrl.packageItemKind = 3;
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }
        else if (DataCtrl.dataCtrl.packageItemKind == 1)
        {
            // Owner of tier 1: 55,000 minus 11,000 gives 44,000, which matches the button label
            // for packageItemKind 1.
            DataCtrl.dataCtrl.pay += 44000;
            DataCtrl.dataCtrl.packageItemKind = 3;
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }
        else if (DataCtrl.dataCtrl.packageItemKind == 2)
        {
            // Owner of tier 2: 55,000 minus 33,000 gives 22,000.
            DataCtrl.dataCtrl.pay += 22000;
            DataCtrl.dataCtrl.packageItemKind = 3;
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }
        else
        {
            // Reached only when packageItemKind is 3 or any other value not handled above. The
            // refusal sound plays and pay is unchanged.
            AudioManager.audioManager.btnNoEffectPlay();
        }
        ClickScreen.clickScreen.UpdatePackageImage();
    }

    /// <summary>
    /// One-time auto touch unlock. It is independent of the package tiers and tracked by autoTouch
    /// being 0 or 1.
    /// </summary>
    public void PurchaseAutoTouch()  // 결제처리하기
    {
        // Only the not-yet-bought state sells. Once autoTouch is 1 every further press plays the
        // refusal sound, and nothing else changes.
        if (DataCtrl.dataCtrl.autoTouch == 0)
        {
            DataCtrl.dataCtrl.pay += 5500;
            DataCtrl.dataCtrl.autoTouch = 1;
            // Coroutines named by string run on UpgradeAuto's own MonoBehaviour. StopCoroutine
            // with a string only stops coroutines that were started with the same string. The stop
            // comes before the start, so the two named routines do not run together after this
            // purchase.
            UpgradeAuto.upgradeAuto.StopCoroutine("AutoPicture");
            UpgradeAuto.upgradeAuto.StartCoroutine("AutoTouchItem");
            // Makes the auto touch toggle visible and presets its state and label to ON, so the UI
            // matches the coroutine that was just started.
            UpgradeAuto.upgradeAuto.AutoTouchBtn.SetActive(true);
            UpgradeAuto.upgradeAuto.isAutoTouch = true;
            UpgradeAuto.upgradeAuto.autoTouchBtnText.text = "ON";
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Rewrites the four package button labels to show either the remaining upgrade price or a
    /// purchased marker, based on packageItemKind and autoTouch. It does nothing while the package
    /// panel is hidden.
    /// </summary>
    private void UpdatePackageBtnText()  // 구매버튼 텍스트 변경
    {
        // Gating on the panel's activeSelf avoids writing to labels the player cannot see. The
        // labels are brought up to date on the first frame the panel is shown.
        if (PanelOnOffManager.panelOnOffManaer.ShopPackagePanel.activeSelf)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                // Each case lists the price still owed per set. For example, packageItemKind 1
                // shows set 1 purchased and sets 2 and 3 at their upgrade prices of 22,000 and
                // 44,000, which match the amounts PurchaseSet02 and PurchaseSet03 add to pay. A
                // value outside 0 to 3 matches no case and leaves the labels as they were.
                switch (DataCtrl.dataCtrl.packageItemKind)
                {
                    case 0:
                        Set01Text.text = "11,000" + "원";
                        Set02Text.text = "33,000" + "원";
                        Set03Text.text = "55,000" + "원";
                        break;
                    case 1:
                        Set01Text.text = "구매완료";
                        Set02Text.text = "22,000" + "원";
                        Set03Text.text = "44,000" + "원";
                        break;
                    case 2:
                        Set01Text.text = "구매완료";
                        Set02Text.text = "구매완료";
                        Set03Text.text = "22,000" + "원";
                        break;
                    case 3:
                        Set01Text.text = "구매완료";
                        Set02Text.text = "구매완료";
                        Set03Text.text = "구매완료";
                        break;
                }
                // An autoTouch value other than 0 or 1 matches neither branch and leaves the label
                // unchanged.
                if (DataCtrl.dataCtrl.autoTouch == 0)
                {
                    AutoTouchText.text = "5,500" + "원";
                }
                else if (DataCtrl.dataCtrl.autoTouch == 1)
                {
                    AutoTouchText.text = "구매완료";
                }
            }

            else if (DataCtrl.dataCtrl.LanguageSetting == 2)
            {
                // English labels follow the same tier layout in dollars. These strings are display
                // text only: the Purchase handlers always add won amounts to pay regardless of
                // language.
                switch (DataCtrl.dataCtrl.packageItemKind)
                {
                    case 0:
                        Set01Text.text = "$8.99";
                        Set02Text.text = "$26.99";
                        Set03Text.text = "$43.99";
                        break;
                    case 1:
                        Set01Text.text = "Purchased";
                        Set02Text.text = "$17.99";
                        Set03Text.text = "$35.99";
                        break;
                    case 2:
                        Set01Text.text = "Purchased";
                        Set02Text.text = "Purchased";
                        Set03Text.text = "$17.99";
                        break;
                    case 3:
                        Set01Text.text = "Purchased";
                        Set02Text.text = "Purchased";
                        Set03Text.text = "Purchased";
                        break;
                }
                // Mirrors the Korean auto touch label, with a dollar price or the English
                // purchased marker.
                if (DataCtrl.dataCtrl.autoTouch == 0)
                {
                    AutoTouchText.text = "$4.49";
                }
                else if (DataCtrl.dataCtrl.autoTouch == 1)
                {
                    AutoTouchText.text = "Purchased";
                }
            }
        }
    }

    /// <summary>
    /// Gem pack 1. It adds the won price to pay and the gems to the balance with no precondition,
    /// then records purchaseKind 1 and RewardKind 1 for the result popup.
    /// </summary>
    public void PurchaseGem100()
    {
        DataCtrl.dataCtrl.pay += 1100;
        // 100 gems with no bonus. ShopResultPanelOn case 1 announces the same count, so the two
        // must change together.
        DataCtrl.dataCtrl.gem += 100;
        purchaseKind = 1;
        RewardKind = 1;
        // Fires the gem icon's "GemAni_t" trigger. The Animator is fetched on each call, so the
        // GemImage object must carry one.
        ClickScreen.clickScreen.GemImage.GetComponent<Animator>().SetTrigger("GemAni_t");
        AudioManager.audioManager.btnPurchaseEffectPlay();
        // Called last, after gems, purchaseKind and RewardKind are set, because the popup builds
        // its text from those fields.
        ShopResultPanelOn();
    }
    /// <summary>
    /// Gem pack 2: 500 plus a bonus of 10, so 510 gems for 5,500 won.
    /// </summary>
    public void PurchaseGem500()
    {
        DataCtrl.dataCtrl.pay += 5500;
        DataCtrl.dataCtrl.gem += 510;
        purchaseKind = 1;
        RewardKind = 2;
        ClickScreen.clickScreen.GemImage.GetComponent<Animator>().SetTrigger("GemAni_t");
        AudioManager.audioManager.btnPurchaseEffectPlay();
        ShopResultPanelOn();
    }
    /// <summary>
    /// Gem pack 3: 1,000 plus a bonus of 50, so 1,050 gems for 11,000 won.
    /// </summary>
    public void PurchaseGem1000()
    {
        DataCtrl.dataCtrl.pay += 11000;
        DataCtrl.dataCtrl.gem += 1050;
        purchaseKind = 1;
        RewardKind = 3;
        ClickScreen.clickScreen.GemImage.GetComponent<Animator>().SetTrigger("GemAni_t");
        AudioManager.audioManager.btnPurchaseEffectPlay();
        ShopResultPanelOn();
    }
    /// <summary>
    /// Gem pack 4: 3,000 plus a bonus of 200, so 3,200 gems for 33,000 won.
    /// </summary>
    public void PurchaseGem3000()
    {
        DataCtrl.dataCtrl.pay += 33000;
        DataCtrl.dataCtrl.gem += 3200;
        purchaseKind = 1;
        RewardKind = 4;
        ClickScreen.clickScreen.GemImage.GetComponent<Animator>().SetTrigger("GemAni_t");
        AudioManager.audioManager.btnPurchaseEffectPlay();
        ShopResultPanelOn();
    }
    /// <summary>
    /// Gem pack 5: 5,000 plus a bonus of 500, so 5,500 gems for 55,000 won.
    /// </summary>
    public void PurchaseGem5000()
    {
        DataCtrl.dataCtrl.pay += 55000;
        DataCtrl.dataCtrl.gem += 5500;
        purchaseKind = 1;
        RewardKind = 5;
        ClickScreen.clickScreen.GemImage.GetComponent<Animator>().SetTrigger("GemAni_t");
        AudioManager.audioManager.btnPurchaseEffectPlay();
        ShopResultPanelOn();
    }
    /// <summary>
    /// Gem pack 6: 10,000 plus a bonus of 2,000, so 12,000 gems for 110,000 won. RewardKind 6
    /// selects the 12,000 message.
    /// </summary>
    public void PurchaseGem10000()
    {
        DataCtrl.dataCtrl.pay += 110000;
        DataCtrl.dataCtrl.gem += 12000;
        purchaseKind = 1;
        RewardKind = 6;
        ClickScreen.clickScreen.GemImage.GetComponent<Animator>().SetTrigger("GemAni_t");
        AudioManager.audioManager.btnPurchaseEffectPlay();
        ShopResultPanelOn();
    }

    /// <summary>
    /// Spends 10 gems for one hour of the current per-second gold rate. Unlike the won purchases,
    /// it checks the balance first and does not touch pay.
    /// </summary>
    public void PurchaseGemToGold1h()
    {
        // A balance of exactly 10 passes. Below that the method only plays the refusal sound, and
        // the popup fields keep their previous values.
        if (DataCtrl.dataCtrl.gem >= 10)
        {
            DataCtrl.dataCtrl.gem -= 10;
            // One hour is the per-second rate times 3,600 seconds. For example, petBuff 2 and
            // furnitureBuff 5 give a rate of 10 and 36,000 gold.
            DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60);  // 1시간치
            // The same product is stored separately for the popup. The buffs do not change between
            // these two lines, so purchaseGold equals the amount just added.
            purchaseGold = DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60);
            // purchaseKind 2 routes the popup to the gold messages, and RewardKind 1 makes it read
            // one hour.
            purchaseKind = 2;
            RewardKind = 1;
            ClickScreen.clickScreen.GoldImage.GetComponent<Animator>().SetTrigger("GoldAni_t");
            AudioManager.audioManager.EffectCoinManyPlay();
            // Opens the popup only on success. GoldSumCalc runs inside it to format purchaseGold.
            ShopResultPanelOn();
        }
        else
        {
            // Insufficient gems: no state changes, so the popup does not open.
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// 100 gems buy 15 hours of gold, the same amount as the 10-hour won pack including its bonus.
    /// </summary>
    public void PurchaseGemToGold10h()
    {
        if (DataCtrl.dataCtrl.gem >= 100)
        {
            DataCtrl.dataCtrl.gem -= 100;
            // The rate times 3,600 times 15. For example, a rate of 10 gives 540,000 gold.
            DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60) * 15;  // 15시간치
            purchaseGold = DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60) * 15;
            purchaseKind = 2;
            // RewardKind 3 is reused so that the popup announces 15 hours.
            RewardKind = 3;
            ClickScreen.clickScreen.GoldImage.GetComponent<Animator>().SetTrigger("GoldAni_t");
            AudioManager.audioManager.EffectCoinManyPlay();
            ShopResultPanelOn();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// 1,000 gems buy 250 hours of gold, the same amount as the largest won pack.
    /// </summary>
    public void PurchaseGemToGold100h()
    {
        if (DataCtrl.dataCtrl.gem >= 1000)
        {
            DataCtrl.dataCtrl.gem -= 1000;
            // The rate times 3,600 times 250. For example, a rate of 10 gives 9,000,000 gold.
            DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60) * 250;  // 250시간치
            purchaseGold = DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60) * 250;
            purchaseKind = 2;
            // RewardKind 6 selects the 250-hour message.
            RewardKind = 6;
            ClickScreen.clickScreen.GoldImage.GetComponent<Animator>().SetTrigger("GoldAni_t");
            AudioManager.audioManager.EffectCoinManyPlay();
            ShopResultPanelOn();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Won gold pack 1: 1,100 won for one hour of the current rate. There is no precondition, so
    /// every press charges and grants.
    /// </summary>
    public void PurchaseGold1h()
    {
        // pay only accumulates and is never checked here. UpdatePaySumText shows the new total on
        // the next frame.
        DataCtrl.dataCtrl.pay += 1100;
        // The grant uses the buffs as they are at the moment of purchase. A later change to the
        // buffs does not alter gold already granted.
        DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60);  // 1시간치
        purchaseGold = DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60);
        purchaseKind = 2;
        RewardKind = 1;
        ClickScreen.clickScreen.GoldImage.GetComponent<Animator>().SetTrigger("GoldAni_t");
        AudioManager.audioManager.EffectCoinManyPlay();
        ShopResultPanelOn();
    }
    /// <summary>
    /// Labelled 5 hours plus a 2-hour bonus, which is why the multiplier is 7.
    /// </summary>
    public void PurchaseGold5h()
    {
        DataCtrl.dataCtrl.pay += 5500;
        // The rate times 3,600 times 7. For example, a rate of 10 gives 252,000 gold.
        DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60) * 7;  // 7시간치
        purchaseGold = DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60) * 7;
        purchaseKind = 2;
        RewardKind = 2;
        ClickScreen.clickScreen.GoldImage.GetComponent<Animator>().SetTrigger("GoldAni_t");
        AudioManager.audioManager.EffectCoinManyPlay();
        ShopResultPanelOn();
    }
    /// <summary>
    /// 10 hours plus a 5-hour bonus gives a multiplier of 15, the same grant as
    /// PurchaseGemToGold10h.
    /// </summary>
    public void PurchaseGold10h()
    {
        DataCtrl.dataCtrl.pay += 11000;
        DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60) * 15;  // 15시간치
        purchaseGold = DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60) * 15;
        purchaseKind = 2;
        RewardKind = 3;
        ClickScreen.clickScreen.GoldImage.GetComponent<Animator>().SetTrigger("GoldAni_t");
        AudioManager.audioManager.EffectCoinManyPlay();
        ShopResultPanelOn();
    }
    /// <summary>
    /// 30 hours plus a 20-hour bonus gives a multiplier of 50. RewardKind 4 selects the 50-hour
    /// message.
    /// </summary>
    public void PurchaseGold30h()
    {
        DataCtrl.dataCtrl.pay += 33000;
        DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60) * 50;  // 50시간치
        purchaseGold = DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60) * 50;
        purchaseKind = 2;
        RewardKind = 4;
        ClickScreen.clickScreen.GoldImage.GetComponent<Animator>().SetTrigger("GoldAni_t");
        AudioManager.audioManager.EffectCoinManyPlay();
        ShopResultPanelOn();
    }
    /// <summary>
    /// 50 hours plus a 50-hour bonus gives a multiplier of 100. RewardKind 5 selects the 100-hour
    /// message.
    /// </summary>
    public void PurchaseGold50h()
    {
        DataCtrl.dataCtrl.pay += 55000;
        DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60) * 100;  // 100시간치
        purchaseGold = DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60) * 100;
        purchaseKind = 2;
        RewardKind = 5;
        ClickScreen.clickScreen.GoldImage.GetComponent<Animator>().SetTrigger("GoldAni_t");
        AudioManager.audioManager.EffectCoinManyPlay();
        ShopResultPanelOn();
    }
    /// <summary>
    /// 100 hours plus a 150-hour bonus gives a multiplier of 250, the same grant as
    /// PurchaseGemToGold100h.
    /// </summary>
    public void PurchaseGold100h()
    {
        DataCtrl.dataCtrl.pay += 110000;
        DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60) * 250;  // 250시간치
        purchaseGold = DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * (60 * 60) * 250;
        purchaseKind = 2;
        RewardKind = 6;
        ClickScreen.clickScreen.GoldImage.GetComponent<Animator>().SetTrigger("GoldAni_t");
        AudioManager.audioManager.EffectCoinManyPlay();
        ShopResultPanelOn();
    }

    /// <summary>
    /// Redraws the running payment total every frame from DataCtrl.pay.
    /// </summary>
    private void UpdatePaySumText()  // 결제금액
    {
        // The format "#,###0" rounds to a whole number and inserts the culture's group separator.
        // For example, pay of 12100 shows as 12,100 in a culture that uses commas.
        PaySumText.text = "총 결제금액:\n" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.pay) + "원";
    }

    /// <summary>
    /// Recomputes the six gold pack previews every frame from the live buff product. Each block is
    /// the same ladder of Korean large-number units, with 억 for 10^8, 조 for 10^12, 경 for 10^16, 해
    /// for 10^20, 자 for 10^24 and 양 for 10^28. Each block uses its own hour multiplier. The text is
    /// written in Korean regardless of LanguageSetting.
    /// </summary>
    private void UpdateGoldSumText()  // 시간치 골드 표시
    {
        // 1시간치
        if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (3600)) < 1e+08f)
        {
            // Below 10^8 the whole amount is printed with digit grouping. For example, a rate of
            // 10 gives 36,000, the same figure used in the gold panel notice.
            Gold1hInfoText.text = "1시간치\n" + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) + "원";
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) >= 1e+08f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) < 1e+12f)  // 억 단위
        {
            // An exact multiple of 10^8 drops the trailing part. For example, 200,000,000 prints
            // as 2억원 instead of "2억 0원".
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+08f == 0)
            {
                // The cast to int truncates the quotient, so only the whole count of 억 is printed
                // here.
                Gold1hInfoText.text = "1시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) / 1e+08f)) + "억원";
            }
            else
            {
                // The 억 count is followed by the remainder below 10^8 in full. For example,
                // 123,456,789 prints as 1억 23,456,789원.
                Gold1hInfoText.text = "1시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) / 1e+08f)) + "억 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+08f)) + "원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) >= 1e+12f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) < 1e+16f)  // 조 단위
        {
            // In the 조 range the exactness test uses 10^12. A non-multiple falls through to the
            // two-part form below.
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+12f == 0)
            {
                Gold1hInfoText.text = "1시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) / 1e+12f)) + "조원";
            }
            else
            {
                // Only two units are shown, so digits below 10^8 are dropped. For example,
                // 1,500,000,012,345 gives 1 조 and (int)(500,000,012,345 / 10^8) = 5,000 억, printed
                // as 1조 5,000억원.
                Gold1hInfoText.text = "1시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) >= 1e+16f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) < 1e+20)  // 경 단위
        {
            // The 경 range spans 10^16 up to 10^20. The upper bound is written as a double literal,
            // unlike the float literals used for the lower units.
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+16f == 0)
            {
                Gold1hInfoText.text = "1시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) / 1e+16f)) + "경원";
            }
            else
            {
                // Three parts are printed here: 경, then 조 from the remainder below 10^16, then 억
                // from the remainder below 10^12. Digits below 10^8 are not shown.
                Gold1hInfoText.text = "1시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) / 1e+16f)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+16f / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) >= 1e+20 && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) < 1e+24)  // 해 단위
        {
            // From the 해 range upward every bound and divisor is a double literal, and the same
            // exact-multiple test decides between one part and several.
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+20 == 0)
            {
                Gold1hInfoText.text = "1시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) / 1e+20)) + "해원";
            }
            else
            {
                // Four parts are printed: 해, 경, 조 and 억, each taken from the remainder left by the
                // unit above it.
                Gold1hInfoText.text = "1시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) / 1e+20)) + "해 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+20 / 1e+16)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+16f / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) >= 1e+24 && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) < 1e+28)  // 자 단위
        {
            // The 자 range spans 10^24 up to 10^28.
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+24 == 0)
            {
                Gold1hInfoText.text = "1시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) / 1e+24)) + "자원";
            }
            else
            {
                // This range shows 자 down to 조, so everything below 10^12 is left out of the text.
                Gold1hInfoText.text = "1시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) / 1e+24)) + "자 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+24 / 1e+20)) + "해 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+20 / 1e+16)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+16f / 1e+12f)) + "조원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+28 == 0)
        {
            // Everything at or above 10^28 reaches the last two branches. This one handles exact
            // multiples, printing only the count of 양.
            Gold1hInfoText.text = "1시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) / 1e+28)) + "양원";
        }
        else
        {
            // The top form lists 양, 자, 해 and 경. Lower units are omitted at this size.
            Gold1hInfoText.text = "1시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) / 1e+28)) + "양 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+28 / 1e+24)) + "자 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+24 / 1e+20)) + "해 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) % 1e+20 / 1e+16)) + "경원";
        }

        // 5시간치
        if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (3600)) * 7 < 1e+08f)
        {
            // 7-hour preview, matching PurchaseGold5h's multiplier. For example, a rate of 5,000
            // gives 126,000,000, which falls in the next band and prints as 1억 26,000,000원.
            Gold5hInfoText.text = "5시간치 + 보너스 2시간치\n" + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 7) + "원";
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 >= 1e+08f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 < 1e+12f)  // 억 단위
        {
            // Every 7-hour band tests the product times 7, so a pack can sit in a higher unit band
            // than the 1-hour preview at the same rate.
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+08f == 0)
            {
                Gold5hInfoText.text = "5시간치 + 보너스 2시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 7 / 1e+08f)) + "억원";
            }
            else
            {
                // Same two-part 억 form as the one-hour block, with the remainder taken from the
                // 7-hour amount.
                Gold5hInfoText.text = "5시간치 + 보너스 2시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 7 / 1e+08f)) + "억 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+08f)) + "원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 >= 1e+12f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 < 1e+16f)  // 조 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+12f == 0)
            {
                Gold5hInfoText.text = "5시간치 + 보너스 2시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 7 / 1e+12f)) + "조원";
            }
            else
            {
                Gold5hInfoText.text = "5시간치 + 보너스 2시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 7 / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 >= 1e+16f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 < 1e+20)  // 경 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+16f == 0)
            {
                Gold5hInfoText.text = "5시간치 + 보너스 2시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 7 / 1e+16f)) + "경원";
            }
            else
            {
                Gold5hInfoText.text = "5시간치 + 보너스 2시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 7 / 1e+16f)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+16f / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 >= 1e+20 && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 < 1e+24)  // 해 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+20 == 0)
            {
                Gold5hInfoText.text = "5시간치 + 보너스 2시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 7 / 1e+20)) + "해원";
            }
            else
            {
                Gold5hInfoText.text = "5시간치 + 보너스 2시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 7 / 1e+20)) + "해 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+20 / 1e+16)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+16f / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 >= 1e+24 && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 < 1e+28)  // 자 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+24 == 0)
            {
                Gold5hInfoText.text = "5시간치 + 보너스 2시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 7 / 1e+24)) + "자원";
            }
            else
            {
                Gold5hInfoText.text = "5시간치 + 보너스 2시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 7 / 1e+24)) + "자 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+24 / 1e+20)) + "해 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+20 / 1e+16)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+16f / 1e+12f)) + "조원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+28 == 0)
        {
            Gold5hInfoText.text = "5시간치 + 보너스 2시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 7 / 1e+28)) + "양원";
        }
        else
        {
            Gold5hInfoText.text = "5시간치 + 보너스 2시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 7 / 1e+28)) + "양 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+28 / 1e+24)) + "자 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+24 / 1e+20)) + "해 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 7 % 1e+20 / 1e+16)) + "경원";
        }

        // 10시간치
        if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (3600)) * 15 < 1e+08f)
        {
            // 15-hour preview, the amount PurchaseGold10h and PurchaseGemToGold10h grant. For
            // example, a rate of 10 gives 540,000원.
            Gold10hInfoText.text = "10시간치 + 보너스 5시간치\n" + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 15) + "원";
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 >= 1e+08f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 < 1e+12f)  // 억 단위
        {
            // Exact-multiple test for the 15-hour amount. A rate whose 15-hour total divides
            // evenly by 10^8 prints the short form.
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+08f == 0)
            {
                Gold10hInfoText.text = "10시간치 + 보너스 5시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 15 / 1e+08f)) + "억원";
            }
            else
            {
                Gold10hInfoText.text = "10시간치 + 보너스 5시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 15 / 1e+08f)) + "억 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+08f)) + "원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 >= 1e+12f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 < 1e+16f)  // 조 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+12f == 0)
            {
                Gold10hInfoText.text = "10시간치 + 보너스 5시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 15 / 1e+12f)) + "조원";
            }
            else
            {
                Gold10hInfoText.text = "10시간치 + 보너스 5시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 15 / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 >= 1e+16f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 < 1e+20)  // 경 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+16f == 0)
            {
                Gold10hInfoText.text = "10시간치 + 보너스 5시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 15 / 1e+16f)) + "경원";
            }
            else
            {
                Gold10hInfoText.text = "10시간치 + 보너스 5시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 15 / 1e+16f)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+16f / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 >= 1e+20 && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 < 1e+24)  // 해 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+20 == 0)
            {
                Gold10hInfoText.text = "10시간치 + 보너스 5시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 15 / 1e+20)) + "해원";
            }
            else
            {
                Gold10hInfoText.text = "10시간치 + 보너스 5시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 15 / 1e+20)) + "해 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+20 / 1e+16)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+16f / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 >= 1e+24 && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 < 1e+28)  // 자 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+24 == 0)
            {
                Gold10hInfoText.text = "10시간치 + 보너스 5시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 15 / 1e+24)) + "자원";
            }
            else
            {
                Gold10hInfoText.text = "10시간치 + 보너스 5시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 15 / 1e+24)) + "자 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+24 / 1e+20)) + "해 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+20 / 1e+16)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+16f / 1e+12f)) + "조원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+28 == 0)
        {
            Gold10hInfoText.text = "10시간치 + 보너스 5시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 15 / 1e+28)) + "양원";
        }
        else
        {
            Gold10hInfoText.text = "10시간치 + 보너스 5시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 15 / 1e+28)) + "양 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+28 / 1e+24)) + "자 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+24 / 1e+20)) + "해 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 15 % 1e+20 / 1e+16)) + "경원";
        }

        // 30시간치
        if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (3600)) * 50 < 1e+08f)
        {
            // 50-hour preview for PurchaseGold30h. For example, a rate of 10 gives 1,800,000원.
            Gold30hInfoText.text = "30시간치 + 보너스 20시간치\n" + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 50) + "원";
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 >= 1e+08f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 < 1e+12f)  // 억 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+08f == 0)
            {
                Gold30hInfoText.text = "30시간치 + 보너스 20시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 50 / 1e+08f)) + "억원";
            }
            else
            {
                Gold30hInfoText.text = "30시간치 + 보너스 20시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 50 / 1e+08f)) + "억 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+08f)) + "원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 >= 1e+12f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 < 1e+16f)  // 조 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+12f == 0)
            {
                Gold30hInfoText.text = "30시간치 + 보너스 20시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 50 / 1e+12f)) + "조원";
            }
            else
            {
                Gold30hInfoText.text = "30시간치 + 보너스 20시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 50 / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 >= 1e+16f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 < 1e+20)  // 경 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+16f == 0)
            {
                Gold30hInfoText.text = "30시간치 + 보너스 20시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 50 / 1e+16f)) + "경원";
            }
            else
            {
                Gold30hInfoText.text = "30시간치 + 보너스 20시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 50 / 1e+16f)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+16f / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 >= 1e+20 && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 < 1e+24)  // 해 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+20 == 0)
            {
                Gold30hInfoText.text = "30시간치 + 보너스 20시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 50 / 1e+20)) + "해원";
            }
            else
            {
                Gold30hInfoText.text = "30시간치 + 보너스 20시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 50 / 1e+20)) + "해 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+20 / 1e+16)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+16f / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 >= 1e+24 && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 < 1e+28)  // 자 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+24 == 0)
            {
                Gold30hInfoText.text = "30시간치 + 보너스 20시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 50 / 1e+24)) + "자원";
            }
            else
            {
                Gold30hInfoText.text = "30시간치 + 보너스 20시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 50 / 1e+24)) + "자 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+24 / 1e+20)) + "해 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+20 / 1e+16)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+16f / 1e+12f)) + "조원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+28 == 0)
        {
            Gold30hInfoText.text = "30시간치 + 보너스 20시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 50 / 1e+28)) + "양원";
        }
        else
        {
            Gold30hInfoText.text = "30시간치 + 보너스 20시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 50 / 1e+28)) + "양 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+28 / 1e+24)) + "자 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+24 / 1e+20)) + "해 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 50 % 1e+20 / 1e+16)) + "경원";
        }

        // 50시간치
        if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (3600)) * 100 < 1e+08f)
        {
            // 100-hour preview for PurchaseGold50h. For example, a rate of 10 gives 3,600,000원.
            Gold50hInfoText.text = "50시간치 + 보너스 50시간치\n" + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 100) + "원";
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 >= 1e+08f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 < 1e+12f)  // 억 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+08f == 0)
            {
                Gold50hInfoText.text = "50시간치 + 보너스 50시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 100 / 1e+08f)) + "억원";
            }
            else
            {
                Gold50hInfoText.text = "50시간치 + 보너스 50시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 100 / 1e+08f)) + "억 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+08f)) + "원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 >= 1e+12f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 < 1e+16f)  // 조 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+12f == 0)
            {
                Gold50hInfoText.text = "50시간치 + 보너스 50시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 100 / 1e+12f)) + "조원";
            }
            else
            {
                Gold50hInfoText.text = "50시간치 + 보너스 50시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 100 / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 >= 1e+16f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 < 1e+20)  // 경 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+16f == 0)
            {
                Gold50hInfoText.text = "50시간치 + 보너스 50시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 100 / 1e+16f)) + "경원";
            }
            else
            {
                Gold50hInfoText.text = "50시간치 + 보너스 50시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 100 / 1e+16f)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+16f / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 >= 1e+20 && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 < 1e+24)  // 해 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+20 == 0)
            {
                Gold50hInfoText.text = "50시간치 + 보너스 50시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 100 / 1e+20)) + "해원";
            }
            else
            {
                Gold50hInfoText.text = "50시간치 + 보너스 50시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 100 / 1e+20)) + "해 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+20 / 1e+16)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+16f / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 >= 1e+24 && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 < 1e+28)  // 자 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+24 == 0)
            {
                Gold50hInfoText.text = "50시간치 + 보너스 50시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 100 / 1e+24)) + "자원";
            }
            else
            {
                Gold50hInfoText.text = "50시간치 + 보너스 50시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 100 / 1e+24)) + "자 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+24 / 1e+20)) + "해 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+20 / 1e+16)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+16f / 1e+12f)) + "조원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+28 == 0)
        {
            Gold50hInfoText.text = "50시간치 + 보너스 50시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 100 / 1e+28)) + "양원";
        }
        else
        {
            Gold50hInfoText.text = "50시간치 + 보너스 50시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 100 / 1e+28)) + "양 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+28 / 1e+24)) + "자 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+24 / 1e+20)) + "해 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 100 % 1e+20 / 1e+16)) + "경원";
        }

        // 100시간치
        if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (3600)) * 250 < 1e+08f)
        {
            // 250-hour preview for PurchaseGold100h and PurchaseGemToGold100h. For example, a rate
            // of 10 gives 9,000,000원, and a rate of 200 gives 180,000,000, which moves into the 억
            // band.
            Gold100hInfoText.text = "100시간치 + 보너스 150시간치\n" + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 250) + "원";
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 >= 1e+08f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 < 1e+12f)  // 억 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+08f == 0)
            {
                Gold100hInfoText.text = "100시간치 + 보너스 150시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 250 / 1e+08f)) + "억원";
            }
            else
            {
                // For example, a rate of 200 gives 180,000,000, printed as 1억 80,000,000원.
                Gold100hInfoText.text = "100시간치 + 보너스 150시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 250 / 1e+08f)) + "억 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+08f)) + "원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 >= 1e+12f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 < 1e+16f)  // 조 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+12f == 0)
            {
                Gold100hInfoText.text = "100시간치 + 보너스 150시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 250 / 1e+12f)) + "조원";
            }
            else
            {
                Gold100hInfoText.text = "100시간치 + 보너스 150시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 250 / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 >= 1e+16f && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 < 1e+20)  // 경 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+16f == 0)
            {
                Gold100hInfoText.text = "100시간치 + 보너스 150시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 250 / 1e+16f)) + "경원";
            }
            else
            {
                Gold100hInfoText.text = "100시간치 + 보너스 150시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 250 / 1e+16f)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+16f / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 >= 1e+20 && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 < 1e+24)  // 해 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+20 == 0)
            {
                Gold100hInfoText.text = "100시간치 + 보너스 150시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 250 / 1e+20)) + "해원";
            }
            else
            {
                Gold100hInfoText.text = "100시간치 + 보너스 150시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 250 / 1e+20)) + "해 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+20 / 1e+16)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+16f / 1e+12f)) + "조 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+12f / 1e+08f)) + "억원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 >= 1e+24 && ((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 < 1e+28)  // 자 단위
        {
            if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+24 == 0)
            {
                Gold100hInfoText.text = "100시간치 + 보너스 150시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 250 / 1e+24)) + "자원";
            }
            else
            {
                Gold100hInfoText.text = "100시간치 + 보너스 150시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 250 / 1e+24)) + "자 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+24 / 1e+20)) + "해 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+20 / 1e+16)) + "경 "
                    + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+16f / 1e+12f)) + "조원";
            }
        }
        else if (((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+28 == 0)
        {
            Gold100hInfoText.text = "100시간치 + 보너스 150시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 250 / 1e+28)) + "양원";
        }
        else
        {
            Gold100hInfoText.text = "100시간치 + 보너스 150시간치\n" + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60) * 250 / 1e+28)) + "양 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+28 / 1e+24)) + "자 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+24 / 1e+20)) + "해 "
                + string.Format("{0:#,###0}", (int)(((DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff) * (60 * 60)) * 250 % 1e+20 / 1e+16)) + "경원";
        }
    }

    /// <summary>
    /// Turns purchaseGold into purchaseGoldText for the result popup. Korean uses the 억, 조, 경, 해, 자
    /// and 양 ladder, and English uses K, M, B, T, P and E. For any LanguageSetting other than 1 or
    /// 2, purchaseGoldText keeps its previous value.
    /// </summary>
    private void GoldSumCalc()
    {
        // Korean ladder, the same bands as UpdateGoldSumText but written with double literals
        // throughout and applied to the stored purchaseGold.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Small amounts are formatted directly. The format rounds any fraction to the nearest
            // whole number rather than truncating it.
            if (purchaseGold < 1e+08)
            {
                purchaseGoldText = string.Format("{0:#,###0}", purchaseGold) + "원";
            }
            else if (purchaseGold >= 1e+08 && purchaseGold < 1e+12)  // 억 단위
            {
                // An exact multiple of 10^8 prints only the 억 count, for example 300,000,000 as
                // 3억원.
                if (purchaseGold % 1e+08 == 0)
                {
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+08)) + "억원";
                }
                else
                {
                    // For example, 123,456,789 gives (int)1.23456789 = 1 and a remainder of
                    // 23,456,789, so it prints as 1억 23,456,789원.
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+08)) + "억 "
                        + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+08)) + "원";
                }
            }
            else if (purchaseGold >= 1e+12 && purchaseGold < 1e+16)  // 조 단위
            {
                if (purchaseGold % 1e+12 == 0)
                {
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+12)) + "조원";
                }
                else
                {
                    // Two parts, 조 and 억. For example, 2,345,600,000,000 prints as 2조 3,456억원, and
                    // anything below 10^8 is dropped.
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+12)) + "조 "
                        + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+12 / 1e+08)) + "억원";
                }
            }
            else if (purchaseGold >= 1e+16 && purchaseGold < 1e+20)  // 경 단위
            {
                if (purchaseGold % 1e+16 == 0)
                {
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+16)) + "경원";
                }
                else
                {
                    // Three parts, 경, 조 and 억, each taken from the remainder below the unit above.
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+16)) + "경 "
                        + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+16 / 1e+12)) + "조 "
                        + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+12 / 1e+08)) + "억원";
                }
            }
            else if (purchaseGold >= 1e+20 && purchaseGold < 1e+24)  // 해 단위
            {
                if (purchaseGold % 1e+20 == 0)
                {
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+20)) + "해원";
                }
                else
                {
                    // Four parts, from 해 down to 억.
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+20)) + "해 "
                        + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+20 / 1e+16)) + "경 "
                        + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+16 / 1e+12)) + "조 "
                        + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+12 / 1e+08)) + "억원";
                }
            }
            else if (purchaseGold >= 1e+24 && purchaseGold < 1e+28)  // 자 단위
            {
                if (purchaseGold % 1e+24 == 0)
                {
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+24)) + "자원";
                }
                else
                {
                    // The 자 band stops at 조, so units below 10^12 are left out.
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+24)) + "자 "
                        + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+24 / 1e+20)) + "해 "
                        + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+20 / 1e+16)) + "경 "
                        + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+16 / 1e+12)) + "조원";
                }
            }
            else if (purchaseGold % 1e+28 == 0)
            {
                // Every value at or above 10^28 falls through to these last two branches. An exact
                // multiple prints only the 양 count.
                purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+28)) + "양원";
            }
            else
            {
                // Top band: 양, 자, 해 and 경.
                purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+28)) + "양 "
                    + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+28 / 1e+24)) + "자 "
                    + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+24 / 1e+20)) + "해 "
                    + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+20 / 1e+16)) + "경원";
            }
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // English ladder with steps of 10^3. Values under 1,000 are printed plainly with no
            // suffix.
            if (purchaseGold < 1e+3)
            {
                // No unit label is added here, and rounding comes from the format itself. For
                // example, 999.6 prints as 1,000.
                purchaseGoldText = string.Format("{0:#,###0}", purchaseGold);
            }
            else if (purchaseGold >= 1e+3 && purchaseGold < 1e+6)  // K 단위
            {
                if (purchaseGold % 1e+3 == 0)
                {
                    // The exact-thousand short form. For example, 5,000 prints as 5K.
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+3)) + "K";
                }
                else
                {
                    // The remainder below 1,000 is printed without a suffix. For example, 36,500
                    // prints as 36K 500.
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+3)) + "K "
                        + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+3));
                }
            }
            else if (purchaseGold >= 1e+6 && purchaseGold < 1e+9)  // M 단위
            {
                if (purchaseGold % 1e+6 == 0)
                {
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+6)) + "M";
                }
                else
                {
                    // Two parts, M then K. For example, 1,234,567 gives 1 and (int)(234,567 /
                    // 1000) = 234, printed as 1M 234K, with the last 567 dropped.
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+6)) + "M "
                        + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+6 / 1e+3)) + "K";
                }
            }
            else if (purchaseGold >= 1e+9 && purchaseGold < 1e+12)  // B 단위
            {
                if (purchaseGold % 1e+9 == 0)
                {
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+9)) + "B";
                }
                else
                {
                    // B followed by whole millions. For example, 9,000,000,000 prints as 9B
                    // through the short form above, and 9,250,000,000 prints as 9B 250M.
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+9)) + "B "
                        + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+9 / 1e+6)) + "M";
                }
            }
            else if (purchaseGold >= 1e+12 && purchaseGold < 1e+15)  // T 단위
            {
                if (purchaseGold % 1e+12 == 0)
                {
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+12)) + "T";
                }
                else
                {
                    // T followed by whole billions.
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+12)) + "T "
                        + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+12 / 1e+9)) + "B";
                }
            }
            else if (purchaseGold >= 1e+15 && purchaseGold < 1e+18)  // P 단위
            {
                if (purchaseGold % 1e+15 == 0)
                {
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+15)) + "P";
                }
                else
                {
                    // P followed by whole trillions.
                    purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+15)) + "P "
                        + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+15 / 1e+12)) + "T";
                }
            }
            else if (purchaseGold % 1e+18 == 0)
            {
                // Every value at or above 10^18 is expressed in E units, with exact multiples
                // printed as a single count.
                purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+18)) + "E";
            }
            else
            {
                // E followed by whole P. Nothing below 10^15 is shown.
                purchaseGoldText = string.Format("{0:#,###0}", (int)(purchaseGold / 1e+18)) + "E "
                    + string.Format("{0:#,###0}", (int)(purchaseGold % 1e+18 / 1e+15)) + "P";
            }
        }
    }

    /// <summary>
    /// Shows the result popup for the purchase recorded in purchaseKind and RewardKind. Callers
    /// must set those fields, and purchaseGold for gold, before calling. If purchaseKind or
    /// RewardKind matches no case, the panel opens with whatever text it already had.
    /// </summary>
    private void ShopResultPanelOn()
    {
        // Hides the other panels first. Activation comes after this call, so the result panel ends
        // up visible even if AllPanelOff also turns it off.
        PanelOnOffManager.panelOnOffManaer.AllPanelOff();
        // Activated before the text is set. Both happen in the same frame, so the player does not
        // see the old text.
        ShopResultPanel.SetActive(true);

        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Gem messages use fixed counts that must match the gem added in each PurchaseGem
            // method, such as 510 for RewardKind 2.
            if (purchaseKind == 1)
            {
                // RewardKind values outside 1 to 6 fall through the switch without changing the
                // message.
                switch (RewardKind)
                {
                    case 1:
                        ShopResultText.text = "보석 100개" + "가 지급되었습니다.";
                        break;
                    case 2:
                        ShopResultText.text = "보석 510개" + "가 지급되었습니다.";
                        break;
                    case 3:
                        ShopResultText.text = "보석 1,050개" + "가 지급되었습니다.";
                        break;
                    case 4:
                        ShopResultText.text = "보석 3,200개" + "가 지급되었습니다.";
                        break;
                    case 5:
                        ShopResultText.text = "보석 5,500개" + "가 지급되었습니다.";
                        break;
                    case 6:
                        ShopResultText.text = "보석 12,000개" + "가 지급되었습니다.";
                        break;
                }
            }
            else if (purchaseKind == 2)
            {
                // Must run before the switch, because every gold message concatenates
                // purchaseGoldText. Without this call the previous purchase's amount would be
                // shown.
                GoldSumCalc();
                switch (RewardKind)
                {
                    case 1:
                        // The hour count in each case is the multiplier actually granted, bonus
                        // included, for example 7 for PurchaseGold5h.
                        ShopResultText.text = "1시간치 골드\n" + purchaseGoldText + "이 지급되었습니다.";
                        break;
                    case 2:
                        ShopResultText.text = "7시간치 골드\n" + purchaseGoldText + "이 지급되었습니다.";
                        break;
                    case 3:
                        ShopResultText.text = "15시간치 골드\n" + purchaseGoldText + "이 지급되었습니다.";
                        break;
                    case 4:
                        ShopResultText.text = "50시간치 골드\n" + purchaseGoldText + "이 지급되었습니다.";
                        break;
                    case 5:
                        ShopResultText.text = "100시간치 골드\n" + purchaseGoldText + "이 지급되었습니다.";
                        break;
                    case 6:
                        ShopResultText.text = "250시간치 골드\n" + purchaseGoldText + "이 지급되었습니다.";
                        break;
                }
            }
            // Set for both gem and gold results, and also when purchaseKind matches neither.
            OkBtnText.text = "확인";
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // English mirrors the Korean structure, with the same counts and hour multipliers per
            // RewardKind.
            if (purchaseKind == 1)
            {
                switch (RewardKind)
                {
                    case 1:
                        ShopResultText.text = "You got 100 gems.";
                        break;
                    case 2:
                        ShopResultText.text = "You got 510 gems.";
                        break;
                    case 3:
                        ShopResultText.text = "You got 1,050 gems.";
                        break;
                    case 4:
                        ShopResultText.text = "You got 3,200 gems.";
                        break;
                    case 5:
                        ShopResultText.text = "You got 5,500 gems.";
                        break;
                    case 6:
                        ShopResultText.text = "You got 12,000 gems.";
                        break;
                }
            }
            else if (purchaseKind == 2)
            {
                // Same ordering requirement as in the Korean branch. GoldSumCalc picks the K, M, B
                // scale here because LanguageSetting is 2.
                GoldSumCalc();
                switch (RewardKind)
                {
                    case 1:
                        // For example, a rate of 10 on pack 1 gives purchaseGold 36,000, so the
                        // message reads "You got 36K" followed by a line break and "for 1 hour."
                        ShopResultText.text = "You got " + purchaseGoldText + "\nfor 1 hour.";
                        break;
                    case 2:
                        ShopResultText.text = "You got " + purchaseGoldText + "\nfor 7 hour.";
                        break;
                    case 3:
                        ShopResultText.text = "You got " + purchaseGoldText + "\nfor 15 hour.";
                        break;
                    case 4:
                        ShopResultText.text = "You got " + purchaseGoldText + "\nfor 50 hour.";
                        break;
                    case 5:
                        ShopResultText.text = "You got " + purchaseGoldText + "\nfor 100 hour.";
                        break;
                    case 6:
                        ShopResultText.text = "You got " + purchaseGoldText + "\nfor 250 hour.";
                        break;
                }
            }
            // Confirm label for the English popup.
            OkBtnText.text = "OK";
        }
    }

    /// <summary>
    /// Hooked to the popup's confirm button. It only hides the panel and plays a click sound, so
    /// the panels hidden by AllPanelOff stay hidden.
    /// </summary>
    public void ShopResultPanelOff()
    {
        // purchaseKind and RewardKind are not reset, so the next purchase overwrites them before
        // the popup reopens.
        ShopResultPanel.SetActive(false);
        AudioManager.audioManager.btnClick02EffectPlay();
    }

    /// <summary>
    /// Localizes the header, notice, descriptions and price labels of each shop panel that is
    /// currently active. Hidden panels are skipped and filled on the first frame they become
    /// active.
    /// </summary>
    private void UpdateLanguageText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Each panel is checked independently, so two or three active panels are all written
            // in the same frame.
            if (PanelOnOffManager.panelOnOffManaer.ShopPackagePanel.activeSelf)
            {
                ShopName01Text.text = "1회매 아이템";
                WarningTextPackage.text = "*환불이 불가하니 신중하게 구매하세요!";
                Set01InfoText.text = "초보자 세트" + "\n(탭당붓질 3배, 초당골드 3배)";
                Set02InfoText.text = "프로 세트" + "\n(탭당붓질 5배, 초당골드 5배)";
                Set03InfoText.text = "거장 세트" + "\n(탭당붓질 10배, 초당골드 10배)";
                AutoInfoText.text = "초당 5회 자동터치";
            }

            if (PanelOnOffManager.panelOnOffManaer.ShopGoldPanel.activeSelf)
            {
                ShopName02Text.text = "골드상점";
                // The worked example in the notice matches the one-hour formula. A per-second rate
                // of 10 times 3,600 gives 36,000.
                WarningTextGold.text = "*초당골드를 아래 시간만큼 한번에 구입합니다.\n" + "(예: 초당골드가 10원일 경우 1시간치 골드: 36,000원)";
                Gold01InfoText.text = "1시간치";
                // Base hours plus bonus hours add up to the multipliers used by PurchaseGold5h
                // through PurchaseGold100h: 5+2=7, 10+5=15, 30+20=50, 50+50=100 and 100+150=250.
                Gold02InfoText.text = "5시간치" + "\n+보너스 2시간치";
                Gold03InfoText.text = "10시간치" + "\n+보너스 5시간치";
                Gold04InfoText.text = "30시간치" + "\n+보너스 20시간치";
                Gold05InfoText.text = "50시간치" + "\n+보너스 50시간치";
                Gold06InfoText.text = "100시간치" + "\n+보너스 150시간치";
                GoldBtn01Text.text = "1,100" + "원";
                GoldBtn02Text.text = "5,500" + "원";
                GoldBtn03Text.text = "11,000" + "원";
                GoldBtn04Text.text = "33,000" + "원";
                GoldBtn05Text.text = "55,000" + "원";
                GoldBtn06Text.text = "110,000" + "원";
            }

            if (PanelOnOffManager.panelOnOffManaer.ShopGemPanel.activeSelf)
            {
                ShopName03Text.text = "보석상점";
                WarningTextGem.text = "*환불이 불가하니 신중하게 구매하세요!";
                Gem01InfoText.text = "100개";
                // Each base plus bonus equals the gems added by the matching PurchaseGem method:
                // 500+10=510, 1,000+50=1,050, 3,000+200=3,200, 5,000+500=5,500 and
                // 10,000+2,000=12,000.
                Gem02InfoText.text = "500개" + "\n+보너스 10개";
                Gem03InfoText.text = "1,000개" + "\n+보너스 50";
                Gem04InfoText.text = "3,000개" + "\n+보너스 200개";
                Gem05InfoText.text = "5,000개" + "\n+보너스 500개";
                Gem06InfoText.text = "10,000개" + "\n+보너스 2,000개";
                GemBtn01Text.text = "1,100" + "원";
                GemBtn02Text.text = "5,500" + "원";
                GemBtn03Text.text = "11,000" + "원";
                GemBtn04Text.text = "33,000" + "원";
                GemBtn05Text.text = "55,000" + "원";
                GemBtn06Text.text = "110,000" + "원";
            }
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            if (PanelOnOffManager.panelOnOffManaer.ShopPackagePanel.activeSelf)
            {
                // English set of the same labels. Only the displayed strings differ, since the
                // purchase handlers charge the same won amounts in either language.
                ShopName01Text.text = "ONE-TIME PURCHASE ITEM";
                WarningTextPackage.text = "*Please refrain from making a refund.";
                Set01InfoText.text = "Biginner Set" + "\n(x3 per tab, x3 gold/sec)";
                Set02InfoText.text = "Professional Set" + "\n(x5 per tab, x5 gold/sec)";
                Set03InfoText.text = "Maestro Set" + "\n(x10 per tab, x10 gold/sec)";
                AutoInfoText.text = "Auto Touch" + "\n(5times/sec)";
            }

            if (PanelOnOffManager.panelOnOffManaer.ShopGoldPanel.activeSelf)
            {
                ShopName02Text.text = "GOLD SHOP";
                // Describes the same product as the Korean notice, per-second gold times hours,
                // without the worked example.
                WarningTextGold.text = "*You can get gold for <gold per second x hours> at once.";
                Gold01InfoText.text = "1 hour";
                Gold02InfoText.text = "5 hours" + "\n+bonus 2hours";
                Gold03InfoText.text = "10 hours" + "\n+bonus 5hours";
                Gold04InfoText.text = "30 hours" + "\n+bonus 20hours";
                Gold05InfoText.text = "50 hours" + "\n+bonus 50hours";
                Gold06InfoText.text = "100 hours" + "\n+bonus 150hours";
                GoldBtn01Text.text = "$0.99";
                GoldBtn02Text.text = "$4.49";
                GoldBtn03Text.text = "$8.99";
                GoldBtn04Text.text = "$26.99";
                GoldBtn05Text.text = "$43.99";
                GoldBtn06Text.text = "$89.99";
            }

            if (PanelOnOffManager.panelOnOffManaer.ShopGemPanel.activeSelf)
            {
                ShopName03Text.text = "GEM SHOP";
                WarningTextGem.text = "*Please refrain from making a refund.";
                Gem01InfoText.text = "100";
                Gem02InfoText.text = "500" + "\n+bonus 10";
                Gem03InfoText.text = "1,000" + "\n+bonus 50";
                Gem04InfoText.text = "3,000" + "\n+bonus 200";
                Gem05InfoText.text = "5,000" + "\n+bonus 500";
                Gem06InfoText.text = "10,000" + "\n+bonus 2,000";
                GemBtn01Text.text = "$0.99";
                GemBtn02Text.text = "$4.49";
                GemBtn03Text.text = "$8.99";
                GemBtn04Text.text = "$26.99";
                GemBtn05Text.text = "$43.99";
                GemBtn06Text.text = "$89.99";
            }
        }
    }

    /// <summary>
    /// Redraws all shop text every frame. Purchases and language changes therefore take effect on
    /// the next frame without any explicit refresh call.
    /// </summary>
    void Update()
    {
        // The payment total and gold previews update regardless of which panel is open. The last
        // two helpers check panel visibility themselves.
        UpdatePaySumText();  // 결제금액
        UpdateGoldSumText();  // 시간치 골드 표시
        UpdatePackageBtnText();
        // Runs after the price labels. The two helpers write disjoint sets of Text fields, so
        // their order does not affect the result.
        UpdateLanguageText();
    }
}
