/*
 * Stores and applies a per-object paint colour chosen with three sliders. Start fetches the red,
 * green and blue values from PlayerPrefs, defaulting to 0.331, 0 and 0 when unset. It assigns them
 * to the public fields and sets the material colour. OnGUI draws one window whose callback edits
 * the fields, saves them under the same keys and pushes the new colour to the material.
 */
using UnityEngine;

public class CarColorMustang : MonoBehaviour {
 
 public GUISkin colorSkin;
 public float redColorMustang = 0.331f;
 private float redColorMustangPrefs;
 public float greenColorMustang = 0f;
 private float greenColorMustangPrefs;
 public float blueColorMustang = 0f;
 private float blueColorMustangPrefs;

   void Start ()
    {
    redColorMustangPrefs = PlayerPrefs.GetFloat("redColorMustang", 0.331f);
        greenColorMustangPrefs = PlayerPrefs.GetFloat("greenColorMustang", 0f);
        blueColorMustangPrefs = PlayerPrefs.GetFloat("blueColorMustang", 0f);
        redColorMustang = redColorMustangPrefs;
        greenColorMustang = greenColorMustangPrefs;
        blueColorMustang = blueColorMustangPrefs;
        // Alpha is fixed at 1, so only the three colour channels are stored.
        renderer.material.color = new Color(redColorMustangPrefs, greenColorMustangPrefs, blueColorMustangPrefs, 1f);
        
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
    redColorMustang = GUILayout.HorizontalSlider (redColorMustang, 0, 1.0F);
    
    
   GUILayout.Space(8);
   greenColorMustang = GUILayout.HorizontalSlider (greenColorMustang, 0, 1.0F);
   
    
   GUILayout.Space(8);
   blueColorMustang = GUILayout.HorizontalSlider (blueColorMustang, 0, 1.0F);
   
   
        PlayerPrefs.SetFloat("redColorMustang", redColorMustang);
        PlayerPrefs.SetFloat("greenColorMustang", greenColorMustang);
        PlayerPrefs.SetFloat("blueColorMustang", blueColorMustang); 
     GUILayout.EndVertical();
     
     // Applied after EndVertical, once all three sliders have produced this pass's values.
     renderer.material.color = new Color(redColorMustang, greenColorMustang, blueColorMustang, 1f);
      
     
    }
}
