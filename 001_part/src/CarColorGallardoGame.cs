/// <summary>
/// Paints this car's body at scene start from its saved colour, falling back to white when nothing
/// was saved.
/// </summary>
public class CarColorGallardoGame : UnityEngine.MonoBehaviour
{
	
	public float redColorGallardo = 1f;
	public float greenColorGallardo = 1f;
	public float blueColorGallardo = 1f;
	private float redColorGallardoPrefs;
	private float greenColorGallardoPrefs;
	private float blueColorGallardoPrefs;
	
	
	void Start()
	{
		
		// Fallbacks of 1 on all three channels must match the field initialisers, so an unsaved
		// car stays plain white under its texture.
		redColorGallardoPrefs = UnityEngine.PlayerPrefs.GetFloat("redColorGallardo", 1);
		greenColorGallardoPrefs = UnityEngine.PlayerPrefs.GetFloat("greenColorGallardo", 1);
		blueColorGallardoPrefs = UnityEngine.PlayerPrefs.GetFloat("blueColorGallardo", 1);
		
		redColorGallardo = redColorGallardoPrefs;
		greenColorGallardo = greenColorGallardoPrefs;
		blueColorGallardo = blueColorGallardoPrefs;
		
		// Alpha is always 1. Reading renderer.material gives this renderer its own material
		// instance.
		renderer.material.color = new UnityEngine.Color(redColorGallardoPrefs, greenColorGallardoPrefs, blueColorGallardoPrefs, 1);
	}
	
	
}
