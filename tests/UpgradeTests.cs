/*
 * Checks each upgrade screen. Brush reinforcement is paid in gems, with success odds and a level
 * cap. Costumes, hair, pets and furniture are paid in gold, unlock in order, and multiply taps or
 * gold per second. Commissions open with level and set the picture's reward and stages. Saved
 * values set gold, gems and levels before start.
 */
using UnityEngine;
using Xunit;

public class UpgradeTests
{
    [Fact]
    public void BrushReinforcementSucceedsOrFailsForTenGems()
    {
        Scene.Start("Main", saved: () =>
        {
            PlayerPrefs.SetInt("gem", 120);
            // With odds of 1000 the first try succeeds, and the success lowers the odds, here to
            // 980.
            PlayerPrefs.SetInt("reinforceProbability", 1000);
        });
        UpgradeBrush brush = Scene.Get<UpgradeBrush>();
        GameObject message = Scene.Get<MessageManager>().Message;

        Scene.Do("UpgradeBrush.ReinforceBrushBtn");
        Assert.Equal(110, Scene.Data.gem);
        Assert.Equal(2, Scene.Data.brushLv);
        Assert.Equal(1.2f, Scene.Data.reinforceBuff, 5);
        Assert.Equal(980, Scene.Data.reinforceProbability);
        Assert.Equal("Reinforcement Success!!!", message.GetComponentInChildren<UnityEngine.UI.Text>().text);
        Assert.Equal("Brush Level 2", brush.BrushLvText.text);

        // With odds of 0 the next try fails but still costs 10 gems.
        Scene.Data.reinforceProbability = 0;
        Scene.Do("UpgradeBrush.ReinforceBrushBtn");
        Assert.Equal(100, Scene.Data.gem);
        Assert.Equal(2, Scene.Data.brushLv);
        Assert.Equal("Reinforcement Failed...", message.GetComponentInChildren<UnityEngine.UI.Text>().text);

        // Ten tries cost 100 gems and leave 0, so a single try is then refused with the refusal
        // sound.
        Scene.Do("UpgradeBrush.ReinforceBrush10Btn");
        Assert.Equal(0, Scene.Data.gem);
        Scene.Do("UpgradeBrush.ReinforceBrushBtn");
        Assert.Equal(0, Scene.Data.gem);
        Assert.True(Scene.Get<AudioManager>().btnNoEffect.isPlaying);
    }

    [Fact]
    public void BrushStopsAtLevelOneHundredAndTenTriesNeedAHundredGems()
    {
        Scene.Start("Main", saved: () =>
        {
            PlayerPrefs.SetInt("gem", 99);
            PlayerPrefs.SetInt("brushLv", 98);
            PlayerPrefs.SetInt("reinforceProbability", 1000);
        });

        // 99 gems are too few for ten tries.
        Scene.Do("UpgradeBrush.ReinforceBrush10Btn");
        Assert.Equal(99, Scene.Data.gem);

        Scene.Data.gem = 100;
        // From level 98 the ten tries stop at the cap of 100 and charge only the 20 gems of the
        // two tries used.
        Scene.Do("UpgradeBrush.ReinforceBrush10Btn");
        Assert.Equal(100, Scene.Data.brushLv);
        Assert.Equal(80, Scene.Data.gem);
        Assert.Equal("Maximum Reinforcement\n(x1.4 per tab)", Scene.Get<UpgradeBrush>().InfoText.text);

        // At the cap, single tries are refused and cost nothing.
        Scene.Do("UpgradeBrush.ReinforceBrushBtn");
        Assert.Equal(80, Scene.Data.gem);
    }

    [Fact]
    public void CostumesAreBoughtInOrderWornAtWillAndMultiplyTaps()
    {
        Scene.Start("Main", saved: () => PlayerPrefs.SetString("gold", "2000000"));
        UpgradeCostume costume = Scene.Get<UpgradeCostume>();
        Scene.Do("PanelOnOffManager.CostumePanelOnOff");
        Assert.Equal("100K", costume.CostText01.text);
        Assert.True(costume.LockImage02.activeSelf);

        // The short wait lets the worn costume's sprite show.
        Scene.Do("UpgradeCostume.PurchaseCostume01", "wait 0.2");
        Assert.Equal(1900000, Scene.Data.gold, 0);
        Assert.Equal(1, Scene.Data.isCostume);
        Assert.Equal(2, Scene.Data.costumeBuff);
        Assert.Equal("Wearing", costume.CostText01.text);
        Assert.Equal("1M", costume.CostText02.text);
        Assert.False(costume.LockImage02.activeSelf);
        Assert.True(costume.LockImage03.activeSelf);
        Assert.Equal("Purchasing [T-Shirt] required", costume.LockImageText03.text);
        Assert.Equal("Tab : +2", Scene.Get<UIManager>().TapText.text);
        Assert.Equal("Body01Idle", Scene.Sprite(Scene.Get<ClickScreen>().PlayerBody));

        // Wearing the first costume again keeps the buff of 3 from the second costume, which stays
        // owned.
        Scene.Do("UpgradeCostume.PurchaseCostume02", "UpgradeCostume.PurchaseCostume01");
        Assert.Equal(900000, Scene.Data.gold, 0);
        Assert.Equal(1, Scene.Data.isCostume);
        Assert.Equal(3, Scene.Data.costumeBuff);
        Assert.Equal("Owned", costume.CostText02.text);

        // 900,000 gold is too little for the third costume, so nothing is bought and its cost
        // turns red.
        Scene.Do("UpgradeCostume.PurchaseCostume03");
        Assert.Equal(2, Scene.Data.costumeLv);
        Assert.Equal(900000, Scene.Data.gold, 0);
        Assert.Equal(Color.red, costume.CostText03.color);
    }

    [Fact]
    public void HairStylesAreBoughtInOrderAndMultiplyTaps()
    {
        Scene.Start("Main", "ko-KR", () => PlayerPrefs.SetString("gold", "600000"));
        UpgradeHair hair = Scene.Get<UpgradeHair>();

        // The first hair costs 500,000, leaving 100,000.
        Scene.Do("UpgradeHair.PurchaseHair01", "wait 0.2");
        Assert.Equal(100000, Scene.Data.gold, 0);
        Assert.Equal(1, Scene.Data.hairStyle);
        Assert.Equal(2, Scene.Data.hairStyleBuff);
        Assert.Equal("착용중", hair.CostText01.text);
        Assert.Equal("500만원", hair.CostText02.text);
        Assert.Equal("Head01Idle", Scene.Sprite(Scene.Get<ClickScreen>().PlayerHead));
        Assert.Equal("탭당 붓질 : +2", Scene.Get<UIManager>().TapText.text);
    }

    [Fact]
    public void PetsMultiplyGoldPerSecondAndAnimateTheChosenPet()
    {
        Scene.Start("Main", saved: () => PlayerPrefs.SetString("gold", "3300000"));
        GameObject pet = Scene.Get<ClickScreen>().Pet;

        // Pet 2's idle frame changes within 5 seconds.
        Scene.Do("UpgradePet.PurchasePet01", "UpgradePet.PurchasePet02", "wait 0.1");
        Assert.Equal(2, Scene.Data.petLv);
        Assert.Equal(4, Scene.Data.petBuff);
        Assert.Equal("Gold/sec : +4", Scene.Get<UIManager>().AutoText.text);
        Assert.Equal("Pet02Idle01", Scene.Sprite(pet));
        Scene.Do("wait 5");
        Assert.Equal("Pet02Idle02", Scene.Sprite(pet));

        // Choosing pet 1 changes the sprite but keeps the buff of 4, and its frame changes within
        // 0.2 seconds.
        Scene.Do("UpgradePet.PurchasePet01");
        Assert.Equal(1, Scene.Data.isPet);
        Assert.Equal(4, Scene.Data.petBuff);
        Assert.Equal("Raising", Scene.Get<UpgradePet>().CostText01.text);
        Assert.Equal("Pet01Idle01", Scene.Sprite(pet));
        Scene.Do("wait 0.2");
        Assert.Equal("Pet01Idle02", Scene.Sprite(pet));
    }

    [Fact]
    public void FurnitureRaisesBaseGoldPerSecondAndShowsTheRoomPieces()
    {
        Scene.Start("Main", saved: () => PlayerPrefs.SetString("gold", "150000"));
        ClickScreen screen = Scene.Get<ClickScreen>();
        Assert.False(screen.Furniture01.activeSelf);

        // Only the first piece is bought; the second purchase leaves the level at 1.
        Scene.Do("UpgradeFurniture.PurchaseFurniture01", "UpgradeFurniture.PurchaseFurniture02", "wait 0.1");
        Assert.Equal(1, Scene.Data.furnitureLv);
        Assert.Equal(100, Scene.Data.furnitureBuff);
        Assert.True(screen.Furniture01.activeSelf);
        Assert.False(screen.Furniture02.activeSelf);
        Assert.Equal("Purchased", Scene.Get<UpgradeFurniture>().CostText01.text);
        Assert.Equal("Gold/sec : +100", Scene.Get<UIManager>().AutoText.text);
    }

    [Fact]
    public void CommissionsOpenEveryFiftyLevelsAndSetRewardWorkAndStages()
    {
        Scene.Start("Main");
        UpgradeOutsourcing outsourcing = Scene.Get<UpgradeOutsourcing>();
        PictureManager pictures = Scene.Get<PictureManager>();
        // Level 50 opens the second commission and keeps the third locked until level 100.
        Scene.Data.myLv = 50;

        Scene.Do("wait 0.1", "PanelOnOffManager.OutsourcingPanelOnOff");
        Assert.Equal(2, Scene.Data.outsourcingLv);
        Assert.False(outsourcing.LockImage02.activeSelf);
        Assert.True(outsourcing.LockImage03.activeSelf);
        Assert.Equal("Available at Lv.100", outsourcing.LockImageText03.text);

        // Selecting a new commission resets progress, so the tap before it is lost, and sets both
        // reward and work to 2500.
        Scene.Do("ClickScreen.ScreenClick", "UpgradeOutsourcing.SelectPicture02");
        Assert.Equal(2, Scene.Data.isOutsourcing);
        Assert.Equal(0, Scene.Data.pictureCurrentHp);
        Assert.Equal(2500, Scene.Data.outsourcingReward);
        Assert.Equal(2500, Scene.Data.pictureMaxHp);
        Assert.Equal("Drawing", outsourcing.BtnText02.text);
        Assert.Equal("To Draw", outsourcing.BtnText01.text);
        Assert.Equal("Pic0", pictures.Picture01.sprite.name);
        Assert.Equal("Pic02_10", pictures.Picture02.sprite.name);

        // Reselecting the current commission keeps progress; at 1000 of 2500 the asserts expect
        // these two stage sprites, with the second at half alpha.
        Scene.Data.pictureCurrentHp = 1000;
        Scene.Do("UpgradeOutsourcing.SelectPicture02");
        Assert.Equal(1000, Scene.Data.pictureCurrentHp);
        Assert.Equal("Pic02_30", pictures.Picture01.sprite.name);
        Assert.Equal("Pic02_50", pictures.Picture02.sprite.name);
        Assert.Equal(0.5f, pictures.Picture02.color.a, 5);
    }
}
