/// <summary>
/// Paints this object's material at scene start with the colour stored under the redColorAston,
/// greenColorAston and blueColorAston keys, the same keys CarColorAston saves, and uses the same
/// fallbacks when nothing is stored. It draws no GUI and never writes the keys.
/// </summary>
public class CarColorAstonGame : UnityEngine.MonoBehaviour
{
	
	public float redColorAston;
	public float greenColorAston = 0.182f;
	public float blueColorAston = 0.216f;
	private float redColorAstonPrefs;
	private float greenColorAstonPrefs;
	private float blueColorAstonPrefs;
	
	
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
	
	
}
