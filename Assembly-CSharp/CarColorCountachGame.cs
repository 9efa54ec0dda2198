/// <summary>
/// Restores the colour CarColorCountach saved, reading the same redColorCountach,
/// greenColorCountach and blueColorCountach keys with matching fallbacks, and paints this object's
/// material once at Start. The public fields end up holding the loaded values, and nothing here
/// writes PlayerPrefs.
/// </summary>
public class CarColorCountachGame : UnityEngine.MonoBehaviour
{
	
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
	
	
}
