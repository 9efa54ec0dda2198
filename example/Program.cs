// The start: it does the engine's part for the game's scripts. It reads commands, one a line, from
// standard input until it ends, and after each prints what a player would see.
using System;
using System.Globalization;
using UnityEngine;
using Object = UnityEngine.Object;

// Each line is split into words, and the first word picks a command: build a scene, queue GUI, key
// or axis input, or set how many PlayerLoop frames follow (one by default, none for show and
// parts). A failing command or frame is printed as an error and reading goes on. Then the state is
// printed, even after a failure. The invariant culture makes "0.5" parse and print the same on any
// machine.
CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
CharacterElementHolder parts = null;
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0) continue;
    try
    {
        int frames = 1;
        // A command short of its value fails with the whole line in the message, not with an index
        // error.
        string Word(int i) => i < words.Length ? words[i] : throw new ArgumentException("missing a value after: " + line);
        float Number(int i) => float.Parse(Word(i));
        switch (words[0])
        {
            case "garage": case "race": Scenes.Car(Word(1), words[0] == "race"); break;
            case "menu": Scenes.Menu(Word(1) switch { "race" => false, "elim" => true, _ => throw new ArgumentException("unknown menu: " + words[1]) }); break;
            case "grid": Scenes.Grid(Enum.Parse<Orientation>(Word(1), true), words.Length > 2 && words[2] == "diagonals"); break;
            case "parts": parts = Scenes.Parts(int.Parse(Word(1))); frames = 0; break;
            // The index is a control's place in the last printed list; GUI.Use applies it in the
            // next frame, so "click 3" presses control [3] during the one frame that follows.
            case "click": GUI.Use(int.Parse(Word(1)), 1); break;
            case "slide": case "pick": GUI.Use(int.Parse(Word(1)), Number(2)); break;
            case "key": Input.ReleaseKey(Enum.Parse<KeyCode>(Word(1), true)); break;
            case "axis": Input.SetAxis(Word(1), Number(2)); break;
            case "frames": frames = int.Parse(Word(1)); break;
            case "show": frames = 0; break;
            // An unknown command runs no frame and prints no state.
            default: Console.WriteLine("unknown command: " + words[0]); continue;
        }
        for (int i = 0; i < frames; i++)
            PlayerLoop.Frame();
    }
    catch (Exception e)
    {
        Console.WriteLine("error: " + e.Message);
    }
    // These are the controls of the last frame run, so after show or a failed command they repeat
    // the previous list.
    for (int i = 0; i < GUI.controls.Count; i++)
    {
        Control control = GUI.controls[i];
        Console.WriteLine($"  [{i}] {control.kind} \"{control.text}\"{(control.value == null ? "" : " " + control.value)}");
    }
    foreach (var renderer in Object.FindObjectsOfType<Renderer>())
        Console.WriteLine($"  {renderer.name}: {renderer.sharedMaterial?.name} {renderer.sharedMaterial?.color}");
    foreach (var mover in Object.FindObjectsOfType<GridMove>())
        Console.WriteLine($"  {mover.name}: at {mover.transform.position} facing {mover.transform.forward}");
    foreach (var text in Object.FindObjectsOfType<GUIText>())
        Console.WriteLine($"  {text.name} text: \"{text.text}\"");
    if (parts != null) Console.WriteLine($"  parts: {parts.content.Count}");
    if (Application.loadedLevelName != null) Console.WriteLine("  level loaded: " + Application.loadedLevelName);
    if (Application.openedURL != null) Console.WriteLine("  URL opened: " + Application.openedURL);
}
