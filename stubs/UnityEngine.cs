// Stand-in for the Unity engine, only the members called. A component is its own game object.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class Object { public string name; }
    public class Sprite : Object { }
    public struct Color { public float r; }

    public class GameObject : Object
    {
        static readonly List<GameObject> all = new List<GameObject>();
        public bool activeSelf = true;
        public List<GameObject> children = new List<GameObject>();
        /// <summary>
        /// An unnamed object takes its type name here, while Unity names a new GameObject "New Game
        /// Object".
        /// </summary>
        public GameObject() { name = GetType().Name; all.Add(this); }
        public GameObject gameObject => this;
        public void SetActive(bool value) { activeSelf = value; Console.WriteLine(name + " active " + value); }
        public static GameObject Find(string name) => all.FindLast(g => g.activeSelf && g.name == name);
        public T GetComponent<T>() where T : class => this as T;
        /// <summary>
        /// Searches only the direct children list; Unity's GetComponentInChildren checks the object
        /// itself first, then all descendants.
        /// </summary>
        public T GetComponentInChildren<T>() where T : class => children.Find(c => c is T) as T;
    }

    public class MonoBehaviour : GameObject { }
    public class AudioSource : GameObject { public void Play() => Console.WriteLine("sound " + name); }

    // Appends key=value lines to PlayerPrefs.txt; a key's last line counts.
    public static class PlayerPrefs
    {
        const string path = "PlayerPrefs.txt";
        public static int GetInt(string key)
        {
            int value = 0;
            if (File.Exists(path))
                foreach (string line in File.ReadLines(path))
                    if (line.StartsWith(key + "=")) value = int.Parse(line.Substring(key.Length + 1));
            return value;
        }
        public static void SetInt(string key, int value) => File.AppendAllText(path, key + "=" + value + "\n");
    }
}

namespace UnityEngine.UI
{
    public class Text : GameObject
    {
        string shown;
        public string text { get => shown; set { shown = value; Console.WriteLine(name + " " + value); } }
    }
    public class Image : GameObject { public Sprite sprite; public void SetNativeSize() => Console.WriteLine(name + " " + sprite.name); }
    public class Outline : GameObject { public Color effectColor; }
}
