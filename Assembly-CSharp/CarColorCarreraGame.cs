/// <summary>
/// Paints this car's body at scene start from the colour saved under the same keys the garage paint
/// window writes.
/// </summary>
public class CarColorCarreraGame : UnityEngine.MonoBehaviour
{
	
	public float redColorCarrera = 0.12f;
	public float greenColorCarrera = 0.238f;
	public float blueColorCarrera = 0.048f;
	private float redColorCarreraPrefs;
	private float greenColorCarreraPrefs;
	private float blueColorCarreraPrefs;
	
	
	void Start()
	{
		
		// These fallbacks (0.12, 0.238, 0.048) must match the field initialisers and the garage
		// script's fallbacks, or an unsaved car looks different per scene.
		redColorCarreraPrefs = UnityEngine.PlayerPrefs.GetFloat("redColorCarrera", 0.12f);
		greenColorCarreraPrefs = UnityEngine.PlayerPrefs.GetFloat("greenColorCarrera", 0.238f);
		blueColorCarreraPrefs = UnityEngine.PlayerPrefs.GetFloat("blueColorCarrera", 0.048f);
		
		redColorCarrera = redColorCarreraPrefs;
		greenColorCarrera = greenColorCarreraPrefs;
		blueColorCarrera = blueColorCarreraPrefs;
		
		// Alpha is always 1. Reading renderer.material gives this renderer its own material
		// instance.
		renderer.material.color = new UnityEngine.Color(redColorCarreraPrefs, greenColorCarreraPrefs, blueColorCarreraPrefs, 1);
	}
	
	
}
