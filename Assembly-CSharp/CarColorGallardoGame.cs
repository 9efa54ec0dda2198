/// <summary>
/// Paints this car's body at scene start from its saved colour, falling back to the garage script's
/// colour when nothing was saved.
/// </summary>
public class CarColorGallardoGame : UnityEngine.MonoBehaviour
{
	
	public float redColorGallardo = 1f;
	public float greenColorGallardo = 0.2635f;
	public float blueColorGallardo = 0.02f;
	private float redColorGallardoPrefs;
	private float greenColorGallardoPrefs;
	private float blueColorGallardoPrefs;
	
	
	void Start()
	{
		
		// Each fallback must match the field initialiser and the garage script's fallback, or an
		// unsaved car changes colour between scenes.
		redColorGallardoPrefs = UnityEngine.PlayerPrefs.GetFloat("redColorGallardo", 1);
		greenColorGallardoPrefs = UnityEngine.PlayerPrefs.GetFloat("greenColorGallardo", 0.2635f);
		blueColorGallardoPrefs = UnityEngine.PlayerPrefs.GetFloat("blueColorGallardo", 0.02f);
		
		redColorGallardo = redColorGallardoPrefs;
		greenColorGallardo = greenColorGallardoPrefs;
		blueColorGallardo = blueColorGallardoPrefs;
		
		// Alpha is always 1. Reading renderer.material gives this renderer its own material
		// instance.
		renderer.material.color = new UnityEngine.Color(redColorGallardoPrefs, greenColorGallardoPrefs, blueColorGallardoPrefs, 1);
	}
	
	
}
