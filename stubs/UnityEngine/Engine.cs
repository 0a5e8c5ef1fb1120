// Stand-in for the Unity engine (UnityEngine): math, time, input, application, resources, audio,
// animation, physics and the Social API, with the members the scripts call.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
        public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public override string ToString() => "(" + x.ToString("0.00", CultureInfo.InvariantCulture) + ", " + y.ToString("0.00", CultureInfo.InvariantCulture) + ", " + z.ToString("0.00", CultureInfo.InvariantCulture) + ")";
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b) : this(r, g, b, 1f)
        {
        }

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white => new Color(1, 1, 1);
        public static Color black => new Color(0, 0, 0);
        public static Color red => new Color(1, 0, 0);
        public static Color green => new Color(0, 1, 0);

        public static Color operator -(Color x, Color y) => new Color(x.r - y.r, x.g - y.g, x.b - y.b, x.a - y.a);
        public static Color operator *(Color x, float d) => new Color(x.r * d, x.g * d, x.b * d, x.a * d);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0:0.000}, {1:0.000}, {2:0.000}, {3:0.000})", r, g, b, a);
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>The upper bound is excluded, as in Unity's integer overload.</summary>
        public static int Range(int min, int max) => random.Next(min, max);

        public static Vector2 insideUnitCircle
        {
            get
            {
                double angle = random.NextDouble() * 2 * Math.PI, radius = Math.Sqrt(random.NextDouble());
                return new Vector2((float)(Math.Cos(angle) * radius), (float)(Math.Sin(angle) * radius));
            }
        }
    }

    public static class Time
    {
        /// <summary>
        /// Every frame reports the same 1/60 s here, unlike Unity, where deltaTime is the measured
        /// length of the last frame.
        /// </summary>
        public static float deltaTime => Player.FrameTime;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Screen
    {
        public static int sleepTimeout { get; set; }

        /// <summary>
        /// The empty body changes nothing here, unlike Unity, which sets the screen's resolution
        /// and fullscreen mode.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public enum SystemLanguage
    {
        English,
        Korean,
    }

    public enum RuntimePlatform
    {
        OSXPlayer,
        IPhonePlayer,
        LinuxPlayer,
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; }

        /// <summary>Follows the machine's UI culture: Korean for "ko", English for any other.</summary>
        public static SystemLanguage systemLanguage => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ko" ? SystemLanguage.Korean : SystemLanguage.English;

        /// <summary>
        /// The value is LinuxPlayer on whatever machine runs this stub, unlike Unity, which reports
        /// the platform the player runs on.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;

        public static void OpenURL(string url) => Console.WriteLine("open " + url);

        /// <summary>Ends the run after the current frame; the saved values are written then.</summary>
        public static void Quit() => Player.quitting = true;
    }

    public enum KeyCode
    {
        Space,
        L,
        UpArrow,
        DownArrow,
        LeftArrow,
        RightArrow,
        Escape,
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

        /// <summary>The console holds a key for exactly one frame, so it is down and held in that frame.</summary>
        public static bool GetKey(KeyCode key) => held.Contains(key);

        public static bool GetKeyDown(KeyCode key) => held.Contains(key);

        internal static void Hold(KeyCode key) => held.Add(key);

        internal static void Release() => held.Clear();
    }

    /// <summary>Missing art: every sprite is a blank placeholder named after its path.</summary>
    public sealed class Sprite : Object
    {
        public override string ToString() => name;
    }

    public static class Resources
    {
        static readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();

        /// <summary>Returns the same placeholder for the same path, as Unity returns the one loaded asset.</summary>
        public static T Load<T>(string path) where T : Object
        {
            if (!sprites.TryGetValue(path, out Sprite sprite))
            {
                sprite = new Sprite { name = path };
                sprites[path] = sprite;
            }
            // Only sprites are ever made, so any other T gives null here, unlike Unity, which
            // loads an asset of the asked type from that path.
            return sprite as T;
        }
    }

    public enum ForceMode
    {
        Force,
    }

    public sealed class Rigidbody : Component
    {
        Vector3 force;

        /// <summary>
        /// The forces only add up and the mode is ignored, so nothing moves, unlike Unity, whose
        /// physics step turns the force into motion.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode)
        {
            this.force = new Vector3(this.force.x + force.x, this.force.y + force.y, this.force.z + force.z);
        }

        public override string ToString() => "force " + force;
    }

    public sealed class AudioSource : Component
    {
        string state = "stopped";

        public bool isPlaying => state == "playing";

        public void Play() => state = "playing";

        public void Stop() => state = "stopped";

        public void Pause()
        {
            if (state == "playing")
            {
                state = "paused";
            }
        }

        public void UnPause()
        {
            if (state == "paused")
            {
                state = "playing";
            }
        }

        public override string ToString() => state;
    }

    public sealed class Animator : Component
    {
        string trigger;

        public void SetTrigger(string name) => trigger = name;

        public override string ToString() => trigger == null ? "idle" : "trigger " + trigger;
    }

    /// <summary>Unity's Social API: it answers through the platform that Activate made active.</summary>
    public static class Social
    {
        public static ISocialPlatform Active { get; set; }

        /// <summary>
        /// Active starts null here, so localUser and ReportScore throw until a platform is
        /// activated, unlike Unity, which starts with its own local platform.
        /// </summary>
        public static ILocalUser localUser => Active.localUser;

        public static void ReportScore(long score, string board, Action<bool> callback) => Active.ReportScore(score, board, callback);
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }

        void ReportScore(long score, string board, Action<bool> callback);
    }

    public interface ILocalUser
    {
        bool authenticated { get; }

        void Authenticate(Action<bool> callback);
    }
}

namespace UnityEngine.Audio
{
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Swaps the scene at the end of the current frame.</summary>
        public static void LoadScene(string sceneName) => Player.RequestScene(sceneName);
    }
}
