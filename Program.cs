using System;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: it plays the part of Unity's player and the game's scenes. It says what each scene
/// holds and hands the console to the stand-in player (stubs/UnityEngine/Player.cs).
/// </summary>
public static class Program
{
    public static void Main()
    {
        RegisterScenes();
        Player.Run(Console.In, "Title", IsNotButton);
    }

    public static void RegisterScenes()
    {
        Player.AddScene("Title", () =>
        {
            Add<TitleManager>();
        });

        // One active object per manager; the player fills the rest of the scene data.
        Player.AddScene("Main", () =>
        {
            Add<DataCtrl>();
            Add<AudioManager>();
            ClickScreen clickScreen = Add<ClickScreen>();
            Add<UIManager>();
            Add<PanelOnOffManager>();
            Add<UpgradeAuto>();
            Add<UpgradeBrush>();
            Add<UpgradeCostume>();
            Add<UpgradeHair>();
            Add<UpgradePet>();
            Add<UpgradeFurniture>();
            Add<UpgradeOutsourcing>();
            Add<BuffManager>();
            Add<AchieveManager>();
            Add<AdsRewardManager>();
            Add<ShopManager>();
            Add<RebirthManager>();
            Add<MessageManager>();
            Add<OptionManager>();
            Add<ThinkManager>();
            Add<CallIconManager>();
            Add<PictureManager>();
            Add<MyInfoManager>();
            Add<GooglePlayServiceManager>();
            Add<UnityAdsManager>();
            Add<AdmobScript_Banner>();
            Add<AdmobScript_RewardVideo>();
            Add<CompleteProject.IAPManager>();

            // The fever line starts hidden on its first frame; enabling it is the fever's start.
            clickScreen.FeverEffectLine = new GameObject("FeverEffectLine");
            clickScreen.FeverEffectLine.AddComponent<Image>().sprite = Resources.Load<Sprite>("fever01");
            clickScreen.FeverEffectLine.AddComponent<FeverMusic>();
            clickScreen.FeverEffectLine.SetActive(false);
            clickScreen.ShakingArea = new GameObject("ShakingArea");
            clickScreen.ShakingArea.AddComponent<CameraShake>();
        });
    }

    /// <summary>Only the store calls these, after a payment; the shop's buttons are IAPManager's Buy* methods.</summary>
    public static bool IsNotButton(MethodInfo method)
    {
        return method.DeclaringType == typeof(ShopManager)
            && Regex.IsMatch(method.Name, "^(PurchaseGem[0-9]+|PurchaseGold[0-9]+h|PurchaseSet0[1-3]|PurchaseAutoTouch)$");
    }

    static T Add<T>() where T : Component
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }
}
