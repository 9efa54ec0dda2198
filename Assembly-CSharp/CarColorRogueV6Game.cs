/// <summary>
/// Restores a body colour from the redColorRogueV6, greenColorRogueV6 and blueColorRogueV6 keys at
/// Start, with fallbacks of 1, 0.635 and 0 that equal the field initializers, and applies it opaque
/// to this object's material. It only reads PlayerPrefs.
/// </summary>
public class CarColorRogueV6Game : UnityEngine.MonoBehaviour
{
	
	public float redColorRogueV6 = 1;
	public float greenColorRogueV6 = 0.635f;
	public float blueColorRogueV6;
	private float redColorRogueV6Prefs;
	private float greenColorRogueV6Prefs;
	private float blueColorRogueV6Prefs;
	
	
	void Start()
	{
		
		redColorRogueV6Prefs = UnityEngine.PlayerPrefs.GetFloat("redColorRogueV6", 1);
		greenColorRogueV6Prefs = UnityEngine.PlayerPrefs.GetFloat("greenColorRogueV6", 0.635f);
		blueColorRogueV6Prefs = UnityEngine.PlayerPrefs.GetFloat("blueColorRogueV6", 0);
		
		redColorRogueV6 = redColorRogueV6Prefs;
		greenColorRogueV6 = greenColorRogueV6Prefs;
		blueColorRogueV6 = blueColorRogueV6Prefs;
		
		renderer.material.color= new UnityEngine.Color(redColorRogueV6Prefs, greenColorRogueV6Prefs, blueColorRogueV6Prefs, 1);
	}
	
	
}
