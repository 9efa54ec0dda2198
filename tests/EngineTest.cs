using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on a fresh engine and plays through the scenes as the example builds them.</summary>
public abstract class EngineTest
{
    protected EngineTest()
    {
        PlayerLoop.Reset();
        WWW.bundleFolder = null;
    }

    protected static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            PlayerLoop.Frame();
    }

    /// <summary>Uses the control drawn with that text (the first, or the one after skip others) and runs the frame.</summary>
    protected static void Use(string text, float value = 1, int skip = 0)
    {
        GUI.Use(Enumerable.Range(0, GUI.controls.Count).Where(i => GUI.controls[i].text == text).ElementAt(skip), value);
        PlayerLoop.Frame();
    }

    protected static object[] Values(string kind) => GUI.controls.Where(c => c.kind == kind).Select(c => c.value).ToArray();

    protected static T[] Live<T>() where T : Component => Object.FindObjectsOfType<T>();
}
