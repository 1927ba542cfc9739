// Stand-in for the Unity engine, a host that can't be had here: only the members that the game's
// scripts, the example and the tests call. It prints a line for each thing a player would see change.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public string tag => gameObject.tag;
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component { }

    public class GameObject
    {
        readonly List<Component> components = new List<Component>();
        public string name;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public GameObject gameObject => this;

        public GameObject(string name) { this.name = name; }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value)
        {
            if (activeSelf != value) Console.WriteLine(name + (value ? " shown" : " hidden"));
            activeSelf = value;
        }

        /// <summary>Calls the named method, private ones too, on each MonoBehaviour of this object.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var received = false;
            foreach (var behaviour in components.OfType<MonoBehaviour>())
            {
                var method = behaviour.GetType().GetMethod(methodName, flags);
                if (method == null) continue;
                method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null,
                    method.GetParameters().Length == 0 ? null : new[] { value }, null);
                received = true;
            }
            if (!received) throw new MissingMethodException(name, methodName);
        }
    }

    /// <summary>Kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static string GetString(string key) => values.TryGetValue(key, out var value) ? value as string ?? "" : "";
        public static void SetString(string key, string value) => values[key] = value;
        public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out var value) && value is int i ? i : defaultValue;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void DeleteAll() => values.Clear();
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene loaded last, or null before any is loaded.</summary>
        public static string loadedScene;

        public static void LoadScene(string sceneName)
        {
            loadedScene = sceneName;
            Console.WriteLine("scene " + sceneName + " loaded");
        }
    }
}

namespace UnityEngine.Advertisements
{
    /// <summary>Unity Ads. No ad network is reached here, so no ad is ready unless a test sets one.</summary>
    public static class Advertisement
    {
        public static bool ready;
        public static int shown;
        public static bool IsReady() => ready;

        public static void Show()
        {
            shown++;
            Console.WriteLine("Unity Ads interstitial shown");
        }
    }
}
