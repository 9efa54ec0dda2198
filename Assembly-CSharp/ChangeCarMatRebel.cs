/*
 * Cycles two meshes through a list of materials with arrow buttons and remembers the chosen index.
 * OnEnable caches the MeshRenderer of the first two entries in game_objects and reads the saved
 * index from PlayerPrefs (0 if unset). It then applies that material to both meshes. The window's
 * buttons step the index with wraparound and save it at once. They then start Wait, which assigns
 * CurrentMat to both renderers after a tenth of a second.
 */
using UnityEngine;
using System.Collections;

public class ChangeCarMatRebel : MonoBehaviour {
  public GUISkin gameSkin;
  
  public GameObject[] game_objects;
  private MeshRenderer meshRenderer0;
    private MeshRenderer meshRenderer1;

public Material CurrentMat;   
public Material[] MatList;
public int MatNumberRebel;

void OnEnable () 
    {
    meshRenderer0 = game_objects[0].GetComponent<MeshRenderer>();
        meshRenderer1 = game_objects[1].GetComponent<MeshRenderer>();
        
        MatNumberRebel = PlayerPrefs.GetInt("MatNumberRebel", 0);
        CurrentMat = MatList[MatNumberRebel];
        meshRenderer0.material = CurrentMat;
        meshRenderer1.material = CurrentMat; 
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
          MatNumberRebel -- ;
              // The index wraps below zero to the last entry: with three materials, pressing < at
              // index 0 gives index 2.
              if (MatNumberRebel <0) { MatNumberRebel = MatList.Length-1; }
          CurrentMat = MatList[MatNumberRebel];
          StartCoroutine(Wait());
          PlayerPrefs.SetInt("MatNumberRebel", MatNumberRebel);
    }
      
    if (GUILayout.Button(">"))
    {
          MatNumberRebel++ ;
         if (MatNumberRebel > MatList.Length-1) { MatNumberRebel = 0; }
          CurrentMat = MatList[MatNumberRebel];
          StartCoroutine(Wait());
          PlayerPrefs.SetInt("MatNumberRebel", MatNumberRebel);
    }
    GUILayout.EndHorizontal();
    GUILayout.EndVertical();
    GUILayout.EndHorizontal();
}
    
IEnumerator Wait()
{
    yield return new WaitForSeconds(.1f);
    meshRenderer0.material = CurrentMat;
        meshRenderer1.material = CurrentMat;
}
}
