using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The scenes, built in code with the values that their scene files would hold. Materials and
/// textures are blank placeholders with names. Each scene ends the objects of the last one.
/// </summary>
public static class Scenes
{
    public static readonly string[] PaintCars = { "Aston", "Carrera", "Countach", "Diablo", "FORD_GT", "Ferrari360", "Gallardo", "Logan", "Mustang", "RogueV6", "Shelby", "Viper" };
    private static readonly Dictionary<string, int> materialCars = new Dictionary<string, int> { ["Rebel"] = 2, ["Sportscar"] = 1 };

    /// <summary>
    /// The garage or, with race, the race scene of a car: a painted body with CarColor&lt;car&gt;, or
    /// the parts of Rebel or Sportscar with ChangeCarMat&lt;car&gt; and its MatList. The car's name
    /// may be in any case.
    /// </summary>
    public static void Car(string car, bool race)
    {
        string name = PaintCars.Concat(materialCars.Keys).FirstOrDefault(c => c.Equals(car, StringComparison.OrdinalIgnoreCase))
            ?? throw new ArgumentException("unknown car: " + car);
        string suffix = race ? "Game" : "";
        PlayerLoop.Clear();
        if (!materialCars.TryGetValue(name, out int partCount))
        {
            Part(name + " body", new Material { name = name + " paint" }).AddComponent(Script("CarColor" + name + suffix));
            return;
        }
        new GameObject(name).AddComponent(Script("ChangeCarMat" + name + suffix), new Dictionary<string, object>
        {
            ["game_objects"] = Enumerable.Range(1, partCount).Select(i => Part(name + " part " + i, null)).ToArray(),
            ["MatList"] = new[] { "Red", "Chrome", "Carbon", "Matte" }.Select(m => new Material { name = m }).ToArray(),
        });
    }

    /// <summary>The race (or elimination) options menu, enabled, with the track picker disabled beside it.</summary>
    public static void Menu(bool elimination)
    {
        PlayerLoop.Clear();
        var menu = new GameObject("Menu");
        var fields = new Dictionary<string, object>
        {
            ["cws_Badge_Logo"] = menu.AddComponent<CWSBadge>(),
            ["progressText"] = new GameObject("Progress").AddComponent<GUIText>(),
            ["debugText"] = new GameObject("Debug").AddComponent<GUIText>(),
        };
        foreach (var thumbnail in typeof(SceneSelect).GetFields().Where(f => f.FieldType == typeof(Texture)))
            fields[thumbnail.Name] = new Texture2D(200, 112) { name = thumbnail.Name };
        var sceneSelect = (SceneSelect)menu.AddComponent(typeof(SceneSelect), fields);
        sceneSelect.enabled = false;
        menu.AddComponent(elimination ? typeof(EliminationOptions) : typeof(RaceOptions), new Dictionary<string, object> { ["sceneSelect"] = sceneSelect });
    }

    /// <summary>An object at the origin that moves on the grid.</summary>
    public static void Grid(Orientation orientation, bool diagonals)
    {
        PlayerLoop.Clear();
        new GameObject("Mover").AddComponent(typeof(GridMove), new Dictionary<string, object>
        {
            ["gridOrientation"] = orientation,
            ["allowDiagonals"] = diagonals,
        });
    }

    /// <summary>A character parts asset holding count parts.</summary>
    public static CharacterElementHolder Parts(int count)
    {
        var holder = ScriptableObject.CreateInstance<CharacterElementHolder>();
        holder.content = Enumerable.Range(0, count).Select(i => new CharacterElement()).ToList();
        return holder;
    }

    private static GameObject Part(string name, Material material)
    {
        var part = new GameObject(name);
        part.AddComponent<MeshRenderer>().sharedMaterial = material;
        return part;
    }

    private static Type Script(string name) => typeof(GridMove).Assembly.GetType(name, true);
}
