/*
 * Persists a slider-chosen colour for this object's material. Start reads the three channel keys
 * from PlayerPrefs with defaults of 0, 0.338 and 0.6. It copies the results into the public fields
 * and applies them as an opaque colour. The window that OnGUI draws edits the fields through
 * sliders, saves them back and recolours the material each time it runs.
 */
using UnityEngine;

public class CarColorViper : MonoBehaviour {
 
 public GUISkin colorSkin;
 public float redColorViper = 0f;
    private float redColorViperPrefs;
 public float greenColorViper = 0.338f;
    private float greenColorViperPrefs;
 public float blueColorViper = 0.6f;
 private float blueColorViperPrefs;

   void Start ()
    {
    redColorViperPrefs = PlayerPrefs.GetFloat("redColorViper", 0f);
        greenColorViperPrefs = PlayerPrefs.GetFloat("greenColorViper", 0.338f);
        blueColorViperPrefs = PlayerPrefs.GetFloat("blueColorViper", 0.6f);
        redColorViper = redColorViperPrefs;
        greenColorViper = greenColorViperPrefs;
        blueColorViper = blueColorViperPrefs;
        renderer.material.color = new Color(redColorViperPrefs, greenColorViperPrefs, blueColorViperPrefs, 1f);
        
    }
    
 void OnGUI ()
    {
       
       GUI.skin = colorSkin;
    GUI.Window(1, new Rect(110, 20, 180, 100), WindowFunctionColor, "CAR PAINT");
    }
    
    void WindowFunctionColor (int windowID)
    {
        
    GUILayout.BeginVertical();
    
    GUILayout.Space(8);
    redColorViper = GUILayout.HorizontalSlider (redColorViper, 0, 1.0F);
    
    
   GUILayout.Space(8);
   greenColorViper = GUILayout.HorizontalSlider (greenColorViper, 0, 1.0F);
   
    
   GUILayout.Space(8);
   blueColorViper = GUILayout.HorizontalSlider (blueColorViper, 0, 1.0F);
   
   
        // For example, sliding blue to 0.8 stores 0.8 under blueColorViper, and the next Start
        // reads it back instead of the 0.6 default.
        PlayerPrefs.SetFloat("redColorViper", redColorViper);
        PlayerPrefs.SetFloat("greenColorViper", greenColorViper);
        PlayerPrefs.SetFloat("blueColorViper", blueColorViper); 
     GUILayout.EndVertical();
     
     renderer.material.color = new Color(redColorViper, greenColorViper, blueColorViper, 1f);
      
     
    }
}
