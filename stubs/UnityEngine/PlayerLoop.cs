// Stand-in for the engine (UnityEngine), which no registry serves: the scene, its frames and
// coroutines, time, input, saved preferences, the screen and the application.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The engine's own part, which the host drives: it runs frames and ends scenes.</summary>
    public static class PlayerLoop
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<Routine> routines = new List<Routine>();
        private static int frameCount;

        private class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public int frame;
            public double resumeAt;
        }

        /// <summary>
        /// One frame: Start of each enabled behaviour not yet started, then the coroutines that are
        /// due, then OnGUI of each enabled behaviour.
        /// </summary>
        public static void Frame()
        {
            frameCount++;
            Time.now += Time.deltaTime;
            Input.BeginFrame();
            foreach (var behaviour in Behaviours().Where(b => b.enabled && !b.started && !b.destroyed))
            {
                behaviour.started = true;
                if (Call(behaviour, "Start") is IEnumerator routine)
                    StartCoroutine(behaviour, routine);
            }
            foreach (var routine in routines.ToArray())
            {
                if (routine.owner.destroyed) routines.Remove(routine);
                else if (routine.frame < frameCount && Due(routine.body.Current, routine.resumeAt)) Step(routine);
            }
            GUI.BeginFrame();
            foreach (var behaviour in Behaviours().Where(b => b.enabled && b.started && !b.destroyed))
            {
                GUI.changed = false;
                GUI.skin = null;
                GUI.color = Color.white;
                Call(behaviour, "OnGUI");
            }
            GUI.EndFrame();
            objects.RemoveAll(o => o.destroyed);
        }

        /// <summary>Ends every object, those kept through level loads too, for a new scene.</summary>
        public static void Clear()
        {
            foreach (var o in objects)
                o.End();
            objects.Clear();
            routines.Clear();
        }

        /// <summary>A fresh engine: no objects, saved preferences, input, time, loaded level or cached bundle.</summary>
        public static void Reset()
        {
            Clear();
            PlayerPrefs.DeleteAll();
            Input.Reset();
            GUI.Reset();
            Application.loadedLevelName = Application.openedURL = null;
            WWW.cache.Clear();
            Time.now = 0;
        }

        internal static object Call(Object target, string method) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body) =>
            Step(new Routine { owner = owner, body = body });

        private static MonoBehaviour[] Behaviours() =>
            objects.ToArray().SelectMany(o => o.components.ToArray()).OfType<MonoBehaviour>().ToArray();

        private static void Step(Routine routine)
        {
            routine.frame = frameCount;
            if (!routine.body.MoveNext())
            {
                routines.Remove(routine);
                return;
            }
            if (!routines.Contains(routine)) routines.Add(routine);
            if (routine.body.Current is WaitForSeconds wait) routine.resumeAt = Time.now + wait.seconds;
        }

        // null resumes in the next frame, WaitForSeconds once its game time has passed, WWW once done.
        private static bool Due(object yielded, double resumeAt) => yielded switch
        {
            WaitForSeconds => Time.now >= resumeAt,
            WWW download => download.isDone,
            _ => true,
        };
    }

    public static class Time
    {
        internal static double now;

        /// <summary>Every frame is the same step of game time: 60 frames a second.</summary>
        public static float deltaTime => 1f / 60;
    }

    public enum KeyCode
    {
        O,
    }

    public static class Input
    {
        private static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        private static HashSet<KeyCode> released = new HashSet<KeyCode>(), toRelease = new HashSet<KeyCode>();

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var value) ? value : 0;
        public static bool GetKeyUp(KeyCode key) => released.Contains(key);

        /// <summary>The host's input: the axis keeps this value until it is set again.</summary>
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;

        /// <summary>The host's input: the key is released in the next frame only.</summary>
        public static void ReleaseKey(KeyCode key) => toRelease.Add(key);

        internal static void BeginFrame()
        {
            released = toRelease;
            toRelease = new HashSet<KeyCode>();
        }

        internal static void Reset()
        {
            axes.Clear();
            released.Clear();
            toRelease.Clear();
        }
    }

    /// <summary>Saved values by key, kept for the life of the process.</summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static float GetFloat(string key, float defaultValue) => values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
        public static int GetInt(string key, int defaultValue) => values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        public static string GetString(string key, string defaultValue = "") => values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        public static void SetFloat(string key, float value) => values[key] = value;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetString(string key, string value) => values[key] = value;
        public static void DeleteAll() => values.Clear();
    }

    public static class Screen
    {
        public static int width => 1024;
        public static int height => 768;
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; }

        /// <summary>The last URL opened; there is no browser here to show it.</summary>
        public static string openedURL { get; internal set; }

        public static void OpenURL(string url) => openedURL = url;

        /// <summary>Ends every object of the scene but those kept with DontDestroyOnLoad.</summary>
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            foreach (var o in PlayerLoop.objects.Where(o => !o.kept))
                o.End();
        }
    }
}
