// Stand-in for the Unity engine, which can't be had here: only the members that src/ and
// example/ call. The scene is one static list of GameObjects; an Animator prints what it is told.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component { }

    public class Animator : Component
    {
        public void SetBool(string name, bool value)
        {
            Console.WriteLine($"{gameObject.name}: {name} = {value}");
        }
    }

    public class GameObject
    {
        static readonly List<GameObject> scene = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public string name;

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public static GameObject Find(string name)
        {
            return scene.Find(o => o.name == name);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.Find(c => c is T) as T;
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine($"OpenURL {url}");
        }
    }

    public static class Handheld
    {
        public static void ClearShaderCache()
        {
            Console.WriteLine("ClearShaderCache");
        }
    }
}
