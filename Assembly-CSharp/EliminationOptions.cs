/*
 * Shows the elimination-mode menu. Two buttons store the chosen mode string in PlayerPrefs and
 * hand control to the scene selector. Two toolbars read and write the car-class and opponent-count
 * preferences. Start loads the saved indices into the toolbar fields before OnGUI draws them, and
 * each click writes straight back under the same keys the race menu uses.
 */
using System;
using UnityEngine;

[System.Serializable]
[ExecuteInEditMode]
public class EliminationOptions : MonoBehaviour
{
    public GUISkin guiSkin2;
    public SceneSelect sceneSelect;
    
    // buttons names
    int toolbarInt = 0;
    /// <summary>
    /// These are labels only; the selected index is what gets stored, so "C" is saved as 1.
    /// </summary>
    string[] toolbarStrings = {"D", "C", "B", "A"};
    int difficultyPrefs;

    int opponentsInt = 0;
    /// <summary>
    /// Selecting "5" stores 2 under opponentsPrefs, because the value saved is the index, not the
    /// count shown.
    /// </summary>
    string[] opponentsStrings = {"1", "3", "5", "7"};
    int opponentsPrefs;
    
    public virtual void Start()
    {
        // get difficulty pref
        difficultyPrefs = PlayerPrefs.GetInt("difficultyPrefs",0);
        // Stored values outside 0 to 3 match no branch and leave the selection at its initial 0.
        if (difficultyPrefs == 0) toolbarInt = 0;
        else if (difficultyPrefs == 1) toolbarInt = 1;
        else if (difficultyPrefs == 2) toolbarInt = 2;
        else if (difficultyPrefs == 3) toolbarInt = 3;
        
        // get opponents number pref
        opponentsPrefs = PlayerPrefs.GetInt("opponentsPrefs",1);
        // With no saved value, the default 1 selects "3".
        if (opponentsPrefs == 0) opponentsInt = 0;
        else if (opponentsPrefs == 1) opponentsInt = 1;
        else if (opponentsPrefs == 2) opponentsInt = 2;
        else if (opponentsPrefs == 3) opponentsInt = 3;
    }
    
    public virtual void OnGUI () {
        GUI.skin = guiSkin2;
        
        if (GUI.Button(new Rect(Screen.width/2-150, Screen.height/2-150+20, 300, 40), "EVERY LAP ELIM")) // modality selection
        {
            PlayerPrefs.SetString ("elimModePref", "EveryLapElim"); // save preference
            
            // Turning this component off stops its OnGUI, so the menu disappears while the scene
            // selector takes over; sceneSelect has to be assigned for this step to succeed.
            enabled = false; // disable this script now
            sceneSelect.enabled = true; // enable scene select
        }
        if (GUI.Button(new Rect(Screen.width/2-150, Screen.height/2-150+80, 300, 40), "TIMED ELIM")) // modality selection
        {
            PlayerPrefs.SetString ("elimModePref", "TimedElim"); // save preference
            
            enabled = false; // disable this script now
            sceneSelect.enabled = true; // enable scene select
        }
        
        
        GUI.Label(new Rect(Screen.width/2-240, Screen.height/2-150+165, 110, 60), "CARS CLASS");
        toolbarInt = GUI.Toolbar (new Rect(Screen.width/2-100, Screen.height/2-150+165, 300, 30), toolbarInt, toolbarStrings);
        // GUI.changed is not cleared between the toolbars, so once any control above changes in
        // this pass, both blocks run and rewrite their current index, which leaves unchanged
        // values as they were.
        if (GUI.changed)
        {
            if (toolbarInt == 0) PlayerPrefs.SetInt("difficultyPrefs",0);
            else if (toolbarInt == 1) PlayerPrefs.SetInt("difficultyPrefs",1);
            else if (toolbarInt == 2) PlayerPrefs.SetInt("difficultyPrefs",2);
            else if (toolbarInt == 3) PlayerPrefs.SetInt("difficultyPrefs",3);
        }
        
        GUI.Label(new Rect(Screen.width/2-240, Screen.height/2-150+220, 110, 60), "OPPONENTS");
        opponentsInt = GUI.Toolbar (new Rect(Screen.width/2-100, Screen.height/2-150+220, 300, 30), opponentsInt, opponentsStrings);
        if (GUI.changed)
        {
            if (opponentsInt == 0) PlayerPrefs.SetInt("opponentsPrefs",0);
            else if (opponentsInt == 1) PlayerPrefs.SetInt("opponentsPrefs",1);
            else if (opponentsInt == 2) PlayerPrefs.SetInt("opponentsPrefs",2);
            else if (opponentsInt == 3) PlayerPrefs.SetInt("opponentsPrefs",3);
        }
    }
    
}
