/// <summary>
/// Recolours this object's material from three on-screen sliders and keeps the choice under the
/// Diablo PlayerPrefs keys. Start loads the stored channels into the public fields, using 1, 0.8
/// and 0.2 as fallbacks, and paints. OnGUI sets the skin and draws a CAR PAINT window on each GUI
/// event, and the window callback reads the sliders, saves them and repaints.
/// </summary>
public class CarColorDiablo : UnityEngine.MonoBehaviour
{
	
	/// <summary>
	/// Applied as GUI.skin right before the window is drawn, so the window and its sliders use its
	/// styles.
	/// </summary>
	public UnityEngine.GUISkin colorSkin;
	public float redColorDiablo = 1;
	public float greenColorDiablo = 0.8f;
	public float blueColorDiablo = 0.2f;
	private float redColorDiabloPrefs;
	private float greenColorDiabloPrefs;
	private float blueColorDiabloPrefs;
	
	
	void Start()
	{
		
		redColorDiabloPrefs = UnityEngine.PlayerPrefs.GetFloat("redColorDiablo", 1);
		greenColorDiabloPrefs = UnityEngine.PlayerPrefs.GetFloat("greenColorDiablo", 0.8f);
		blueColorDiabloPrefs = UnityEngine.PlayerPrefs.GetFloat("blueColorDiablo", 0.2f);
		
		redColorDiablo = redColorDiabloPrefs;
		greenColorDiablo = greenColorDiabloPrefs;
		blueColorDiablo = blueColorDiabloPrefs;
		
		renderer.material.color = new UnityEngine.Color(redColorDiabloPrefs, greenColorDiabloPrefs, blueColorDiabloPrefs, 1);
	}
	
	
	void OnGUI()
	{
		
		UnityEngine.GUI.skin = colorSkin;
		UnityEngine.GUI.Window(1, new UnityEngine.Rect(110, 20, 180, 100), WindowFunctionColor, "CAR PAINT");
	}
			
	
	void WindowFunctionColor(int windowID)
	{
		
		UnityEngine.GUILayout.BeginVertical();
		
		
		UnityEngine.GUILayout.Space(8);
		
		// Each slider starts from the field's current value, so the handle shows the colour loaded
		// in Start until the player drags it.
		redColorDiablo = UnityEngine.GUILayout.HorizontalSlider(redColorDiablo, 0, 1);
		
		      
		UnityEngine.GUILayout.Space(8);
		
		
		greenColorDiablo = UnityEngine.GUILayout.HorizontalSlider(greenColorDiablo, 0, 1);
		
		      
		UnityEngine.GUILayout.Space(8);
		
		
		blueColorDiablo = UnityEngine.GUILayout.HorizontalSlider(blueColorDiablo, 0, 1);
		
		
		UnityEngine.PlayerPrefs.SetFloat("redColorDiablo",redColorDiablo);
		UnityEngine.PlayerPrefs.SetFloat("greenColorDiablo",greenColorDiablo);
		UnityEngine.PlayerPrefs.SetFloat("blueColorDiablo",blueColorDiablo);
		
		
		UnityEngine.GUILayout.EndVertical();
		
		
		renderer.material.color = new UnityEngine.Color(redColorDiablo, greenColorDiablo, blueColorDiablo, 1);
	}
	
	
}
