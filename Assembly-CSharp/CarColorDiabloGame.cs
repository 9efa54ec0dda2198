/// <summary>
/// Paints this object's material at Start with the colour stored under the redColorDiablo,
/// greenColorDiablo and blueColorDiablo keys written by CarColorDiablo, or with 1, 0.8 and 0.2 when
/// those keys are absent. It only reads PlayerPrefs and draws no window.
/// </summary>
public class CarColorDiabloGame : UnityEngine.MonoBehaviour
{
	
	public float redColorDiablo = 1;
	public float greenColorDiablo = 0.8f;
	public float blueColorDiablo = 0.2f;
	private float redColorDiabloPrefs;
	private float greenColorDiabloPrefs;
	private float blueColorDiabloPrefs;
	
	
	void Start()
	{
		
		redColorDiabloPrefs = UnityEngine.PlayerPrefs.GetFloat("redColorDiablo", 1);
		greenColorDiabloPrefs = UnityEngine.PlayerPrefs.GetFloat("greenColorDiablo", 0.8f);
		blueColorDiabloPrefs = UnityEngine.PlayerPrefs.GetFloat("blueColorDiablo", 0.2f);
		
		redColorDiablo = redColorDiabloPrefs;
		greenColorDiablo = greenColorDiabloPrefs;
		blueColorDiablo = blueColorDiabloPrefs;
		
		renderer.material.color = new UnityEngine.Color(redColorDiabloPrefs, greenColorDiabloPrefs, blueColorDiabloPrefs, 1);
	}
	
	
}
