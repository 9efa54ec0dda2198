/// <summary>
/// At Start, reads the Mustang colour from PlayerPrefs, defaulting to 0.331, 0 and 0 when a key is
/// missing. It stores the colour in the public fields and sets it on this object's material with
/// alpha 1. It never writes PlayerPrefs.
/// </summary>
public class CarColorMustangGame : UnityEngine.MonoBehaviour
{
	
	public float redColorMustang = 0.331f;
	public float greenColorMustang;
	public float blueColorMustang;
	private float redColorMustangPrefs;
	private float greenColorMustangPrefs;
	private float blueColorMustangPrefs;
	
	
	void Start()
	{
		
		redColorMustangPrefs = UnityEngine.PlayerPrefs.GetFloat("redColorMustang", 0.331f);
		greenColorMustangPrefs = UnityEngine.PlayerPrefs.GetFloat("greenColorMustang", 0);
		blueColorMustangPrefs = UnityEngine.PlayerPrefs.GetFloat("blueColorMustang", 0);
		
		redColorMustang = redColorMustangPrefs;
		greenColorMustang = greenColorMustangPrefs;
		blueColorMustang = blueColorMustangPrefs;
		
		renderer.material.color = new UnityEngine.Color(redColorMustangPrefs, greenColorMustangPrefs, blueColorMustangPrefs, 1);
	}
	
	
}
