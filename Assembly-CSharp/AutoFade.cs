using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Level change behind a fade. LoadLevelFade covers the screen with a colour, loads the level by
/// name, uncovers the screen again and then removes itself.
/// </summary>
public class AutoFade : MonoBehaviour
{
    private Color fadeColor;
    private float alpha = 0;

    public static void LoadLevelFade(string level, float fadeOutTime, float fadeInTime, Color color)
    {
        // Kept through the level load, so the fade-in runs in the new level.
        GameObject fader = new GameObject("AutoFade");
        DontDestroyOnLoad(fader);
        AutoFade autoFade = fader.AddComponent<AutoFade>();
        autoFade.fadeColor = color;
        autoFade.StartCoroutine(autoFade.Fade(level, fadeOutTime, fadeInTime));
    }

    private IEnumerator Fade(string level, float fadeOutTime, float fadeInTime)
    {
        while (alpha < 1)
        {
            alpha = Math.Min(1, alpha + Time.deltaTime / fadeOutTime);
            yield return null;
        }
        Application.LoadLevel(level);
        while (alpha > 0)
        {
            alpha = Math.Max(0, alpha - Time.deltaTime / fadeInTime);
            yield return null;
        }
        Destroy(gameObject);
    }

    void OnGUI()
    {
        GUI.color = new Color(fadeColor.r, fadeColor.g, fadeColor.b, alpha);
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
    }
}
