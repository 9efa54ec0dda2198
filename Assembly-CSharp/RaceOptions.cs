/*
 * Shows the single-race menu. Three toolbars pick car class, opponent count and lap count. A RACE
 * button records the race mode and hands off to the scene selector, and another button opens an
 * external page. Start copies the saved PlayerPrefs indices into the toolbar fields, then each
 * OnGUI pass writes any change straight back, using the same keys as the elimination menu.
 */
using System;
using UnityEngine;

[System.Serializable]
[ExecuteInEditMode]
public class RaceOptions : MonoBehaviour
{
    public GUISkin gameSkin;
    public GUISkin guiSkin2;
    public SceneSelect sceneSelect;
    
    // buttons names
    int toolbarInt = 0;
    string[] toolbarStrings = {"D", "C", "B", "A"};
    int difficultyPrefs;

    int opponentsInt = 0;
    string[] opponentsStrings = {"1", "3", "5", "7"};
    int opponentsPrefs;

    int lapsInt = 0;
    /// <summary>
    /// There are five lap options; the index is stored rather than the label, so "3" laps is saved
    /// as 2.
    /// </summary>
    string[] lapsStrings = {"1", "2", "3", "4", "5"};
    int lapsPrefs;
    
    public virtual void Start()
    {
        // get preference if any exists
        difficultyPrefs = PlayerPrefs.GetInt("difficultyPrefs",0);
        if (difficultyPrefs == 0) toolbarInt = 0;
        else if (difficultyPrefs == 1) toolbarInt = 1;
        else if (difficultyPrefs == 2) toolbarInt = 2;
        else if (difficultyPrefs == 3) toolbarInt = 3;
        
        // get opponents number pref
        opponentsPrefs = PlayerPrefs.GetInt("opponentsPrefs",1);
        if (opponentsPrefs == 0) opponentsInt = 0;
        else if (opponentsPrefs == 1) opponentsInt = 1;
        else if (opponentsPrefs == 2) opponentsInt = 2;
        else if (opponentsPrefs == 3) opponentsInt = 3;
        
        // get laps number pref
        lapsPrefs = PlayerPrefs.GetInt("lapsPrefs",2);
        // With no saved value, the default 2 selects "3". Stored values outside 0 to 4 leave the
        // first option selected.
        if (lapsPrefs == 0) lapsInt = 0;
        else if (lapsPrefs == 1) lapsInt = 1;
        else if (lapsPrefs == 2) lapsInt = 2;
        else if (lapsPrefs == 3) lapsInt = 3;
        else if (lapsPrefs == 4) lapsInt = 4;
    }
    
    public virtual void OnGUI () {
        GUI.skin = guiSkin2;
        
        GUI.Label(new Rect(Screen.width/2-240, Screen.height/2-150, 110, 60), "CARS CLASS");
        toolbarInt = GUI.Toolbar (new Rect(Screen.width/2-100, Screen.height/2-150, 300, 30), toolbarInt, toolbarStrings);
        // GUI.changed stays set for the rest of the pass after any control changes. A change in
        // this toolbar therefore also makes the later blocks rewrite their current, unchanged
        // indices.
        if (GUI.changed)
        {
            if (toolbarInt == 0) PlayerPrefs.SetInt("difficultyPrefs",0);
            else if (toolbarInt == 1) PlayerPrefs.SetInt("difficultyPrefs",1);
            else if (toolbarInt == 2) PlayerPrefs.SetInt("difficultyPrefs",2);
            else if (toolbarInt == 3) PlayerPrefs.SetInt("difficultyPrefs",3);
        }
        
        GUI.Label(new Rect(Screen.width/2-240, Screen.height/2-150+60, 110, 60), "OPPONENTS");
        opponentsInt = GUI.Toolbar (new Rect(Screen.width/2-100, Screen.height/2-150+60, 300, 30), opponentsInt, opponentsStrings);
        if (GUI.changed)
        {
            if (opponentsInt == 0) PlayerPrefs.SetInt("opponentsPrefs",0);
            else if (opponentsInt == 1) PlayerPrefs.SetInt("opponentsPrefs",1);
            else if (opponentsInt == 2) PlayerPrefs.SetInt("opponentsPrefs",2);
            else if (opponentsInt == 3) PlayerPrefs.SetInt("opponentsPrefs",3);
        }
        
        GUI.Label(new Rect(Screen.width/2-240, Screen.height/2-150+120, 110, 60), "LAPS");
        lapsInt = GUI.Toolbar (new Rect(Screen.width/2-100, Screen.height/2-150+120, 300, 30), lapsInt, lapsStrings);
        if (GUI.changed)
        {
            if (lapsInt == 0) PlayerPrefs.SetInt("lapsPrefs",0);
            else if (lapsInt == 1) PlayerPrefs.SetInt("lapsPrefs",1);
            else if (lapsInt == 2) PlayerPrefs.SetInt("lapsPrefs",2);
            else if (lapsInt == 3) PlayerPrefs.SetInt("lapsPrefs",3);
            else if (lapsInt == 4) PlayerPrefs.SetInt("lapsPrefs",4);
        }
        
        if (GUI.Button(new Rect(Screen.width/2-100, Screen.height/2+90, 200, 40), "MORE GAMES")) // more games, external link
        {
            Application.OpenURL("http://www.racing-studio.example/");
        }
        // Everything drawn after this uses gameSkin, so only the RACE button gets that style; the
        // assignment at the top of OnGUI restores guiSkin2 on the next pass.
        GUI.skin = gameSkin;
        // This button is coded after MORE GAMES but placed above it on screen, at y offset +30
        // against +90.
        if (GUI.Button(new Rect(Screen.width/2-100, Screen.height/2+30, 200, 40), "RACE")) // race modality selection
        {
            PlayerPrefs.SetString ("raceModePref", "Race"); // save preference
            
            // Disabling this component stops the menu from drawing; sceneSelect must be assigned
            // or the next line throws.
            enabled = false; // disable this script now
            sceneSelect.enabled = true; // enable scene select
        }
    }
}
