/*
 * Keeps a player-chosen paint colour for this object's material across sessions. Start reads one
 * PlayerPrefs float per channel, with defaults equal to the field initialisers (0, 0.369, 0.627).
 * It copies them into the public fields and applies an opaque colour. The window's callback then
 * lets three sliders edit those fields, stores them back under the same keys and recolours the
 * material on each pass.
 */
using UnityEngine;

public class CarColorLogan : MonoBehaviour {
 
 public GUISkin colorSkin;
 public float redColorLogan = 0f;
    private float redColorLoganPrefs;
 public float greenColorLogan = 0.369f;
    private float greenColorLoganPrefs;
 public float blueColorLogan = 0.627f;
 private float blueColorLoganPrefs;

   void Start ()
    {
    redColorLoganPrefs = PlayerPrefs.GetFloat("redColorLogan", 0f);
        greenColorLoganPrefs = PlayerPrefs.GetFloat("greenColorLogan", 0.369f);
        blueColorLoganPrefs = PlayerPrefs.GetFloat("blueColorLogan", 0.627f);
        redColorLogan = redColorLoganPrefs;
        greenColorLogan = greenColorLoganPrefs;
        blueColorLogan = blueColorLoganPrefs;
        renderer.material.color = new Color(redColorLoganPrefs, greenColorLoganPrefs, blueColorLoganPrefs, 1f);
        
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
    // The slider range of 0 to 1 matches Color's float channels, so once the slider has returned a
    // value, that value lies within this span.
    redColorLogan = GUILayout.HorizontalSlider (redColorLogan, 0, 1.0F);
    
    
   GUILayout.Space(8);
   greenColorLogan = GUILayout.HorizontalSlider (greenColorLogan, 0, 1.0F);
   
    
   GUILayout.Space(8);
   blueColorLogan = GUILayout.HorizontalSlider (blueColorLogan, 0, 1.0F);
   
   
        PlayerPrefs.SetFloat("redColorLogan", redColorLogan);
        PlayerPrefs.SetFloat("greenColorLogan", greenColorLogan);
        PlayerPrefs.SetFloat("blueColorLogan", blueColorLogan); 
     GUILayout.EndVertical();
     
     renderer.material.color = new Color(redColorLogan, greenColorLogan, blueColorLogan, 1f);
      
     
    }
}
