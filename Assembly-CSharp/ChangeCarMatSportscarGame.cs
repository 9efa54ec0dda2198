/// <summary>
/// Awake caches the MeshRenderer of game_objects[0]. Start then loads the MatNumberSportscar index
/// from PlayerPrefs, using 0 when unset, and assigns that MatList entry to the renderer, so the
/// index must be within MatList's bounds.
/// </summary>
public class ChangeCarMatSportscarGame : UnityEngine.MonoBehaviour
{
	
	public UnityEngine.GameObject[] game_objects;
	public UnityEngine.Material CurrentMat;
	public UnityEngine.Material[] MatList;
	private UnityEngine.MeshRenderer meshRenderer0;
	public int MatNumberSportscar;

	
	void Awake()
	{
		
		meshRenderer0 = game_objects[0].GetComponent<UnityEngine.MeshRenderer>();
	}
	
			
	void Start()
	{
		
		MatNumberSportscar = UnityEngine.PlayerPrefs.GetInt("MatNumberSportscar", 0);
		CurrentMat = MatList[MatNumberSportscar];
		meshRenderer0.material = CurrentMat;
	}
	
	
}
