/*
 * Plays the race and elimination menus, the track picker they open, and the download, fade and
 * level load that follow a thumbnail click. Choices are read back from PlayerPrefs, and controls
 * from the recorded GUI list. Loading is followed through the Progress text and
 * Application.loadedLevelName. A bundle file on disk makes the download succeed, while leaving the
 * folder unset makes it fail, and both paths still reach the level.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : EngineTest
{
    /// <summary>
    /// The picker writes its download state into this GUIText, and it stays empty after a failed
    /// download.
    /// </summary>
    private static string Progress => Live<GUIText>().Single(t => t.name == "Progress").text;

    private static void OpenTrackPicker()
    {
        Scenes.Menu(false);
        Frames(1);
        Use("RACE");
        // Use already runs the frame with the click; this extra frame lets the picker draw its own
        // controls.
        Frames(1);
    }

    [Fact]
    public void RaceMenuSavesItsChoicesOpensTheStudioPageAndHandsOverToTheTrackPicker()
    {
        Scenes.Menu(false);
        Frames(1);
        // The value is the toolbar index picked, and it is saved unchanged under the matching pref
        // key.
        Use("D|C|B|A", 2);
        Use("1|3|5|7", 3);
        Use("1|2|3|4|5", 4);
        Assert.Equal(new[] { 2, 3, 4 }, new[] { "difficultyPrefs", "opponentsPrefs", "lapsPrefs" }.Select(k => PlayerPrefs.GetInt(k, -1)));

        Use("MORE GAMES");
        Assert.Equal("http://www.racing-studio.example/", Application.openedURL);

        Use("RACE");
        Assert.Equal("Race", PlayerPrefs.GetString("raceModePref"));
        Frames(1);
        Assert.Equal("Select Race", GUI.controls[0].text);
        Assert.DoesNotContain(GUI.controls, c => c.text == "RACE");
        Assert.False(Live<CWSBadge>().Single().enabled);
    }

    [Theory]
    [InlineData("EVERY LAP ELIM", "EveryLapElim")]
    [InlineData("TIMED ELIM", "TimedElim")]
    public void EliminationMenuSavesTheModeAndClassAndHandsOverToTheTrackPicker(string button, string mode)
    {
        Scenes.Menu(true);
        Frames(1);
        Use("D|C|B|A", 1);
        Use(button);
        Assert.Equal(mode, PlayerPrefs.GetString("elimModePref"));
        Assert.Equal(1, PlayerPrefs.GetInt("difficultyPrefs", -1));

        Frames(1);
        Assert.Equal("Select Race", GUI.controls[0].text);
        Assert.DoesNotContain(GUI.controls, c => c.text == button);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void MenusShowTheSavedChoicesAgainAndAnUnknownOneAsTheFirst(bool elimination)
    {
        PlayerPrefs.SetInt("difficultyPrefs", 3);
        PlayerPrefs.SetInt("opponentsPrefs", 7);
        PlayerPrefs.SetInt("lapsPrefs", 4);
        Scenes.Menu(elimination);
        Frames(1);
        // The opponent options are 1|3|5|7, and a saved 7 is not a valid index, so that toolbar
        // shows 0. The elimination menu has no laps toolbar.
        Assert.Equal(elimination ? new object[] { 3, 0 } : new object[] { 3, 0, 4 }, Values("Toolbar"));
    }

    [Fact]
    public void PickedTrackDownloadsWithProgressThenFadesToBlackAndLoadsThatLevel()
    {
        string folder = Directory.CreateTempSubdirectory().FullName;
        string bundle = Path.Combine(folder, "AssetBundles/Levels/v2/Streamed-Level_XSR_Reverse.unity3d");
        Directory.CreateDirectory(Path.GetDirectoryName(bundle));
        File.WriteAllBytes(bundle, new byte[WWW.bytesPerSecond]);
        WWW.bundleFolder = folder;
        OpenTrackPicker();

        // Thumbnails are drawn with empty text; skip 1 picks the second one, which loads
        // XSR_Reverse.
        Use("", skip: 1);
        Assert.Equal("LOADING  0 %", Progress);
        Frames(36);
        Assert.Matches("^LOADING  [1-9][0-9] %$", Progress);
        Frames(40);
        Assert.Equal("PLEASE WAIT", Progress);
        var fade = (Color)Values("Texture").Single();
        Assert.Equal((0f, 0f, 0f), (fade.r, fade.g, fade.b));
        // An alpha between these bounds shows that the fade to black is still running before the
        // level loads.
        Assert.InRange(fade.a, 0.05f, 0.95f);
        Assert.Null(Application.loadedLevelName);

        Frames(60);
        Assert.Equal("XSR_Reverse", Application.loadedLevelName);
        Assert.Empty(Live<SceneSelect>());
        Frames(15);
        Assert.Empty(Live<AutoFade>());
    }

    [Theory]
    [InlineData(0, "XSR_Normal")]
    [InlineData(1, "XSR_Reverse")]
    [InlineData(2, "XSR_Normal_Night")]
    [InlineData(3, "XSR_Reverse_Night")]
    [InlineData(4, "XSR_L2_Normal")]
    [InlineData(5, "XSR_L2_Reverse")]
    [InlineData(6, "XSR_L3_Normal")]
    [InlineData(7, "XSR_L3_Reverse")]
    public void EachThumbnailLoadsItsOwnLevelAndAFailedDownloadStillFadesAndLoadsIt(int thumbnail, string level)
    {
        OpenTrackPicker();
        Use("", skip: thumbnail);
        // bundleFolder is null from the base constructor, so the download fails and the picker
        // goes straight to the fade.
        Frames(2);
        Assert.Equal("", Progress);
        Assert.Single(Values("Texture"));
        Assert.Null(Application.loadedLevelName);

        Frames(65);
        Assert.Equal(level, Application.loadedLevelName);
    }

    [Fact]
    public void KeyOClosesTheTrackPickerWithoutLoadingAnything()
    {
        OpenTrackPicker();
        // Within two frames after O goes up, every control is gone, and no level loads in the
        // hundred frames after.
        Input.ReleaseKey(KeyCode.O);
        Frames(2);
        Assert.Empty(GUI.controls);
        Frames(100);
        Assert.Null(Application.loadedLevelName);
    }
}
