/// <summary>
/// Lets the player mix a body colour for this object with three sliders and keeps it in PlayerPrefs
/// under the Countach keys. Start restores the saved channels, using 1, 0.493 and 0 when none
/// exist, and paints the material. On each OnGUI pass the window is drawn, and its callback pulls
/// the slider values into the shared fields, stores them and repaints.
/// </summary>
public class CarColorCountach : UnityEngine.MonoBehaviour
{
	
	public UnityEngine.GUISkin colorSkin;
	public float redColorCountach = 1;
	public float greenColorCountach = 0.493f;
	public float blueColorCountach;
	private float redColorCountachPrefs;
	private float greenColorCountachPrefs;
	private float blueColorCountachPrefs;
	
	
	void Start()
	{
		
		redColorCountachPrefs = UnityEngine.PlayerPrefs.GetFloat("redColorCountach", 1);
		greenColorCountachPrefs = UnityEngine.PlayerPrefs.GetFloat("greenColorCountach", 0.493f);
		blueColorCountachPrefs = UnityEngine.PlayerPrefs.GetFloat("blueColorCountach", 0);
		
		redColorCountach = redColorCountachPrefs;
		greenColorCountach = greenColorCountachPrefs;
		blueColorCountach = blueColorCountachPrefs;
		
		renderer.material.color= new UnityEngine.Color(redColorCountachPrefs, greenColorCountachPrefs, blueColorCountachPrefs, 1);
	}
		
	
	void OnGUI()
	{
		
		UnityEngine.GUI.skin = colorSkin;
		// The Rect places a 180 by 100 window at (110, 20). WindowFunctionColor fills it and
		// receives the id 1 passed here.
		UnityEngine.GUI.Window(1, new UnityEngine.Rect(110, 20, 180, 100), WindowFunctionColor, "CAR PAINT");
	}
			
	
	void WindowFunctionColor(int windowID)
	{
		
		UnityEngine.GUILayout.BeginVertical();
		
		
		UnityEngine.GUILayout.Space(8);
		
	
			
		
		redColorCountach = UnityEngine.GUILayout.HorizontalSlider(redColorCountach, 0, 1);
		
		      
		UnityEngine.GUILayout.Space(8);
		
		
		greenColorCountach = UnityEngine.GUILayout.HorizontalSlider(greenColorCountach, 0, 1);
		
	      
		UnityEngine.GUILayout.Space(8);
		
		
		blueColorCountach = UnityEngine.GUILayout.HorizontalSlider(blueColorCountach, 0, 1);
		
		
		// Stored only after all three sliders have been read, so the saved triple matches the
		// colour applied below.
		UnityEngine.PlayerPrefs.SetFloat("redColorCountach",redColorCountach);
		UnityEngine.PlayerPrefs.SetFloat("greenColorCountach",greenColorCountach);
		UnityEngine.PlayerPrefs.SetFloat("blueColorCountach",blueColorCountach);
		
		UnityEngine.GUILayout.EndVertical();
		
		renderer.material.color= new UnityEngine.Color(redColorCountach, greenColorCountach, blueColorCountach, 1);
	}
	
	
}
