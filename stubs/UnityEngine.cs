// Plain stand-in for the Unity engine, which is not rebuilt: only what src/ and the example use.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
    public record struct Vector3(float x, float y, float z);
    public class GameObject { }
    public class Transform { public Vector3 position; }
    public class Rigidbody { public Vector3 velocity; }
    public enum KeyCode { Escape }

    public class MonoBehaviour {
        public Transform transform = new();
        // What is on this script's object, for GetComponent.
        public List<object> components = new();
        public T GetComponent<T>() => (T)components.Find(c => c is T);
        // Calls a script's own Awake, Start, Update or FixedUpdate by name, as the engine does.
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public static class Input {
        public static KeyCode? keyDownThisFrame;
        public static bool GetKeyDown(KeyCode key) => keyDownThisFrame == key;
    }
    public static class QualitySettings { public static int vSyncCount = 1; }
    public static class Time { public static float timeScale = 1; }
    public static class Application {
        public static int targetFrameRate = -1;
        public static string loadedLevelName = "";
        public static bool quitCalled;
        public static void LoadLevel(string name) => loadedLevelName = name;
        public static void Quit() => quitCalled = true;
    }
    public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }

    public static class PlayerPrefs {
        static Dictionary<string, object> prefs = new();
        public static string GetString(string key) => prefs.GetValueOrDefault(key) as string ?? "";
        public static void SetString(string key, string value) => prefs[key] = value;
        public static int GetInt(string key) => prefs.GetValueOrDefault(key) as int? ?? 0;
        public static void SetInt(string key, int value) => prefs[key] = value;
    }

    namespace UI { public class Text { public string text; } }
}
