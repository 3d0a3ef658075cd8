// Stand-in for the Unity engine, not Unity: only the members the scripts call, and the engine's part
// they rely on: each frame, Start once, then Update, on the behaviours of active objects.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Unity's Vector3 also has z; this one holds only x and y.
    /// </summary>
    public struct Vector3
    {
        public float x, y;

        public Vector3(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y);
    }

    public class GameObject
    {
        static readonly List<GameObject> all = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public string name;

        public bool activeSelf { get; private set; } = true;

        public GameObject(string name) { this.name = name; all.Add(this); }

        public static GameObject Find(string name) => all.Find(o => o.activeSelf && o.name == name);

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        /// <summary>
        /// Unity gives every GameObject a Transform; here this is null unless one was added.
        /// </summary>
        public Transform transform => gameObject.GetComponent<Transform>();
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
    }

    public class RectTransform : Transform { }

    public class MonoBehaviour : Component
    {
        static readonly List<MonoBehaviour> all = new List<MonoBehaviour>();
        bool started;

        public MonoBehaviour() { all.Add(this); }

        // The engine's frame: Start on each behaviour not yet started, then Update, on active objects.
        public static void RunFrame()
        {
            foreach (var behaviour in all.ToArray())
                if (!behaviour.started && behaviour.gameObject.activeSelf)
                {
                    behaviour.started = true;
                    behaviour.Send("Start");
                }
            foreach (var behaviour in all.ToArray())
                if (behaviour.started && behaviour.gameObject.activeSelf)
                    behaviour.Send("Update");
        }

        void Send(string message) => GetType()
            .GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
            ?.Invoke(this, null);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        /// <summary>
        /// Ends the process at once with code 0, so nothing after the call runs; Unity ignores Quit
        /// in the Editor.
        /// </summary>
        public static void Quit() => Environment.Exit(0);
    }
}
