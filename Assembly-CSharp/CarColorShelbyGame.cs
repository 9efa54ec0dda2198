/// <summary>
/// Sets this object's material colour at Start from the Shelby PlayerPrefs keys, falling back to
/// 0.351, 0.5 and 0.2 when a key is absent. With nothing saved, the result is Color(0.351, 0.5,
/// 0.2, 1). The loaded values also replace the public fields.
/// </summary>
public class CarColorShelbyGame : UnityEngine.MonoBehaviour
{
	
	public float redColorShelby = 0.351f;
	public float greenColorShelby = 0.5f;
	public float blueColorShelby = 0.2f;
	private float redColorShelbyPrefs;
	private float greenColorShelbyPrefs;
	private float blueColorShelbyPrefs;
	
	
	void Start()
	{
		
		redColorShelbyPrefs = UnityEngine.PlayerPrefs.GetFloat("redColorShelby", 0.351f);
		greenColorShelbyPrefs = UnityEngine.PlayerPrefs.GetFloat("greenColorShelby", 0.5f);
		blueColorShelbyPrefs = UnityEngine.PlayerPrefs.GetFloat("blueColorShelby", 0.2f);
		
		redColorShelby = redColorShelbyPrefs;
		greenColorShelby = greenColorShelbyPrefs;
		blueColorShelby = blueColorShelbyPrefs;
		
		renderer.material.color = new UnityEngine.Color(redColorShelbyPrefs, greenColorShelbyPrefs, blueColorShelbyPrefs, 1);
	}
	
	
}
