/*
 * Restores and edits a saved paint colour for this object's material. Start pulls three channel
 * values from PlayerPrefs, defaulting to 1, 0.635 and 0. It mirrors them into the public fields
 * and paints the material. Each GUI pass opens a window whose callback updates the fields from
 * sliders, writes them back under the same keys and reapplies the colour.
 */
using UnityEngine;

public class CarColorRogueV6 : MonoBehaviour {
 
 public GUISkin colorSkin;
 public float redColorRogueV6 = 1f;
    private float redColorRogueV6Prefs;
 public float greenColorRogueV6 = 0.635f;
    private float greenColorRogueV6Prefs;
 public float blueColorRogueV6 = 0f;
 private float blueColorRogueV6Prefs;

   void Start ()
    {
    redColorRogueV6Prefs = PlayerPrefs.GetFloat("redColorRogueV6", 1f);
        greenColorRogueV6Prefs = PlayerPrefs.GetFloat("greenColorRogueV6", 0.635f);
        blueColorRogueV6Prefs = PlayerPrefs.GetFloat("blueColorRogueV6", 0f);
        redColorRogueV6 = redColorRogueV6Prefs;
        greenColorRogueV6 = greenColorRogueV6Prefs;
        blueColorRogueV6 = blueColorRogueV6Prefs;
        renderer.material.color = new Color(redColorRogueV6Prefs, greenColorRogueV6Prefs, blueColorRogueV6Prefs, 1f);
        
    }
    
 void OnGUI ()
    {
       
       GUI.skin = colorSkin;
    // The window id of 1 and the rect are fixed; GUI.Window calls WindowFunctionColor with that id
    // to lay out the window's contents.
    GUI.Window(1, new Rect(110, 20, 180, 100), WindowFunctionColor, "CAR PAINT");
    }
    
    void WindowFunctionColor (int windowID)
    {
        
    GUILayout.BeginVertical();
    
    GUILayout.Space(8);
    redColorRogueV6 = GUILayout.HorizontalSlider (redColorRogueV6, 0, 1.0F);
    
    
   GUILayout.Space(8);
   greenColorRogueV6 = GUILayout.HorizontalSlider (greenColorRogueV6, 0, 1.0F);
   
    
   GUILayout.Space(8);
   blueColorRogueV6 = GUILayout.HorizontalSlider (blueColorRogueV6, 0, 1.0F);
   
   
        PlayerPrefs.SetFloat("redColorRogueV6", redColorRogueV6);
        PlayerPrefs.SetFloat("greenColorRogueV6", greenColorRogueV6);
        PlayerPrefs.SetFloat("blueColorRogueV6", blueColorRogueV6); 
     GUILayout.EndVertical();
     
     renderer.material.color = new Color(redColorRogueV6, greenColorRogueV6, blueColorRogueV6, 1f);
      
     
    }
}
