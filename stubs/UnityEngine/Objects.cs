// Stand-in for the engine (UnityEngine), which no registry serves: objects, components and assets as
// the scripts use them. The scene they live in and its frames are in PlayerLoop.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed, kept;

        public string name { get; set; } = "";

        public static void Destroy(Object obj) => obj.End();

        /// <summary>Keeps the object when Application.LoadLevel ends the scene.</summary>
        public static void DontDestroyOnLoad(Object target) => target.kept = true;

        /// <summary>Every live component of that type in the scene, in the order they were added.</summary>
        public static T[] FindObjectsOfType<T>() where T : Component =>
            PlayerLoop.objects.Where(o => !o.destroyed).SelectMany(o => o.components).OfType<T>().ToArray();

        internal virtual void End() => destroyed = true;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
            PlayerLoop.objects.Add(this);
            AddComponent<Transform>();
        }

        public Transform transform => GetComponent<Transform>();

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>
        /// Adds the component and calls its Awake, then its OnEnable. The fields, by name, are what a
        /// scene file holds for it: they are set first, as the engine's loader does.
        /// </summary>
        public Component AddComponent(Type type, IDictionary<string, object> fields = null)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            component.name = name;
            foreach (var field in fields ?? new Dictionary<string, object>())
                type.GetField(field.Key).SetValue(component, field.Value);
            components.Add(component);
            PlayerLoop.Call(component, "Awake");
            if (component is Behaviour behaviour && behaviour.enabled)
                PlayerLoop.Call(component, "OnEnable");
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        internal override void End()
        {
            base.End();
            foreach (var component in components)
                component.End();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public Renderer renderer => GetComponent<Renderer>();

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        private bool isEnabled = true;
        internal bool started;

        /// <summary>Enabling calls OnEnable; a behaviour that never started starts in the next frame.</summary>
        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (value == isEnabled) return;
                isEnabled = value;
                if (value) PlayerLoop.Call(this, "OnEnable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>Runs the routine up to its first yield now; frames resume it, even while this is disabled.</summary>
        public void StartCoroutine(IEnumerator routine) => PlayerLoop.StartCoroutine(this, routine);
    }

    public class Transform : Component
    {
        private Vector3 facing = new Vector3(0, 0, 1);

        public Vector3 position { get; set; }
        public Vector3 forward { get => facing; set => facing = Vector3.Normalize(value); }
    }

    public class Renderer : Component
    {
        private bool ownMaterial;

        public Material sharedMaterial { get; set; }

        /// <summary>The first read copies the shared material, so changing it tints only this renderer.</summary>
        public Material material
        {
            get
            {
                if (!ownMaterial && sharedMaterial != null)
                    sharedMaterial = new Material(sharedMaterial);
                ownMaterial = true;
                return sharedMaterial;
            }
            set { sharedMaterial = value; ownMaterial = true; }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    /// <summary>A blank material: a name and a colour.</summary>
    public class Material : Object
    {
        public Material()
        {
        }

        public Material(Material source)
        {
            name = source.name + " (Instance)";
            color = source.color;
        }

        public Color color { get; set; } = Color.white;
    }

    /// <summary>A blank texture with a name.</summary>
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
        }

        public static Texture2D whiteTexture { get; } = new Texture2D(1, 1) { name = "white" };
    }

    public class GUIText : Behaviour
    {
        public string text { get; set; } = "";
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new() => new T();
    }

    public class GUISkin : ScriptableObject
    {
    }

    /// <summary>A downloaded bundle: the bytes that the bundle server sent.</summary>
    public class AssetBundle : Object
    {
        internal readonly byte[] bytes;

        internal AssetBundle(byte[] bytes) => this.bytes = bytes;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ExecuteInEditMode : Attribute
    {
    }
}
