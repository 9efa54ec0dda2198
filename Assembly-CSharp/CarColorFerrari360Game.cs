/// <summary>
/// Reads the Ferrari360 colour that CarColorFerrari360 saves, using 1, 0.635 and 0 for any key not
/// yet stored. It copies the colour into the public fields and paints this object's material once
/// at Start. No GUI is drawn and nothing is written back to PlayerPrefs.
/// </summary>
public class CarColorFerrari360Game : UnityEngine.MonoBehaviour
{
	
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
	
	
}
