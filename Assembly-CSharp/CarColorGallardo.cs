/*
 * Lets the player tint this object's material with three sliders and keeps the choice between
 * sessions in PlayerPrefs. Start loads the saved red, green and blue values, using the literal
 * defaults when a key is missing. It copies them into the public fields and paints the material
 * once. OnGUI then opens a window on each GUI pass. The window's callback moves the sliders, saves
 * all three values and repaints, so the public fields carry the colour from Start into the window.
 */
using UnityEngine;

public class CarColorGallardo : MonoBehaviour {
 
 public GUISkin colorSkin;
 public float redColorGallardo = 1.0f;
    private float redColorGallardoPrefs;
 public float greenColorGallardo = 0.2635f;
 private float greenColorGallardoPrefs;
 public float blueColorGallardo = 0.02f;
 private float blueColorGallardoPrefs;

   void Start ()
    {
    redColorGallardoPrefs = PlayerPrefs.GetFloat("redColorGallardo", 1.0f);
        greenColorGallardoPrefs = PlayerPrefs.GetFloat("greenColorGallardo", 0.2635f);
        blueColorGallardoPrefs = PlayerPrefs.GetFloat("blueColorGallardo", 0.02f);
        redColorGallardo = redColorGallardoPrefs;
        greenColorGallardo = greenColorGallardoPrefs;
        blueColorGallardo = blueColorGallardoPrefs;
        renderer.material.color = new Color(redColorGallardoPrefs, greenColorGallardoPrefs, blueColorGallardoPrefs, 1f);
        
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
    redColorGallardo = GUILayout.HorizontalSlider (redColorGallardo, 0, 1.0F);
    
    
   GUILayout.Space(8);
   greenColorGallardo = GUILayout.HorizontalSlider (greenColorGallardo, 0, 1.0F);
   
    
   GUILayout.Space(8);
   blueColorGallardo = GUILayout.HorizontalSlider (blueColorGallardo, 0, 1.0F);
   
   
        // The writes run on every callback, not only when a slider moved, so the stored keys match
        // the fields after each pass.
        PlayerPrefs.SetFloat("redColorGallardo", redColorGallardo);
        PlayerPrefs.SetFloat("greenColorGallardo", greenColorGallardo);
        PlayerPrefs.SetFloat("blueColorGallardo", blueColorGallardo); 
     GUILayout.EndVertical();
     
     renderer.material.color = new Color(redColorGallardo, greenColorGallardo, blueColorGallardo, 1f);
      
     
    }
}
