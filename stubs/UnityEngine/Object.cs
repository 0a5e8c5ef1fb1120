// Stand-in for the Unity engine (UnityEngine): objects, components and MonoBehaviour.
// Unity is not on this machine; this keeps the called members only, and Player.cs runs them.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        internal bool destroyed;

        public string name
        {
            get { return this is Component c && c.gameObject != null ? c.gameObject.name : objectName; }
            set { objectName = value; }
        }

        /// <summary>Removes the object t seconds of game time later (at the end of this frame for 0).</summary>
        public static void Destroy(Object obj, float t)
        {
            Player.Destroy(obj, t);
        }

        /// <summary>Copies the object with its components into the scene; new scripts wake at once.</summary>
        public static GameObject Instantiate(GameObject original)
        {
            GameObject copy = new GameObject(original.name + "(Clone)");
            copy.SetActive(original.activeSelf);
            copy.transform.position = original.transform.position;
            foreach (Component c in original.components)
            {
                Component clone = (Component)c.MemberwiseClone();
                clone.gameObject = copy;
                if (clone is MonoBehaviour b)
                {
                    b.started = false;
                }
                copy.components.Add(clone);
            }
            foreach (Component c in copy.components.ToArray())
            {
                if (c is MonoBehaviour b)
                {
                    Player.Wake(b);
                }
            }
            return copy;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform(this);
            Player.Track(this);
        }

        public bool activeSelf => active;

        internal bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>A real change runs OnEnable or OnDisable of the scripts on it and below it.</summary>
        public void SetActive(bool value)
        {
            if (active == value)
            {
                return;
            }
            bool was = activeInHierarchy;
            active = value;
            if (was != activeInHierarchy)
            {
                Player.ActiveChanged(this, value);
            }
        }

        /// <summary>An object that lacks T gets one: the scene would have held it.</summary>
        public T GetComponent<T>() where T : Component
        {
            return Find<T>() ?? (T)AddComponent(typeof(T));
        }

        /// <summary>Looks at this object first, then below it; an object without one gets one.</summary>
        public T GetComponentInChildren<T>() where T : Component
        {
            return FindInChildren<T>() ?? (T)AddComponent(typeof(T));
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        internal Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            if (c is MonoBehaviour b)
            {
                Player.Wake(b);
            }
            return c;
        }

        T Find<T>() where T : Component
        {
            foreach (Component c in components)
            {
                if (c is T t)
                {
                    return t;
                }
            }
            return null;
        }

        T FindInChildren<T>() where T : Component
        {
            T own = Find<T>();
            if (own != null)
            {
                return own;
            }
            foreach (Transform child in transform.children)
            {
                T found = child.gameObject.FindInChildren<T>();
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>What the console shows of an object: its active state and sprite.</summary>
        public override string ToString()
        {
            Image image = Find<Image>();
            return (active ? "active" : "inactive") + (image != null ? ", " + image : "");
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public sealed class Transform
    {
        internal readonly List<Transform> children = new List<Transform>();

        internal Transform(GameObject owner)
        {
            gameObject = owner;
        }

        public GameObject gameObject { get; }

        public Transform parent { get; private set; }

        public Vector3 position { get; set; }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool awake, started;

        /// <summary>Calls the named method of this script t seconds later; 0 runs it later in the frame.</summary>
        public void Invoke(string methodName, float time)
        {
            Player.Invoke(this, methodName, time);
        }

        public void CancelInvoke(string methodName)
        {
            Player.CancelInvoke(this, methodName);
        }

        /// <summary>Runs the body at once up to its first yield.</summary>
        public void StartCoroutine(string methodName)
        {
            Player.StartCoroutine(this, methodName, (IEnumerator)Player.Call(this, methodName));
        }

        public void StartCoroutine(IEnumerator routine)
        {
            Player.StartCoroutine(this, null, routine);
        }

        /// <summary>Stops every coroutine started under that name, the calling one included.</summary>
        public void StopCoroutine(string methodName)
        {
            Player.StopCoroutine(this, methodName);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute
    {
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
