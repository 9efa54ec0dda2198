using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Track picker window. Each thumbnail starts a cached download of that track's bundle, then loads
/// the scene of the same name.
/// </summary>
[System.Serializable]
[ExecuteInEditMode]
public class SceneSelect : MonoBehaviour
{
    public Texture XSR_L1_Normal;
    public Texture XSR_L1_Normal_Night;
    public Texture XSR_L1_Reverse;
    public Texture XSR_L1_Reverse_Night;
    public Texture XSR_L2_Normal;
    public Texture XSR_L2_Reverse;
    public Texture XSR_L3_Normal;
    public Texture XSR_L3_Reverse;

    private bool window = true;
    public CWSBadge cws_Badge_Logo;
    public GUISkin guiSkin;
    public GUIText progressText; // you can use your own GUI implementation in here
    public GUIText debugText;

    private AssetBundle bundle = null;
    /// <summary>
    /// Cache version for LoadFromCacheOrDownload. The cache is keyed on URL and version, so raising
    /// this number forces a fresh download of every track.
    /// </summary>
    private int version = 59;
    private WWW download = null;

    public virtual void Start()
    {
        // cws_Badge_Logo must be assigned. It is disabled once, at start.
        cws_Badge_Logo.enabled = false;
    }

    // Load or download the level then....
    public virtual IEnumerator LoadOrDownloadLevel(string level)
    {
        // LoadFromCacheOrDownload must not be called until the cache system is ready.
        while (!Caching.ready)
            yield return null;
        download = WWW.LoadFromCacheOrDownload("http://www.racing-studio.example/AssetBundles/Levels/v2/Streamed-Level_" + level + ".unity3d", version);
        progressText.text = string.Empty;
        while (!download.isDone)
        {
            // print percentage on progress text
            float percentageLoaded = download.progress * 100;
            // progress runs from 0 to 1; for example, 0.456 gives 45.6, shown as a whole number.
            int iPercentageLoaded = UnityBuiltins.parseInt(percentageLoaded);
            progressText.text = "LOADING  " + iPercentageLoaded + " %";

            // Polling every 0.2 s limits text updates to about five per second.
            yield return new WaitForSeconds(0.2f);
        }

        yield return download;

        // if download failed, load the scene anyway
        if (download.error != null)
        {
            // On failure the scene is still loaded by name, so it only opens if it is available
            // without the bundle.
            progressText.text = string.Empty;
            download.Dispose();
            AutoFade.LoadLevelFade(level, 1, 0.2f, Color.black);
            yield break;
        }

        progressText.text = "PLEASE WAIT";
        // Reading assetBundle loads the bundle. This must happen before the level load so the
        // streamed scene can be found by name.
        bundle = download.assetBundle;
        download.Dispose();
        AutoFade.LoadLevelFade(level, 1, 0.2f, Color.black);

    }

    public virtual void OnGUI()
    {
        GUI.skin = guiSkin;

        // Window id is fixed at 1. The window is redrawn every frame while this script is enabled.
        GUI.Window(1, new Rect(Screen.width / 2 - 350, Screen.height / 2 - 210, 700, 420), WindowFunction, "Select Race");

        // Pressing O hides the window without loading anything.
        if (Input.GetKeyUp(KeyCode.O))
            enabled = false; // close
    }

    public virtual void WindowFunction(int windowID)
    {
        // The empty-label button on top of the texture makes the thumbnail clickable. Both use the
        // same Rect, so they must be moved together.
        GUI.DrawTexture(new Rect(30, 30, 200, 112), XSR_L1_Normal);// texture at normal state
        if (GUI.Button(new Rect(30, 30, 200, 112), string.Empty))
        { // button area with transparent background; note that we could have used a texture and disable text display
            // Disabling a MonoBehaviour stops its OnGUI but not its coroutines, so the load keeps
            // running; deactivating the GameObject would stop it. The level name must match both
            // the bundle file name and the scene name.
            StartCoroutine(LoadOrDownloadLevel("XSR_Normal"));
            enabled = false; // disable this script
        }

        GUI.DrawTexture(new Rect(250, 30, 200, 112), XSR_L1_Reverse);// texture at normal state
        if (GUI.Button(new Rect(250, 30, 200, 112), string.Empty))
        { // button area with transparent background; note that we could have used a texture and disable text display
            StartCoroutine(LoadOrDownloadLevel("XSR_Reverse"));
            enabled = false; // disable this script
        }

        GUI.DrawTexture(new Rect(470, 30, 200, 112), XSR_L1_Normal_Night);// texture at normal state
        if (GUI.Button(new Rect(470, 30, 200, 112), string.Empty))
        { // button area with transparent background; note that we could have used a texture and disable text display
            StartCoroutine(LoadOrDownloadLevel("XSR_Normal_Night"));
            enabled = false; // disable this script
        }

        GUI.DrawTexture(new Rect(30, 160, 200, 112), XSR_L1_Reverse_Night);// texture at normal state
        if (GUI.Button(new Rect(30, 160, 200, 112), string.Empty))
        { // button area with transparent background; note that we could have used a texture and disable text display
            StartCoroutine(LoadOrDownloadLevel("XSR_Reverse_Night"));
            enabled = false; // disable this script
        }

        GUI.DrawTexture(new Rect(250, 160, 200, 112), XSR_L2_Normal);// texture at normal state
        if (GUI.Button(new Rect(250, 160, 200, 112), string.Empty))
        { // button area with transparent background; note that we could have used a texture and disable text display
            StartCoroutine(LoadOrDownloadLevel("XSR_L2_Normal"));
            enabled = false; // disable this script
        }

        GUI.DrawTexture(new Rect(470, 160, 200, 112), XSR_L2_Reverse);// texture at normal state
        if (GUI.Button(new Rect(470, 160, 200, 112), string.Empty))
        { // button area with transparent background; note that we could have used a texture and disable text display
            StartCoroutine(LoadOrDownloadLevel("XSR_L2_Reverse"));
            enabled = false; // disable this script
        }

        GUI.DrawTexture(new Rect(30, 290, 200, 112), XSR_L3_Normal);// texture at normal state
        if (GUI.Button(new Rect(30, 290, 200, 112), string.Empty))
        { // button area with transparent background; note that we could have used a texture and disable text display
            StartCoroutine(LoadOrDownloadLevel("XSR_L3_Normal"));
            enabled = false; // disable this script
        }

        GUI.DrawTexture(new Rect(250, 290, 200, 112), XSR_L3_Reverse);// texture at normal state
        if (GUI.Button(new Rect(250, 290, 200, 112), string.Empty))
        { // button area with transparent background; note that we could have used a texture and disable text display
            StartCoroutine(LoadOrDownloadLevel("XSR_L3_Reverse"));
            enabled = false; // disable this script
        }
    }
}
