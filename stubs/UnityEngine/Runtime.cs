// Stand-in for the Unity engine (UnityEngine): application, time, screen, settings, player prefs, input, log and game services.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's static engine services by holding their state in static fields and passing
    /// level loads, quit requests and log text to Engine.
    /// </summary>
    public static class Application
    {
        public static int loadedLevel => Engine.LoadedLevel;
        public static void LoadLevel(int index) => Engine.RequestLevel(index);
        /// <summary>
        /// Only logs the address, unlike Unity, which opens it in a browser.
        /// </summary>
        public static void OpenURL(string url) => Engine.Log($"OpenURL {url}");
        public static void Quit()
        {
            Engine.Log("Application.Quit");
            Engine.QuitRequested = true;
        }
    }

    public static class Time
    {
        internal static float frameDelta, fixedStepTime, realTime;
        internal static bool inFixedUpdate;
        static float scale = 1;
        public static float timeScale { get => scale; set => scale = Math.Max(0, value); }
        public static float time { get; internal set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float deltaTime => inFixedUpdate ? fixedDeltaTime : frameDelta;
        public static float realtimeSinceStartup => realTime;
        public static int frameCount { get; internal set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 800;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        /// <summary>
        /// The fullscreen argument is ignored, unlike Unity, which applies it.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            Engine.Log($"Screen.SetResolution {width}x{height}");
        }
    }

    public static class QualitySettings
    {
        static int level = 2;
        public static int GetQualityLevel() => level;
        public static void SetQualityLevel(int index, bool applyExpensiveChanges)
        {
            level = index;
            Engine.Log($"QualitySettings.SetQualityLevel {index}");
        }
    }

    /// <summary>
    /// Values live only in memory for this run, unlike Unity, which saves them between sessions.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();
        public static string GetString(string key, string defaultValue) => prefs.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
        public static int GetInt(string key, int defaultValue) => prefs.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
        public static void SetString(string key, string value) => prefs[key] = value;
        public static void SetInt(string key, int value) => prefs[key] = value;
        public static void DeleteAll() => prefs.Clear();
    }

    public enum KeyCode { None = 0, Escape = 27 }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public Vector2 deltaPosition;
        public TouchPhase phase;
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        internal static Touch[] touches = new Touch[0];
        internal static bool mouseDown;
        public static Vector3 mousePosition { get; internal set; }
        public static Vector3 acceleration { get; internal set; }
        /// <summary>
        /// Reports only button 0, unlike Unity, which also reports buttons 1 and 2.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index)
        {
            if (index < 0 || index >= touches.Length) throw new ArgumentException("Index out of bounds.");
            return touches[index];
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Log(message?.ToString() ?? "Null");
    }

    public static class Social
    {
        public static ILocalUser localUser { get; } = new LocalUser();
        public static void ShowLeaderboardUI() => Engine.Log("Social: show leaderboard");
        public static void ShowAchievementsUI() => Engine.Log("Social: show achievements");
        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Engine.Log($"Social: report progress {achievementID} {progress}");
            callback?.Invoke(localUser.authenticated);
        }

        sealed class LocalUser : ILocalUser
        {
            public bool authenticated => false;
            public void Authenticate(Action<bool> callback)
            {
                Engine.Log("Social: authenticate (not signed in)");
                callback?.Invoke(false);
            }
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }
}
