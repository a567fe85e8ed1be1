// Stand-in for the Unity engine's object model: game objects, components and the value types the scripts use.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        public static void Destroy(Object obj)
        {
            // Destroying a component removes its whole game object here, whereas Unity's
            // Object.Destroy on a component removes only that component.
            Runtime.Destroy(obj as GameObject ?? ((Component)obj).gameObject);
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public GameObject parent;
        public readonly List<GameObject> children = new List<GameObject>();
        public readonly List<Component> components = new List<Component>();
        public bool destroyed;

        public GameObject(string name, GameObject parent = null)
        {
            this.name = name;
            this.parent = parent;
            if (parent != null) parent.children.Add(this);
            Runtime.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour) Runtime.behaviours.Add(behaviour);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component component in components)
            {
                if (component is T found) return found;
            }
            return null;
        }

        public T GetComponentInParent<T>() where T : class
        {
            for (GameObject g = this; g != null; g = g.parent)
            {
                T found = g.GetComponent<T>();
                if (found != null) return found;
            }
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInParent<T>() where T : class
        {
            return gameObject.GetComponentInParent<T>();
        }

        public T GetComponentInChildren<T>() where T : class
        {
            return InChildren<T>(gameObject);
        }

        static T InChildren<T>(GameObject g) where T : class
        {
            T found = g.GetComponent<T>();
            for (int i = 0; found == null && i < g.children.Count; i++) found = InChildren<T>(g.children[i]);
            return found;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Runtime.StartCoroutine(this, routine);
        }
    }

    public class Camera : Behaviour
    {
        public Rect rect = new Rect(0, 0, 1, 1);
    }

    public class Canvas : Behaviour { }

    public class Animator : Behaviour
    {
        public readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            // Only records the value for later reads, and no animation state changes as it would
            // in Unity's Animator.
            bools[name] = value;
        }
    }

    public class RectTransform : Component
    {
        public Vector2 sizeDelta;
        public Vector2 anchoredPosition;
    }

    public class Texture : Object { }

    public class TextAsset : Object
    {
        public string text;
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x; this.y = y; this.width = width; this.height = height;
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x; this.y = y;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x; this.y = y; this.z = z;
        }
    }

    public static class Mathf
    {
        public static float Abs(float f)
        {
            return Math.Abs(f);
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Coroutine { }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine("log: " + message);
        }
    }

    public enum KeyCode { Escape }

    public enum SystemLanguage { English, German, French, Spanish, Italian, Dutch, Polish, Japanese }

    public enum ScreenOrientation { Portrait, PortraitUpsideDown, LandscapeLeft }
}

namespace UnityEngine.Rendering
{
    public enum GraphicsDeviceType { OpenGLES2, OpenGLES3 }
}
