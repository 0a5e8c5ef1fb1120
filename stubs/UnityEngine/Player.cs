// Stand-in for the Unity player: it loads scenes, runs the scripts' lifecycle frame by frame
// (Awake, OnEnable, Start, Update, Invoke, coroutines, Destroy) and reads the console's commands.
// It is not part of Unity's API; Program.cs hands it the scenes and the console.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Player
    {
        /// <summary>One frame is 1/60 s of game time; nothing waits in real time.</summary>
        public const float FrameTime = 1f / 60f;
        const double Eps = 1e-6;
        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        sealed class Pending
        {
            public MonoBehaviour owner;
            public string name;
            public IEnumerator routine;
            public double due;
            public int frame;
            public long order;
        }

        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static List<GameObject> objects = new List<GameObject>();
        static List<MonoBehaviour> loading;
        static List<Pending> invokes = new List<Pending>();
        static List<Pending> coroutines = new List<Pending>();
        static List<(Object obj, double due)> doomed = new List<(Object, double)>();
        static readonly HashSet<(MonoBehaviour, string)> stopped = new HashSet<(MonoBehaviour, string)>();
        static string nextScene;
        static long order;
        static Func<MethodInfo, bool> notButton = m => false;

        internal static double time;
        internal static int frame;
        internal static bool quitting;
        /// <summary>Exceptions the scripts threw; each is printed as Unity's console would, and play goes on.</summary>
        internal static readonly List<Exception> errors = new List<Exception>();

        public static void AddScene(string name, Action build)
        {
            scenes[name] = build;
        }

        /// <summary>Loads the first scene and runs its first frame; isNotButton names the methods no button calls.</summary>
        public static void Start(string firstScene, Func<MethodInfo, bool> isNotButton)
        {
            notButton = isNotButton;
            Load(firstScene);
            Frame();
        }

        /// <summary>Starts, then reads one console command a line until quit or the end of input.</summary>
        public static void Run(TextReader input, string firstScene, Func<MethodInfo, bool> isNotButton)
        {
            Start(firstScene, isNotButton);
            string line;
            while (!quitting && (line = input.ReadLine()) != null)
            {
                Command(line.Trim());
            }
            PlayerPrefs.Save();
            Console.WriteLine("quit");
        }

        /// <summary>Starts afresh, as a new run of the program would: no scene, no time, prefs read again.</summary>
        internal static void Boot()
        {
            objects = new List<GameObject>();
            invokes = new List<Pending>();
            coroutines = new List<Pending>();
            doomed = new List<(Object, double)>();
            stopped.Clear();
            loading = null;
            nextScene = null;
            time = 0;
            frame = 0;
            quitting = false;
            errors.Clear();
            Input.Release();
            PlayerPrefs.Reload();
        }

        internal static void RequestScene(string name)
        {
            nextScene = name;
        }

        /// <summary>
        /// Swaps the scene: builds its objects, fills the scene data it lacks, then Awake for all its
        /// scripts in scene order and OnEnable for those on active objects.
        /// </summary>
        internal static void Load(string name)
        {
            if (!scenes.TryGetValue(name, out Action build))
            {
                Console.WriteLine("scene " + name + " is not in the build");
                return;
            }
            Console.WriteLine("loading scene " + name);
            foreach (GameObject go in objects)
            {
                // The old scene's objects are only marked destroyed, and their scripts get no
                // OnDisable or OnDestroy, unlike Unity, which sends both when a scene unloads.
                go.destroyed = true;
            }
            objects = new List<GameObject>();
            invokes.Clear();
            coroutines.Clear();
            doomed.Clear();
            loading = new List<MonoBehaviour>();
            build();
            FillSceneData();
            List<MonoBehaviour> woken = loading;
            loading = null;
            foreach (MonoBehaviour b in woken)
            {
                b.awake = true;
                Send(b, "Awake");
            }
            foreach (MonoBehaviour b in woken)
            {
                if (b.gameObject.activeInHierarchy)
                {
                    Send(b, "OnEnable");
                }
            }
        }

        /// <summary>
        /// Stands in for what the scene file would hold: each public GameObject or component field
        /// still null gets a new active object named after the field, holding that component.
        /// </summary>
        static void FillSceneData()
        {
            for (int i = 0; i < objects.Count; i++)
            {
                foreach (Component c in objects[i].components.ToArray())
                {
                    foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                    {
                        bool isObject = f.FieldType == typeof(GameObject);
                        if ((isObject || typeof(Component).IsAssignableFrom(f.FieldType)) && f.GetValue(c) == null)
                        {
                            GameObject go = new GameObject(f.Name);
                            f.SetValue(c, isObject ? go : go.AddComponent(f.FieldType));
                        }
                    }
                }
            }
        }

        internal static void Track(GameObject go)
        {
            objects.Add(go);
        }

        /// <summary>A script added while a scene loads wakes with the scene; one added later wakes at once.</summary>
        internal static void Wake(MonoBehaviour b)
        {
            if (loading != null)
            {
                loading.Add(b);
                return;
            }
            b.awake = true;
            Send(b, "Awake");
            if (b.gameObject.activeInHierarchy)
            {
                Send(b, "OnEnable");
            }
        }

        internal static void ActiveChanged(GameObject go, bool active)
        {
            if (loading != null)
            {
                return;
            }
            foreach (Component c in go.components.ToArray())
            {
                if (c is MonoBehaviour b && b.awake && !b.destroyed)
                {
                    Send(b, active ? "OnEnable" : "OnDisable");
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                if (child.gameObject.activeSelf)
                {
                    ActiveChanged(child.gameObject, active);
                }
            }
        }

        /// <summary>
        /// One frame: Start for scripts not yet started, Update for scripts on active objects, then
        /// the Invokes and coroutines that are due, the objects to destroy, and a requested scene.
        /// </summary>
        public static void Frame()
        {
            time += FrameTime;
            frame++;
            List<MonoBehaviour> live = Behaviours();
            foreach (MonoBehaviour b in live)
            {
                if (!b.started && Alive(b))
                {
                    b.started = true;
                    Send(b, "Start");
                }
            }
            foreach (MonoBehaviour b in live)
            {
                if (b.started && Alive(b))
                {
                    Send(b, "Update");
                }
            }
            RunInvokes();
            ResumeCoroutines();
            DestroyDue();
            if (nextScene != null)
            {
                string name = nextScene;
                nextScene = null;
                Load(name);
            }
        }

        public static void Wait(double seconds)
        {
            int frames = (int)Math.Round(seconds / FrameTime);
            for (int i = 0; i < frames && !quitting; i++)
            {
                Frame();
            }
        }

        static List<MonoBehaviour> Behaviours()
        {
            return objects.ToArray().SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();
        }

        static bool Alive(MonoBehaviour b)
        {
            return !b.destroyed && !b.gameObject.destroyed && b.gameObject.activeInHierarchy;
        }

        internal static object Call(MonoBehaviour b, string method)
        {
            MethodInfo m = Method(b.GetType(), method);
            if (m == null)
            {
                Console.WriteLine(b.GetType().Name + " has no method " + method);
                return null;
            }
            return m.Invoke(b, null);
        }

        static MethodInfo Method(Type type, string name)
        {
            if (!methods.TryGetValue((type, name), out MethodInfo m))
            {
                for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    m = t.GetMethod(name, AnyInstance | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                }
                methods[(type, name)] = m;
            }
            return m;
        }

        /// <summary>Sends a lifecycle message if the script has that method; an exception is reported as Unity would.</summary>
        static void Send(MonoBehaviour b, string message)
        {
            MethodInfo m = Method(b.GetType(), message);
            if (m != null)
            {
                Guard(() => m.Invoke(b, null));
            }
        }

        static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (TargetInvocationException e)
            {
                errors.Add(e.InnerException);
                Console.WriteLine("error: " + e.InnerException);
            }
        }

        internal static void Invoke(MonoBehaviour owner, string name, float delay)
        {
            invokes.Add(new Pending { owner = owner, name = name, due = time + delay, order = order++ });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string name)
        {
            invokes.RemoveAll(p => p.owner == owner && p.name == name);
        }

        static void RunInvokes()
        {
            while (true)
            {
                Pending next = invokes.Where(p => p.due <= time + Eps).OrderBy(p => p.due).ThenBy(p => p.order).FirstOrDefault();
                if (next == null)
                {
                    return;
                }
                invokes.Remove(next);
                if (!next.owner.destroyed && !next.owner.gameObject.destroyed)
                {
                    Guard(() => Call(next.owner, next.name));
                }
            }
        }

        internal static void StartCoroutine(MonoBehaviour owner, string name, IEnumerator routine)
        {
            // A coroutine starts here even on an inactive object, unlike Unity, which refuses to
            // start one there.
            if (routine != null)
            {
                Step(new Pending { owner = owner, name = name, routine = routine });
            }
        }

        internal static void StopCoroutine(MonoBehaviour owner, string name)
        {
            coroutines.RemoveAll(p => p.owner == owner && p.name == name);
            stopped.Add((owner, name));
        }

        /// <summary>Runs a coroutine up to its next yield: null resumes next frame, WaitForSeconds after that much game time.</summary>
        static void Step(Pending p)
        {
            bool more = false;
            stopped.Remove((p.owner, p.name));
            Guard(() => more = p.routine.MoveNext());
            if (!more || (p.name != null && stopped.Remove((p.owner, p.name))))
            {
                return;
            }
            p.frame = frame + 1;
            // Any yield other than WaitForSeconds is a one-frame wait here, unlike Unity, where a
            // yielded coroutine or other yield instruction sets its own wait.
            p.due = p.routine.Current is WaitForSeconds w ? time + w.seconds : double.MinValue;
            coroutines.Add(p);
        }

        static void ResumeCoroutines()
        {
            foreach (Pending p in coroutines.ToArray())
            {
                bool due = p.due == double.MinValue ? p.frame <= frame : p.due <= time + Eps;
                // Only destruction drops a waiting coroutine here, so one on a deactivated object
                // still resumes, unlike Unity, which stops an object's coroutines when it is
                // deactivated.
                if (due && coroutines.Remove(p) && !p.owner.destroyed && !p.owner.gameObject.destroyed)
                {
                    Step(p);
                }
            }
        }

        internal static void Destroy(Object obj, float delay)
        {
            doomed.Add((obj, time + delay));
        }

        static void DestroyDue()
        {
            foreach ((Object obj, double due) in doomed.ToArray())
            {
                // Objects and components removed here get no OnDisable or OnDestroy, unlike Unity,
                // which sends them when it destroys an object.
                if (due <= time + Eps)
                {
                    doomed.Remove((obj, due));
                    if (obj is GameObject go)
                    {
                        Remove(go);
                    }
                    else if (obj is Component c)
                    {
                        c.destroyed = true;
                        c.gameObject.components.Remove(c);
                    }
                }
            }
        }

        static void Remove(GameObject go)
        {
            go.destroyed = true;
            objects.Remove(go);
            foreach (Component c in go.components)
            {
                c.destroyed = true;
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                Remove(child.gameObject);
            }
        }

        /// <summary>The component of that type in the scene; Type is the class name without its namespace.</summary>
        public static Component Find(string typeName)
        {
            return objects.SelectMany(go => go.components).FirstOrDefault(c => c.GetType().Name == typeName);
        }

        /// <summary>
        /// One console line: Type.Method presses a button, wait SECONDS runs game time, key NAME holds
        /// a key for a frame, show Type prints a component, quit quits.
        /// </summary>
        public static void Command(string line)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return;
            }
            if (words[0] == "quit" && words.Length == 1)
            {
                Application.Quit();
            }
            else if (words[0] == "wait" && words.Length == 2 && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
            {
                Wait(seconds);
                Console.WriteLine("waited " + words[1] + " s");
            }
            else if (words[0] == "key" && words.Length == 2 && Enum.TryParse(words[1], true, out KeyCode key) && !int.TryParse(words[1], out _))
            {
                Input.Hold(key);
                Frame();
                Input.Release();
                Console.WriteLine("key " + key);
            }
            else if (words[0] == "show" && words.Length == 2)
            {
                Show(words[1]);
            }
            else if (words.Length == 1 && words[0].Contains('.'))
            {
                Press(words[0]);
            }
            else
            {
                Console.WriteLine("unknown command: " + line);
            }
        }

        static void Press(string button)
        {
            int dot = button.LastIndexOf('.');
            string typeName = button.Substring(0, dot);
            string methodName = button.Substring(dot + 1);
            Component target = Find(typeName);
            if (target == null)
            {
                Console.WriteLine("no " + typeName + " in this scene");
                return;
            }
            MethodInfo m = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (m == null || m.IsSpecialName)
            {
                Console.WriteLine(typeName + " has no button " + methodName);
                return;
            }
            if (notButton(m))
            {
                Console.WriteLine(button + " is no button: only the store calls it after a payment");
                return;
            }
            Console.WriteLine("pressed " + button);
            Guard(() => m.Invoke(target, null));
            Frame();
        }

        static void Show(string typeName)
        {
            Component target = Find(typeName);
            if (target == null)
            {
                Console.WriteLine("no " + typeName + " in this scene");
                return;
            }
            Console.WriteLine(typeName + ":");
            const BindingFlags own = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly;
            Type type = target.GetType();
            IEnumerable<(string, object)> members = type.Namespace == typeof(Player).Namespace || type.Namespace == "UnityEngine.UI"
                ? new[] { ("value", (object)target) }
                : type.GetFields(own).Select(f => (f.Name, f.GetValue(target)))
                    .Concat(type.GetProperties(own).Where(p => p.GetIndexParameters().Length == 0).Select(p => (p.Name, p.GetValue(target))));
            foreach ((string name, object value) in members)
            {
                Console.WriteLine("  " + name + " = " + Describe(value));
            }
        }

        static string Describe(object value)
        {
            switch (value)
            {
                case null:
                    return "null";
                case Text t:
                    return "\"" + t.text?.Replace("\n", "\\n") + "\"";
                case double d:
                    return d.ToString("R", CultureInfo.InvariantCulture);
                case float f:
                    return f.ToString("R", CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }
    }
}
