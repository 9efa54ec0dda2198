/// <summary>
/// Lets the player repaint this object with three sliders in a CAR PAINT window and stores the
/// colour in PlayerPrefs under the Ferrari360 keys. Start loads the saved channels, falling back to
/// 1, 0.635 and 0, copies them into the slider fields and paints. Then each OnGUI pass draws the
/// window, whose callback reads the sliders into those fields, writes them to PlayerPrefs and
/// repaints.
/// </summary>
public class CarColorFerrari360 : UnityEngine.MonoBehaviour
{
	
	public UnityEngine.GUISkin colorSkin;
	public float redColorFerrari360 = 1;
	public float greenColorFerrari360 = 0.635f;
	public float blueColorFerrari360;
	private float redColorFerrari360Prefs;
	private float greenColorFerrari360Prefs;
	private float blueColorFerrari360Prefs;
	
	
	void Start()
	{
		
		redColorFerrari360Prefs = UnityEngine.PlayerPrefs.GetFloat("redColorFerrari360", 1);
		greenColorFerrari360Prefs = UnityEngine.PlayerPrefs.GetFloat("greenColorFerrari360", 0.635f);
		blueColorFerrari360Prefs = UnityEngine.PlayerPrefs.GetFloat("blueColorFerrari360", 0);
		
		redColorFerrari360 = redColorFerrari360Prefs;
		greenColorFerrari360 = greenColorFerrari360Prefs;
		blueColorFerrari360 = blueColorFerrari360Prefs;
		
		renderer.material.color= new UnityEngine.Color(redColorFerrari360Prefs, greenColorFerrari360Prefs, blueColorFerrari360Prefs, 1);
	}
	
	
	void OnGUI()
	{
		
		UnityEngine.GUI.skin = colorSkin;
		UnityEngine.GUI.Window(1, new UnityEngine.Rect(110, 20, 180, 100), WindowFunctionColor, "CAR PAINT");
	}
			
	
	/// <summary>
	/// Runs inside the window drawn by OnGUI. BeginVertical and EndVertical stack the spacers and
	/// sliders from top to bottom.
	/// </summary>
	void WindowFunctionColor(int windowID)
	{
		
		UnityEngine.GUILayout.BeginVertical();
		
		
		UnityEngine.GUILayout.Space(8);
		
		redColorFerrari360 = UnityEngine.GUILayout.HorizontalSlider(redColorFerrari360, 0, 1);
		
		UnityEngine.GUILayout.Space(8);
		
		greenColorFerrari360 = UnityEngine.GUILayout.HorizontalSlider(greenColorFerrari360, 0, 1);
		
		UnityEngine.GUILayout.Space(8);
		
		blueColorFerrari360 = UnityEngine.GUILayout.HorizontalSlider(blueColorFerrari360, 0, 1);
		
		
		UnityEngine.PlayerPrefs.SetFloat("redColorFerrari360",redColorFerrari360);
		UnityEngine.PlayerPrefs.SetFloat("greenColorFerrari360",greenColorFerrari360);
		UnityEngine.PlayerPrefs.SetFloat("blueColorFerrari360",blueColorFerrari360);
		
		
		UnityEngine.GUILayout.EndVertical();
		
		// Repaints after saving, so the material and the stored values match for the same slider
		// positions.
		renderer.material.color= new UnityEngine.Color(redColorFerrari360, greenColorFerrari360, blueColorFerrari360, 1);
	}
	
	
}
