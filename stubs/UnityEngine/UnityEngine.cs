// A stand-in for the Unity engine that draws nothing (GUI.Label prints): only what Program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine.Events;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public string name => gameObject.name;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public override string ToString() => name + " (" + GetType().FullName + ")";
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Runs the whole coroutine at once, blocking the thread for each WaitForSeconds; Unity
        /// instead resumes it over later frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext()) if (routine.Current is WaitForSeconds wait) Thread.Sleep((int)(wait.seconds * 1000));
        }
    }

    public class GameObject
    {
        public string name;
        public Transform transform;
        public bool activeSelf = true;
        private List<Component> components = new();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public void SetActive(bool value) => activeSelf = value;
        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
        public T AddComponent<T>() where T : Component, new() => (T)add(new T());
        public Component AddComponent(string className) => add((Component)Activator.CreateInstance(Type.GetType(className + ", Program", true)));

        private Component add(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Calls the method on every component and silently skips those lacking it. Unity calls it
        /// only on scripts and by default logs an error when nothing receives it.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components.ToList())
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                method?.Invoke(component, method.GetParameters().Length == 1 ? new[] { value } : null);
            }
        }
    }

    public class Transform : Component, IEnumerable
    {
        public Vector3 position;
        private List<Transform> children = new();
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];
        /// <summary>
        /// Only adds the child to the new parent's list; unlike Unity, it is not removed from a
        /// previous parent.
        /// </summary>
        public void SetParent(Transform parent) => parent.children.Add(this);
        public IEnumerator GetEnumerator() => children.GetEnumerator();
    }

    public class SpriteRenderer : Component { public Sprite sprite; public Color color = new(1, 1, 1); public int sortingOrder; }

    public class Sprite { public string name; }
    public class Texture2D { }

    /// <summary>
    /// main is a settable field here; in Unity it is read-only and finds the camera tagged
    /// MainCamera.
    /// </summary>
    public class Camera : Component { public static Camera main; public bool orthographic; public float orthographicSize; }

    public class Animation : Component { public string playing; public void Play(string animation) => playing = animation; }

    public record WaitForSeconds(float seconds);

    public record struct Vector3(float x, float y, float z);
    public record struct Rect(float x, float y, float width, float height);
    public record struct Color(float r, float g, float b, float a = 1)
    {
        public override string ToString() => r + "," + g + "," + b;
    }

    public enum TextAnchor { MiddleCenter }
    public enum ScreenOrientation { AutoRotation }

    public class GUIStyle { public int fontSize; public GUIStyleState normal = new(); public TextAnchor alignment; }
    public class GUIStyleState { public Texture2D background; public Color textColor; }

    public static class GUI
    {
        public static void Label(Rect position, string text, GUIStyle style) =>
            Console.WriteLine($"{text} at {position.x},{position.y}, size {style.fontSize}, colour {style.normal.textColor}");
    }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public static class Screen
    {
        public static int width = 1920, height = 1080;
        public static ScreenOrientation orientation;
        public static bool autorotateToLandscapeLeft, autorotateToLandscapeRight, autorotateToPortrait, autorotateToPortraitUpsideDown;
    }

    /// <summary>
    /// LoadLevel only records the name; no scene is loaded.
    /// </summary>
    public static class Application { public static string loadedLevelName; public static void LoadLevel(string name) => loadedLevelName = name; }

    public static class Resources
    {
        /// <summary>
        /// Gives a Sprite named by the path whenever a matching png sits beside the program,
        /// whatever type is asked for.
        /// </summary>
        public static object Load(string path, Type type) =>
            File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")) ? new Sprite { name = path } : null;
    }

    public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

    public static class PlayerPrefs
    {
        private static Dictionary<string, int> values = new();
        public static int GetInt(string key) => values.TryGetValue(key, out int value) ? value : 0;
        public static void SetInt(string key, int value) => values[key] = value;
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private UnityAction calls;
        public void AddListener(UnityAction call) => calls += call;
        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Button : Component { public UnityEvent onClick = new(); }
}
