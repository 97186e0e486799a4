/*
 * Plays loading music when MusicPref is 0. It moves the object 0.04 units right every frame and
 * loads main_menu once x passes 1.2, so the wait depends on frame rate. For example, from x 0 it
 * takes 31 frames.
 */
using UnityEngine;

public class loadMainMenu : MonoBehaviour {
	public enum ScreenEdge { LEFT, RIGHT, TOP, BOTTOM }
	public ScreenEdge screenEdge;
	public float framesPerSecond;
	public GameObject loading;



	void Start () {
		if (PlayerPrefs.GetInt ("MusicPref") == 0) {
			loading.GetComponent<AudioSource> ().Play ();
		}
	}
	
	void Update () {
		transform.Translate (0.04f,0,0);
		if (transform.position.x>  1.2){
			Debug.Log("Load Main Menu");				
			Application.LoadLevel ("main_menu");		

			
		}
	}
}
