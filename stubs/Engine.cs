// Stand-in for the Unity engine: time, saved preferences and level loading, kept in memory.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime { get; private set; }
        public static float timeSinceLevelLoad { get; internal set; }

        /// <summary>
        /// Called by the host at each frame of the given length, scaled by timeScale.
        /// </summary>
        public static void Frame(float length)
        {
            deltaTime = length * timeScale;
            timeSinceLevelLoad += deltaTime;
        }
    }

    public static class Application
    {
        /// <summary>
        /// The level that the host loads next, -1 for none.
        /// </summary>
        public static int levelToLoad = -1;
        public static bool quit;

        public static void LoadLevel(int index)
        {
            levelToLoad = index;
            Time.timeSinceLevelLoad = 0;
        }

        public static void Quit() { quit = true; }
    }

    /// <summary>
    /// Kept for the whole run; there is no disk for Save to write to.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        static readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public static string GetString(string key) { return strings.GetValueOrDefault(key, ""); }
        public static float GetFloat(string key) { return floats.GetValueOrDefault(key); }
        public static void SetString(string key, string value) { strings[key] = value; }
        public static void SetFloat(string key, float value) { floats[key] = value; }
        public static void Save() { }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }

    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }

    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
}
