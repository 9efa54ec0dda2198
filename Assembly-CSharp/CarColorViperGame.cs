/// <summary>
/// Applies the colour saved under the redColorViper, greenColorViper and blueColorViper keys to
/// this object's material at Start, using 0, 0.338 and 0.6 when nothing is stored. The public
/// fields receive the loaded values, and nothing is saved back.
/// </summary>
public class CarColorViperGame : UnityEngine.MonoBehaviour
{
	
	public float redColorViper;
	public float greenColorViper = 0.338f;
	public float blueColorViper = 0.6f;
	private float redColorViperPrefs;
	private float greenColorViperPrefs;
	private float blueColorViperPrefs;
	
	
	void Start()
	{
		
		redColorViperPrefs = UnityEngine.PlayerPrefs.GetFloat("redColorViper", 0);
		greenColorViperPrefs = UnityEngine.PlayerPrefs.GetFloat("greenColorViper", 0.338f);
		blueColorViperPrefs = UnityEngine.PlayerPrefs.GetFloat("blueColorViper", 0.6f);
		
		redColorViper = redColorViperPrefs;
		greenColorViper = greenColorViperPrefs;
		blueColorViper = blueColorViperPrefs;
		
		renderer.material.color = new UnityEngine.Color(redColorViperPrefs, greenColorViperPrefs, blueColorViperPrefs, 1);
	}
	
	
}
