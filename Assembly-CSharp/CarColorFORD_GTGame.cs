/// <summary>
/// Applies the stored FORD_GT paint to this object's material once at Start, reading the keys
/// CarColorFORD_GT saves and using 0, 0.095 and 0.047 when they are missing. The public fields
/// receive the loaded values, and no GUI drawing or saving happens here.
/// </summary>
public class CarColorFORD_GTGame : UnityEngine.MonoBehaviour
{
	
	public float redColorFORD_GT;
	public float greenColorFORD_GT = 0.095f;
	public float blueColorFORD_GT = 0.047f;
	private float redColorFORD_GTPrefs;
	private float greenColorFORD_GTPrefs;
	private float blueColorFORD_GTPrefs;
	
	
	void Start()
	{
		
		redColorFORD_GTPrefs = UnityEngine.PlayerPrefs.GetFloat("redColorFORD_GT", 0);
		greenColorFORD_GTPrefs = UnityEngine.PlayerPrefs.GetFloat("greenColorFORD_GT", 0.095f);
		blueColorFORD_GTPrefs = UnityEngine.PlayerPrefs.GetFloat("blueColorFORD_GT", 0.047f);
		
		redColorFORD_GT = redColorFORD_GTPrefs;
		greenColorFORD_GT = greenColorFORD_GTPrefs;
		blueColorFORD_GT = blueColorFORD_GTPrefs;
		
		renderer.material.color = new UnityEngine.Color(redColorFORD_GTPrefs, greenColorFORD_GTPrefs, blueColorFORD_GTPrefs, 1);
	}
	
	
}
