// Stand-in for the engine's runtime statics: Time, Screen, Input, Application, PlayerPrefs, Debug.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        internal static float now, delta;
        internal static int frame;
        public static float time { get { return now; } }
        public static float deltaTime { get { return delta; } }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1280x720. Unity gives the real screen size.
        /// </summary>
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    public enum KeyCode { Escape = 27 }

    // The player's clicks and back key: a click is down in the next frame and up in the one after.
    public static class Input
    {
        static readonly int[] down = { -1, -1, -1 };
        static int escape = -1;

        internal static void Reset() { down[0] = down[1] = down[2] = escape = -1; }
        internal static void Click(int button) { down[button] = Time.frame + 1; }
        internal static void Back() { escape = Time.frame + 1; }

        public static Vector3 mousePosition { get { return Vector3.zero; } }
        public static bool GetKeyDown(KeyCode key) { return key == KeyCode.Escape && Time.frame == escape; }
        /// <summary>
        /// True only in the click's down frame. Unity's GetMouseButton stays true for every frame
        /// the button is held.
        /// </summary>
        public static bool GetMouseButton(int button) { return Time.frame == down[button]; }
        public static bool GetMouseButtonDown(int button) { return Time.frame == down[button]; }
        public static bool GetMouseButtonUp(int button) { return Time.frame == down[button] + 1; }
    }

    public enum RuntimePlatform { OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11 }

    public static class Application
    {
        internal static string level = "";
        internal static RuntimePlatform running = RuntimePlatform.WindowsPlayer;
        public static RuntimePlatform platform { get { return running; } }
        public static string loadedLevelName { get { return level; } }
        public static void LoadLevel(string name) { EngineHost.pendingLevel = name; }
        /// <summary>
        /// Prints the link rather than opening it as Unity does.
        /// </summary>
        public static void OpenURL(string url) { Console.WriteLine("Application.OpenURL " + url); }
        public static void Quit() { Console.WriteLine("Application.Quit"); }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Kept in memory only and never written out. Unity keeps prefs across runs.
        /// </summary>
        internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static string GetString(string key, string defaultValue) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.WriteLine("Error: " + message); }
    }
}
