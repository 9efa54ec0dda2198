// Stand-in for the engine's immediate-mode GUI (UnityEngine), which no registry serves. Nothing is
// rendered: the controls drawn in a frame are kept in order, and the host can use one of them by its
// place in that list for the next frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>One drawn control: Window, Button, Label, Toolbar, Slider or Texture.</summary>
    public record Control(string kind, string text, Rect rect, object value);

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        private static List<Control> drawing = new List<Control>();
        private static Dictionary<int, float> uses = new Dictionary<int, float>(), nextUses = new Dictionary<int, float>();

        public static GUISkin skin { get; set; }
        public static Color color { get; set; } = Color.white;
        public static bool changed { get; set; }

        /// <summary>The controls drawn in the last frame, in order.</summary>
        public static IReadOnlyList<Control> controls { get; private set; } = new List<Control>();

        /// <summary>
        /// The host's input for the next frame, to control number n of that frame: a button is
        /// pressed (value unused), a slider moved to value, a toolbar's entry number value picked.
        /// </summary>
        public static void Use(int n, float value) => nextUses[n] = value;

        /// <summary>Draws the window's frame and calls its function at once.</summary>
        public static void Window(int id, Rect clientRect, WindowFunction func, string text)
        {
            Add("Window", text, clientRect, null);
            func(id);
        }

        public static bool Button(Rect position, string text)
        {
            bool pressed = Take().HasValue;
            Add("Button", text, position, null);
            return pressed;
        }

        public static void Label(Rect position, string text) => Add("Label", text, position, null);

        /// <summary>Kept with the colour it is tinted by (GUI.color).</summary>
        public static void DrawTexture(Rect position, Texture image) => Add("Texture", image?.name, position, color);

        public static int Toolbar(Rect position, int selected, string[] texts)
        {
            // A pick beside the entries is a click beside the toolbar: nothing changes.
            int picked = Take() is float used && used >= 0 && used < texts.Length ? (int)used : selected;
            changed |= picked != selected;
            Add("Toolbar", string.Join("|", texts), position, picked);
            return picked;
        }

        internal static float Slider(float value, float leftValue, float rightValue)
        {
            float moved = Math.Clamp(Take() ?? value, leftValue, rightValue);
            changed |= moved != value;
            Add("Slider", "", default, moved);
            return moved;
        }

        internal static void BeginFrame()
        {
            drawing = new List<Control>();
            uses = nextUses;
            nextUses = new Dictionary<int, float>();
        }

        internal static void EndFrame() => controls = drawing;

        internal static void Reset()
        {
            controls = drawing = new List<Control>();
            uses.Clear();
            nextUses.Clear();
        }

        private static float? Take() => uses.TryGetValue(drawing.Count, out var value) ? value : null;

        private static void Add(string kind, string text, Rect rect, object value) => drawing.Add(new Control(kind, text, rect, value));
    }

    /// <summary>Automatic layout: the groups and spaces place nothing here, and controls have no rect.</summary>
    public static class GUILayout
    {
        public static void BeginVertical() { }
        public static void EndVertical() { }
        public static void BeginHorizontal() { }
        public static void EndHorizontal() { }
        public static void Space(float pixels) { }
        public static bool Button(string text) => GUI.Button(default, text);
        public static float HorizontalSlider(float value, float leftValue, float rightValue) => GUI.Slider(value, leftValue, rightValue);
    }
}
