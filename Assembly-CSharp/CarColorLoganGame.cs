/// <summary>
/// Paints this object's material once at Start from the redColorLogan, greenColorLogan and
/// blueColorLogan PlayerPrefs keys, with fallbacks of 0, 0.369 and 0.627 that match the field
/// initializers. The loaded values are copied into the public fields, and nothing is saved.
/// </summary>
public class CarColorLoganGame : UnityEngine.MonoBehaviour
{
	
	public float redColorLogan;
	public float greenColorLogan = 0.369f;
	public float blueColorLogan = 0.627f;
	private float redColorLoganPrefs;
	private float greenColorLoganPrefs;
	private float blueColorLoganPrefs;
	
	
	void Start()
	{
		
		redColorLoganPrefs = UnityEngine.PlayerPrefs.GetFloat("redColorLogan", 0);
		greenColorLoganPrefs = UnityEngine.PlayerPrefs.GetFloat("greenColorLogan", 0.369f);
		blueColorLoganPrefs = UnityEngine.PlayerPrefs.GetFloat("blueColorLogan", 0.627f);
		
		redColorLogan = redColorLoganPrefs;
		greenColorLogan = greenColorLoganPrefs;
		blueColorLogan = blueColorLoganPrefs;
		
		renderer.material.color = new UnityEngine.Color(redColorLoganPrefs, greenColorLoganPrefs, blueColorLoganPrefs, 1);
	}
	
	
}
