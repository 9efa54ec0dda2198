/*
 * Lets sliders set this object's material colour and saves it per channel in PlayerPrefs. Start
 * loads the stored values, falling back to 0.351, 0.5 and 0.2. It copies them into the public
 * fields and colours the material. The window callback that OnGUI registers edits those fields,
 * saves them and reapplies the colour on every pass.
 */
using UnityEngine;

public class CarColorShelby : MonoBehaviour {
 
 public GUISkin colorSkin;
 /// <summary>
 /// Start overwrites this inspector value with the saved value or the literal default, so editing
 /// it in the inspector does not change the colour at runtime.
 /// </summary>
 public float redColorShelby = 0.351f;
 private float redColorShelbyPrefs;
 public float greenColorShelby = 0.5f;
 private float greenColorShelbyPrefs;
 public float blueColorShelby = 0.2f;
 private float blueColorShelbyPrefs;

   void Start ()
    {
    redColorShelbyPrefs = PlayerPrefs.GetFloat("redColorShelby", 0.351f);
        greenColorShelbyPrefs = PlayerPrefs.GetFloat("greenColorShelby", 0.5f);
        blueColorShelbyPrefs = PlayerPrefs.GetFloat("blueColorShelby", 0.2f);
        redColorShelby = redColorShelbyPrefs;
        greenColorShelby = greenColorShelbyPrefs;
        blueColorShelby = blueColorShelbyPrefs;
        renderer.material.color = new Color(redColorShelbyPrefs, greenColorShelbyPrefs, blueColorShelbyPrefs, 1f);
        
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
    redColorShelby = GUILayout.HorizontalSlider (redColorShelby, 0, 1.0F);
    
    
   GUILayout.Space(8);
   greenColorShelby = GUILayout.HorizontalSlider (greenColorShelby, 0, 1.0F);
   
    
   GUILayout.Space(8);
   blueColorShelby = GUILayout.HorizontalSlider (blueColorShelby, 0, 1.0F);
   
   
        PlayerPrefs.SetFloat("redColorShelby", redColorShelby);
        PlayerPrefs.SetFloat("greenColorShelby", greenColorShelby);
        PlayerPrefs.SetFloat("blueColorShelby", blueColorShelby); 
     GUILayout.EndVertical();
     
     renderer.material.color = new Color(redColorShelby, greenColorShelby, blueColorShelby, 1f);
      
     
    }
}
