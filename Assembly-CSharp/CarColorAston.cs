/// <summary>
/// Lets the player repaint this object's material with three sliders and keeps the choice in
/// PlayerPrefs. Start loads the saved channels, falling back to the field defaults, and paints the
/// material. OnGUI then draws a window on each GUI event, and the window's callback reads the
/// sliders into the same fields, saves them and repaints.
/// </summary>
public class CarColorAston : UnityEngine.MonoBehaviour
{
	
	public UnityEngine.GUISkin colorSkin;
	public float redColorAston;
	public float greenColorAston = 0.182f;
	public float blueColorAston = 0.216f;
	private float redColorAstonPrefs;
	private float greenColorAstonPrefs;
	private float blueColorAstonPrefs;
	
	
	/// <summary>
	/// The Prefs fields only carry the loaded values into the slider fields, so any values set for
	/// the sliders in the Inspector are replaced here.
	/// </summary>
	void Start()
	{
		
		redColorAstonPrefs = UnityEngine.PlayerPrefs.GetFloat("redColorAston", 0f);
		greenColorAstonPrefs = UnityEngine.PlayerPrefs.GetFloat("greenColorAston", 0.182f);
		blueColorAstonPrefs = UnityEngine.PlayerPrefs.GetFloat("blueColorAston", 0.216f);
		
		redColorAston = redColorAstonPrefs;
		greenColorAston = greenColorAstonPrefs;
		blueColorAston = blueColorAstonPrefs;

		renderer.material.color = new UnityEngine.Color(redColorAstonPrefs, greenColorAstonPrefs, blueColorAstonPrefs, 1);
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
		
		
		redColorAston = UnityEngine.GUILayout.HorizontalSlider(redColorAston, 0, 1);
		
		       
		UnityEngine.GUILayout.Space(8);
		
		
		greenColorAston = UnityEngine.GUILayout.HorizontalSlider(greenColorAston, 0, 1);
		
		       
		UnityEngine.GUILayout.Space(8);
		
		
		blueColorAston = UnityEngine.GUILayout.HorizontalSlider(blueColorAston, 0, 1);
		
		
		// Saved on every call after all three sliders are read, so the stored colour matches the
		// sliders without a separate save step.
		UnityEngine.PlayerPrefs.SetFloat("redColorAston",redColorAston);
		UnityEngine.PlayerPrefs.SetFloat("greenColorAston",greenColorAston);
		UnityEngine.PlayerPrefs.SetFloat("blueColorAston",blueColorAston);
		
		
		UnityEngine.GUILayout.EndVertical();
		
		renderer.material.color= new UnityEngine.Color(redColorAston, greenColorAston, blueColorAston, 1);
	}
	
	
}
