/// <summary>
/// Awake caches the MeshRenderers of game_objects[0] and [1]. Start, which runs after Awake, loads
/// the MatNumberRebel index from PlayerPrefs (0 when unset) and assigns that MatList entry to both
/// renderers.
/// </summary>
public class ChangeCarMatRebelGame : UnityEngine.MonoBehaviour
{
	
	public UnityEngine.GameObject[] game_objects;
	public UnityEngine.Material CurrentMat;
	public UnityEngine.Material[] MatList;
	private UnityEngine.MeshRenderer meshRenderer0;
	private UnityEngine.MeshRenderer meshRenderer1;
	public int MatNumberRebel;
	
	
	void Awake()
	{
		
		meshRenderer0 = game_objects[0].GetComponent<UnityEngine.MeshRenderer>();
		meshRenderer1 = game_objects[1].GetComponent<UnityEngine.MeshRenderer>();
	}
	
	
	void Start()
	{
		
		MatNumberRebel = UnityEngine.PlayerPrefs.GetInt("MatNumberRebel", 0);
		// The saved index must be within MatList's bounds, or this line throws.
		CurrentMat = MatList[MatNumberRebel];
		meshRenderer0.material = CurrentMat;
		meshRenderer1.material = CurrentMat;
	}
	
	
}
