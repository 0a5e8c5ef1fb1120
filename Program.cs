using System;
using System.Reflection;
using UnityEngine;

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
            new GameObject("TitleManager").AddComponent<TitleManager>();
        });
    }

    /// <summary>No button calls these.</summary>
    public static bool IsNotButton(MethodInfo method)
    {
        return false;
    }
}
