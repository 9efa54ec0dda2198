/*
 * Builds each car scene in garage mode (false) and race mode (true). It checks that the paint
 * sliders and the material picker save to PlayerPrefs at once and repaint the car in the garage. A
 * later race scene must read the same values back, so PlayerPrefs carries each choice between
 * scenes.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CarTests : EngineTest
{
    /// <summary>
    /// Single() fails the test if the scene holds more than one renderer, so the paint tests expect
    /// a car with one body.
    /// </summary>
    private static Color Body => Live<MeshRenderer>().Single().material.color;
    /// <summary>
    /// sharedMaterial names show which material each part uses; Rebel reports one entry per part,
    /// two in all.
    /// </summary>
    private static string[] PartMaterials => Live<MeshRenderer>().Select(r => r.sharedMaterial.name).ToArray();

    [Fact]
    public void GaragePaintShowsTheSavedColourAndASliderRepaintsAndSavesAtOnce()
    {
        Scenes.Car("Viper", false);
        Frames(1);
        Assert.Equal(new Color(0, 0.338f, 0.6f, 1), Body);
        Assert.Equal(new[] { "Window", "Slider", "Slider", "Slider" }, GUI.controls.Select(c => c.kind));
        Assert.Equal("CAR PAINT", GUI.controls[0].text);

        // Control 1 is the first slider, so 0.9 lands in the red channel, and the pref key joins
        // that channel with the car name.
        GUI.Use(1, 0.9f);
        Frames(1);
        Assert.Equal(new Color(0.9f, 0.338f, 0.6f, 1), Body);
        Assert.Equal(0.9f, PlayerPrefs.GetFloat("redColorViper", 0));
    }

    [Theory]
    [MemberData(nameof(PaintCars))]
    public void RaceScenePaintsTheColourThatTheGarageSaved(string car)
    {
        Scenes.Car(car, false);
        Frames(1);
        GUI.Use(1, 0.25f);
        GUI.Use(2, 0.5f);
        // A value of 2 comes back as a blue of 1 in the race scene, so the colour is held to the 0
        // to 1 range.
        GUI.Use(3, 2f);
        Frames(1);

        Scenes.Car(car, true);
        Frames(1);
        Assert.Equal(new Color(0.25f, 0.5f, 1, 1), Body);
    }

    public static TheoryData<string> PaintCars => new TheoryData<string>(Scenes.PaintCars);

    [Fact]
    public void GarageMaterialPickerSavesAtOnceAndRepaintsBothPartsAfterATenthOfASecond()
    {
        Scenes.Car("Rebel", false);
        Frames(1);
        Assert.Equal(new[] { "Red", "Red" }, PartMaterials);

        Use(">");
        Assert.Equal(1, PlayerPrefs.GetInt("MatNumberRebel", 0));
        // Use already ran one frame, so the material is still unchanged five frames after the
        // click and has switched by the ninth.
        Frames(4);
        Assert.Equal(new[] { "Red", "Red" }, PartMaterials);
        Frames(4);
        Assert.Equal(new[] { "Chrome", "Chrome" }, PartMaterials);
    }

    [Theory]
    [InlineData("Rebel")]
    [InlineData("Sportscar")]
    public void MaterialPickerWrapsAroundBothWays(string car)
    {
        PlayerPrefs.SetInt("MatNumber" + car, 3);
        Scenes.Car(car, false);
        Frames(1);
        Assert.Equal(new[] { "Matte" }, PartMaterials.Distinct());

        // From index 3, > wraps to 0 and < goes back to 3, so the picker cycles through four
        // materials.
        Use(">");
        Assert.Equal(0, PlayerPrefs.GetInt("MatNumber" + car, -1));
        Use("<");
        Assert.Equal(3, PlayerPrefs.GetInt("MatNumber" + car, -1));
    }

    [Theory]
    [InlineData("Rebel")]
    [InlineData("Sportscar")]
    public void RaceSceneAppliesTheMaterialThatTheGarageSaved(string car)
    {
        Scenes.Car(car, false);
        Frames(1);
        Use(">");
        Use(">");

        Scenes.Car(car, true);
        Frames(1);
        Assert.Equal(new[] { "Carbon" }, PartMaterials.Distinct());
    }
}
