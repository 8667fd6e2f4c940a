// Stand-in for the Unity engine: what the main menu and its scene call.
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public static void print(object message)
        {
            Console.WriteLine(message);
        }

        /// <summary>
        /// A missing method is skipped silently here. Unity by default logs an error when no
        /// receiver has the method, and it reaches every script on the GameObject, not just this
        /// one.
        /// </summary>
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class GameObject
    {
        public string name;
        public object component;

        public T GetComponent<T>() where T : class
        {
            return component as T;
        }
    }

    public static class Debug
    {
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Application
    {
        /// <summary>
        /// Only prints; no scene is loaded.
        /// </summary>
        public static void LoadLevel(string name)
        {
            Console.WriteLine("Loading level " + name);
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("Opening " + url);
        }
    }

    // A file per key in PlayerPrefs/, so a later launch finds what an earlier one saved.
    public static class PlayerPrefs
    {
        private static string PathOf(string key)
        {
            return Directory.CreateDirectory("PlayerPrefs").FullName + "/" + key;
        }

        public static bool HasKey(string key)
        {
            return File.Exists(PathOf(key));
        }

        public static string GetString(string key)
        {
            return HasKey(key) ? File.ReadAllText(PathOf(key)) : "";
        }

        public static float GetFloat(string key)
        {
            return HasKey(key) ? float.Parse(GetString(key)) : 0;
        }

        public static void SetString(string key, string value)
        {
            File.WriteAllText(PathOf(key), value);
        }

        public static void SetFloat(string key, float value)
        {
            SetString(key, value.ToString());
        }
    }
}

namespace UnityEngine.UI
{
    public class Slider : MonoBehaviour
    {
        public float normalizedValue;
    }
}
