/// <summary>
/// Provides a CAR PAINT window with red, green and blue sliders that recolour this object's
/// material, and keeps the values in PlayerPrefs under the FORD_GT keys. Start restores the stored
/// channels, defaulting to 0, 0.095 and 0.047, then paints. OnGUI redraws the window on each GUI
/// event, and its callback copies the slider values into the fields, saves them and repaints.
/// </summary>
public class CarColorFORD_GT : UnityEngine.MonoBehaviour
{
	
	public UnityEngine.GUISkin colorSkin;
	public float redColorFORD_GT;
	public float greenColorFORD_GT = 0.095f;
	public float blueColorFORD_GT = 0.047f;
	private float redColorFORD_GTPrefs;
	private float greenColorFORD_GTPrefs;
	private float blueColorFORD_GTPrefs;
	
	
	void Start()
	{
		// The fallbacks equal the field initializers, so a first run shows the same colour the
		// fields start with.
		redColorFORD_GTPrefs = UnityEngine.PlayerPrefs.GetFloat("redColorFORD_GT", 0);
		greenColorFORD_GTPrefs = UnityEngine.PlayerPrefs.GetFloat("greenColorFORD_GT", 0.095f);
		blueColorFORD_GTPrefs = UnityEngine.PlayerPrefs.GetFloat("blueColorFORD_GT", 0.047f);
		
		redColorFORD_GT = redColorFORD_GTPrefs;
		greenColorFORD_GT = greenColorFORD_GTPrefs;
		blueColorFORD_GT = blueColorFORD_GTPrefs;
		
		renderer.material.color = new UnityEngine.Color(redColorFORD_GTPrefs, greenColorFORD_GTPrefs, blueColorFORD_GTPrefs, 1);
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
		
		redColorFORD_GT = UnityEngine.GUILayout.HorizontalSlider(redColorFORD_GT, 0, 1);

		UnityEngine.GUILayout.Space(8);
		
		greenColorFORD_GT = UnityEngine.GUILayout.HorizontalSlider(greenColorFORD_GT, 0, 1);

		UnityEngine.GUILayout.Space(8);
		
		blueColorFORD_GT = UnityEngine.GUILayout.HorizontalSlider(blueColorFORD_GT, 0, 1);
		
		
		UnityEngine.PlayerPrefs.SetFloat("redColorFORD_GT",redColorFORD_GT);
		UnityEngine.PlayerPrefs.SetFloat("greenColorFORD_GT",greenColorFORD_GT);
		UnityEngine.PlayerPrefs.SetFloat("blueColorFORD_GT",blueColorFORD_GT);
		
		
		UnityEngine.GUILayout.EndVertical();
		
		// Applied on every callback with alpha 1. With no saved data and untouched sliders, the
		// colour is (0, 0.095, 0.047, 1).
		renderer.material.color = new UnityEngine.Color(redColorFORD_GT, greenColorFORD_GT, blueColorFORD_GT, 1);
	}
	
	
}
