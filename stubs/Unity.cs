// Stand-in for the Unity engine and its ad services; it reaches no ad network.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Transform transform = new();
        /// <summary>
        /// A method name that is not found is silently ignored here, unlike Unity, which logs a
        /// no-receiver error.
        /// </summary>
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
    }

    public class Transform
    {
        public float x, y, z;
        public void Translate(float dx, float dy, float dz) => (x, y, z) = (x + dx, y + dy, z + dz);
    }

    public class GameObject(string name)
    {
        public void SetActive(bool value) => Debug.Log(name + (value ? " shown" : " hidden"));
    }

    namespace SceneManagement { }
    namespace UI { }

    public enum KeyCode { None, Escape }

    public static class Input
    {
        public static KeyCode keyDown;
        public static bool GetKeyDown(KeyCode key) => keyDown == key;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values stay in memory only, unlike Unity, which saves them to disk.
        /// </summary>
        static Dictionary<string, int> ints = new();
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public static class Application
    {
        public static bool quit;
        public static void LoadLevel(string name) => Debug.Log("Level " + name + " loaded");
        public static void OpenURL(string url) => Debug.Log("Opened " + url);
        public static void Quit()
        {
            quit = true;
            Debug.Log("Quit");
        }
    }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Show(string placementId) => Debug.Log("Ad " + placementId + " shown");
    }
}

namespace GoogleMobileAds.Api
{
    public static class InterstitialAd
    {
        public static void Load(string adUnitId) => Console.WriteLine("Interstitial " + adUnitId + " loaded");
    }
}
