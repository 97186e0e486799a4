/*
 * On click, keeps object f alive through the load and opens the GP3 scene.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {
	public GameObject f;
    void OnMouseDown()
    {
		DontDestroyOnLoad(f);
		Application.LoadLevel("GP3");
		
		Debug.Log("o");
    } 
}
