/*
 * Lets arrow buttons cycle one mesh through MatList and saves the chosen index. OnEnable caches
 * the first object's MeshRenderer and loads the saved index (0 if unset). It then applies that
 * material. Each button press steps the index with wraparound, stores it and starts Wait to apply
 * CurrentMat after a short delay.
 */
using UnityEngine;
using System.Collections;

public class ChangeCarMatSportscar : MonoBehaviour {
  public GUISkin gameSkin;
  
  public GameObject[] game_objects;
  private MeshRenderer meshRenderer0;

public Material CurrentMat;   
public Material[] MatList;
public int MatNumberSportscar;

void OnEnable () 
    {
    meshRenderer0 = game_objects[0].GetComponent<MeshRenderer>();
        
        MatNumberSportscar = PlayerPrefs.GetInt("MatNumberSportscar", 0);
        CurrentMat = MatList[MatNumberSportscar];
        meshRenderer0.material = CurrentMat;
    }

void OnGUI ()
{
       
       GUI.skin = gameSkin;
    GUI.Window(1, new Rect(110, 20, 180, 100), WindowFunctionColor, "CAR PAINT");
}
    
void WindowFunctionColor (int windowID)
{
    GUI.skin = gameSkin;
    GUILayout.BeginHorizontal();
    GUILayout.BeginVertical();
    GUILayout.Space(25);
    GUILayout.BeginHorizontal();
    if (GUILayout.Button("<"))
    {
          MatNumberSportscar -- ;
              if (MatNumberSportscar <0) { MatNumberSportscar = MatList.Length-1; }
          CurrentMat = MatList[MatNumberSportscar];
          StartCoroutine(Wait());
          PlayerPrefs.SetInt("MatNumberSportscar", MatNumberSportscar);
    }
      
    if (GUILayout.Button(">"))
    {
          MatNumberSportscar++ ;
         // The index wraps past the end to the first entry: with four materials, pressing > at
         // index 3 gives 0.
         if (MatNumberSportscar > MatList.Length-1) { MatNumberSportscar = 0; }
          CurrentMat = MatList[MatNumberSportscar];
          StartCoroutine(Wait());
          PlayerPrefs.SetInt("MatNumberSportscar", MatNumberSportscar);
    }
    GUILayout.EndHorizontal();
    GUILayout.EndVertical();
    GUILayout.EndHorizontal();
}
    
IEnumerator Wait()
{
    // The material change lands 0.1 s later; CurrentMat is read at that point, so rapid presses
    // apply the latest choice.
    yield return new WaitForSeconds(.1f);
    meshRenderer0.material = CurrentMat;
}
}
