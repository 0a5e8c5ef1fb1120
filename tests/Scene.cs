using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using GoogleMobileAds.Api;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

// The game keeps its state in statics and PlayerPrefs, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test from a fresh run of the program, as Program.cs builds it.</summary>
static class Scene
{
    public static StringWriter Output { get; private set; }

    public static DataCtrl Data => DataCtrl.dataCtrl;

    /// <summary>A new run in the given system language, at the given scene, with only the saved values that saved sets.</summary>
    public static void Start(string scene, string culture = "en-US", Action saved = null)
    {
        NewRun(culture);
        PlayerPrefs.DeleteAll();
        saved?.Invoke();
        Player.Start(scene, Program.IsNotButton);
    }

    /// <summary>What a new process would have: the statics of the game and the SDKs as they start.</summary>
    public static void NewRun(string culture = "en-US")
    {
        CultureInfo.CurrentUICulture = new CultureInfo(culture);
        Output = new StringWriter();
        Console.SetOut(Output);
        Player.Boot();
        UnityPurchasing.testPays = false;
        Advertisement.result = ShowResult.Finished;
        RewardBasedVideoAd.fills = true;
        RewardBasedVideoAd.Instance = new RewardBasedVideoAd();
        PlayGamesPlatform.signInSucceeds = true;
        typeof(AdmobScript_Banner).GetField("isAdsBannerSet", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
        typeof(CompleteProject.IAPManager).GetField("m_StoreController", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        Program.RegisterScenes();
    }

    public static T Get<T>() where T : Component => (T)Player.Find(typeof(T).Name);

    public static string Sprite(GameObject go) => go.GetComponent<Image>().sprite?.name;

    /// <summary>A console line: a button press (then one frame), a wait, a key or a show.</summary>
    public static void Do(params string[] commands)
    {
        foreach (string command in commands)
        {
            Player.Command(command);
        }
        Assert.Empty(Player.errors);
    }
}
