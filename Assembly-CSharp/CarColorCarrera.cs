/// <summary>
/// Gives the player three sliders in a CAR PAINT window that recolour this object's material, and
/// keeps the result in PlayerPrefs under the Carrera keys. Start reads the stored channels, using
/// 0.12, 0.238 and 0.048 when they are absent, and paints once. After that, OnGUI draws the window,
/// and its callback writes the slider values back into the public fields, saves them and repaints.
/// </summary>
public class CarColorCarrera : UnityEngine.MonoBehaviour
{
	
	public UnityEngine.GUISkin colorSkin;
	public float redColorCarrera = 0.12f;
	public float greenColorCarrera = 0.238f;
	public float blueColorCarrera = 0.048f;
	private float redColorCarreraPrefs;
	private float greenColorCarreraPrefs;
	private float blueColorCarreraPrefs;
	
	
	void Start()
	{
		
		redColorCarreraPrefs = UnityEngine.PlayerPrefs.GetFloat("redColorCarrera", 0.12f);
		greenColorCarreraPrefs = UnityEngine.PlayerPrefs.GetFloat("greenColorCarrera", 0.238f);
		blueColorCarreraPrefs = UnityEngine.PlayerPrefs.GetFloat("blueColorCarrera", 0.048f);
		
		redColorCarrera = redColorCarreraPrefs;
		greenColorCarrera = greenColorCarreraPrefs;
		blueColorCarrera = blueColorCarreraPrefs;
		
		renderer.material.color = new UnityEngine.Color(redColorCarreraPrefs, greenColorCarreraPrefs, blueColorCarreraPrefs, 1);
	}
		
	
	void OnGUI()
	{
		
		UnityEngine.GUI.skin = colorSkin;
		UnityEngine.GUI.Window(1, new UnityEngine.Rect(110, 20, 180, 100), WindowFunctionColor, "CAR PAINT");
	}
			
	
	/// <summary>
	/// Unity calls this for window 1 during OnGUI. The slider fields keep their values between
	/// calls, so each call starts from the last value shown.
	/// </summary>
	void WindowFunctionColor(int windowID)
	{
		
		UnityEngine.GUILayout.BeginVertical();
		
		
		UnityEngine.GUILayout.Space(8);
		
		
		redColorCarrera = UnityEngine.GUILayout.HorizontalSlider(redColorCarrera, 0, 1);
		
		      
		UnityEngine.GUILayout.Space(8);
		
		
		greenColorCarrera = UnityEngine.GUILayout.HorizontalSlider(greenColorCarrera, 0, 1);
		
		       
		UnityEngine.GUILayout.Space(8);
		
	
		blueColorCarrera = UnityEngine.GUILayout.HorizontalSlider(blueColorCarrera, 0, 1);
		
		
		UnityEngine.PlayerPrefs.SetFloat("redColorCarrera",redColorCarrera);
		UnityEngine.PlayerPrefs.SetFloat("greenColorCarrera",greenColorCarrera);
		UnityEngine.PlayerPrefs.SetFloat("blueColorCarrera",blueColorCarrera);
		
		
		UnityEngine.GUILayout.EndVertical();
		
		// Alpha is fixed at 1, so the paint stays opaque.
		renderer.material.color= new UnityEngine.Color(redColorCarrera, greenColorCarrera, blueColorCarrera, 1);
	}
	
	
}
