// Stand-in for the Unity engine (UnityEngine): a plain replacement with only the members that the
// game's scripts call, so that they build and run outside Unity. Unity itself is not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

#pragma warning disable CS9113

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class Sprite : Object;

    public class AudioClip : Object;

    public class AudioSource
    {
        public void PlayOneShot(AudioClip clip) => Debug.Log("Sound: " + clip.name);
    }

    public class GameObject : Object
    {
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public bool activeSelf { get; private set; } = true;

        public GameObject(string name) => this.name = name;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>As the host calls Awake, Start, Update and OnDestroy on each component.</summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in components)
            {
                MonoBehaviour.Method(component, methodName)?.Invoke(component, null);
            }
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }

        /// <summary>Runs the coroutine straight through: its waits take no time here.</summary>
        public void StartCoroutine(string methodName)
        {
            var routine = (IEnumerator)Method(this, methodName).Invoke(this, null);
            while (routine.MoveNext()) { }
        }

        /// <summary>Finds a method by name as Unity does, private ones too.</summary>
        internal static MethodInfo Method(object target, string name) => target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
    }

    public class WaitForSeconds(float seconds);

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Random
    {
        public static int Range(int minInclusive, int maxExclusive) => System.Random.Shared.Next(minInclusive, maxExclusive);
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        /// <summary>The keys pressed in this frame, set by the host.</summary>
        public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }

    public enum RuntimePlatform { Android, IPhonePlayer }

    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.Android;

        /// <summary>Where a launch's state is kept: save/ under the working folder unless set.</summary>
        public static string persistentDataPath = Path.GetFullPath("save");

        public static void OpenURL(string url) => Debug.Log("Open URL: " + url);

        /// <summary>Writes a blank 1x1 PNG under persistentDataPath, as the phone writes the capture there.</summary>
        public static void CaptureScreenshot(string filename)
        {
            Directory.CreateDirectory(persistentDataPath);
            File.WriteAllBytes(Path.Combine(persistentDataPath, filename), Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR4nGNgAAIAAAUAAXpeqz8AAAAASUVORK5CYII="));
        }
    }

    /// <summary>Kept in a file under persistentDataPath, so that it lasts from one launch to the next.</summary>
    public static class PlayerPrefs
    {
        private static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

        private static Dictionary<string, int> Load()
        {
            return File.Exists(FilePath) ? File.ReadAllLines(FilePath).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1])) : new Dictionary<string, int>();
        }

        public static int GetInt(string key, int defaultValue = 0) => Load().TryGetValue(key, out var value) ? value : defaultValue;

        public static void SetInt(string key, int value)
        {
            var prefs = Load();
            prefs[key] = value;
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(FilePath, prefs.Select(pair => pair.Key + "=" + pair.Value));
        }
    }

    public static class JsonUtility
    {
        public static string ToJson(object obj) => System.Text.Json.JsonSerializer.Serialize(obj, obj.GetType(), new System.Text.Json.JsonSerializerOptions { IncludeFields = true });
    }

    public class HeaderAttribute(string header) : Attribute;

    public class TextAreaAttribute(int minLines, int maxLines) : Attribute;

    public class TooltipAttribute(string tooltip) : Attribute;

    public class SerializeField : Attribute;
}
