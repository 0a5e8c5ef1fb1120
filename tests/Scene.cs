using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

// The game keeps its state in statics and PlayerPrefs, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test from a fresh run of the program, as Program.cs builds it.</summary>
static class Scene
{
    public static StringWriter Output { get; private set; }

    /// <summary>A new run with no saved values, in the given system language, at the given scene.</summary>
    public static void Start(string scene, string culture = "en-US")
    {
        CultureInfo.CurrentUICulture = new CultureInfo(culture);
        Output = new StringWriter();
        Console.SetOut(Output);
        Player.Boot();
        PlayerPrefs.DeleteAll();
        Program.RegisterScenes();
        Player.Start(scene, Program.IsNotButton);
    }

    public static T Get<T>() where T : Component => (T)Player.Find(typeof(T).Name);

    /// <summary>A console line: a button press (then one frame), a wait, a key or a show.</summary>
    public static void Do(string command)
    {
        Player.Command(command);
        Assert.Empty(Player.errors);
    }
}
