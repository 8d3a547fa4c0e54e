// Stand-in for the Unity engine, which can't run here: only the members that the game, the example
// and the tests call. It does the engine's work in small: a hierarchy of GameObjects with active
// flags, the Awake, OnEnable, Start and Update messages, coroutines, Resources and async operations.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// Clones a GameObject's whole tree into the scene, then wakes it.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject copy = (original as GameObject).Clone(null);
            copy.name += "(Clone)";
            copy.Wake();
            return copy as T;
        }

        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
            {
                gameObject.transform.parent = null;
                Engine.roots.Remove(gameObject);
            }
        }

        /// <summary>
        /// Every component of type T on the active GameObjects of the scene, in hierarchy order.
        /// </summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return Engine.roots.ToArray().SelectMany(root => root.Active<T>()).ToArray();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Engine.roots.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// Active itself and in all its parents, under a root of the scene (not an asset's).
        /// </summary>
        public bool activeInHierarchy => activeSelf && (transform.parent != null
            ? transform.parent.gameObject.activeInHierarchy : Engine.roots.Contains(this));

        public void SetActive(bool value)
        {
            bool was = activeInHierarchy;
            activeSelf = value;
            if (!was && activeInHierarchy)
                Wake();
            else if (was && !activeInHierarchy)
                foreach (MonoBehaviour behaviour in Tree().SelectMany(go => go.components).OfType<MonoBehaviour>())
                    behaviour.live = false;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component
        {
            T component = (T)Add(typeof(T));
            if (activeInHierarchy)
                (component as MonoBehaviour)?.Wake();
            return component;
        }

        private Component Add(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        internal GameObject Clone(Transform parent)
        {
            GameObject copy = new GameObject(name) { activeSelf = activeSelf };
            copy.transform.parent = parent;
            foreach (Component component in components)
                copy.Add(component.GetType());
            foreach (Transform child in transform.children)
                child.gameObject.Clone(copy.transform);
            return copy;
        }

        internal void Wake()
        {
            foreach (MonoBehaviour behaviour in Active<MonoBehaviour>().ToList())
                behaviour.Wake();
        }

        internal IEnumerable<GameObject> Tree()
        {
            return transform.children.ToArray().SelectMany(child => child.gameObject.Tree()).Prepend(this);
        }

        internal IEnumerable<T> Active<T>()
        {
            return Tree().Where(go => go.activeInHierarchy).SelectMany(go => go.components).OfType<T>();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return gameObject.Active<T>().FirstOrDefault();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return gameObject.Active<T>().ToArray();
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;

        /// <summary>
        /// A GameObject with no parent is a root of the scene.
        /// </summary>
        public Transform parent
        {
            get => parentTransform;
            set
            {
                if (parentTransform != null)
                    parentTransform.children.Remove(this);
                else
                    Engine.roots.Remove(gameObject);
                parentTransform = value;
                if (value != null)
                    value.children.Add(this);
                else
                    Engine.roots.Add(gameObject);
            }
        }

        public Transform Find(string name)
        {
            return children.Find(child => child.name == name);
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken, live, started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
                Engine.routines.Add(routine);
            return new Coroutine();
        }

        internal void Wake()
        {
            if (!awoken)
            {
                awoken = true;
                Send("Awake");
            }
            if (!live)
            {
                live = true;
                Send("OnEnable");
            }
        }

        internal void Send(string message)
        {
            GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class Coroutine
    {
    }

    public class Sprite : Object
    {
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }

        internal static int frameCount;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    /// <summary>
    /// Done after the given number of frames; its progress rises by as much each frame.
    /// </summary>
    public class AsyncOperation
    {
        private readonly int start = Time.frameCount, frames;

        internal AsyncOperation(int frames)
        {
            this.frames = frames;
        }

        public bool isDone => Time.frameCount - start >= frames;

        public float progress => Math.Min(1f, (float)(Time.frameCount - start) / frames);
    }

    public class ResourceRequest : AsyncOperation
    {
        internal ResourceRequest(Object asset) : base(1)
        {
            this.asset = asset;
        }

        public Object asset { get; }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        public static T Load<T>(string path) where T : Object
        {
            return assets.GetValueOrDefault(path) as T;
        }

        public static ResourceRequest LoadAsync<T>(string path) where T : Object
        {
            return new ResourceRequest(Load<T>(path));
        }
    }

    /// <summary>
    /// The host's part, which Unity's editor and player play: assets and frames.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<IEnumerator> routines = new List<IEnumerator>();

        /// <summary>
        /// Adds an asset under its Resources path; a GameObject leaves the scene for good.
        /// </summary>
        public static void AddAsset(string path, Object asset)
        {
            Resources.assets[path] = asset;
            roots.Remove(asset as GameObject);
        }

        /// <summary>
        /// Resumes the coroutines whose yielded operation is done, then Start where it is due, then
        /// Update on each active behaviour.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.frameCount++;
            foreach (IEnumerator routine in routines.ToArray())
                if (!(routine.Current is AsyncOperation operation && !operation.isDone) && !routine.MoveNext())
                    routines.Remove(routine);
            MonoBehaviour[] behaviours = Object.FindObjectsOfType<MonoBehaviour>();
            foreach (MonoBehaviour behaviour in behaviours.Where(behaviour => !behaviour.started))
            {
                behaviour.started = true;
                behaviour.Send("Start");
            }
            foreach (MonoBehaviour behaviour in behaviours.Where(behaviour => behaviour.gameObject.activeInHierarchy))
                behaviour.Send("Update");
        }

        /// <summary>
        /// Empties the scene, the assets and the coroutines.
        /// </summary>
        public static void Reset()
        {
            roots.Clear();
            routines.Clear();
            Resources.assets.Clear();
        }
    }
}
