/*
 * Turns background music back on: while MainMenu.ExitInt is 0, pressing saves MusicPref as 0,
 * restarts the background audio and shows music1 instead of music2, and releasing repeats that
 * swap.
 */
using UnityEngine;

public class MusicBtn2 : MonoBehaviour {
	public GameObject music1;
	public GameObject music2;
	public GameObject BakGround;
	
	private void OnMouseDown() {
		if(MainMenu.ExitInt == 0){
			GetComponent<AudioSource>().Play ();
			PlayerPrefs.SetInt("MusicPref", 0);
			PlayerPrefs.Save();
		
			BakGround.GetComponent<AudioSource>().Play();
			music1.SetActive(true);
			music2.SetActive(false);
		}
	}
	
	
	private void OnMouseUp(){
		if(MainMenu.ExitInt == 0){
			music1.SetActive(true);
			music2.SetActive(false);
		}
	}
	
}
