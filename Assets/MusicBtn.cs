/*
 * Turns background music off: while MainMenu.ExitInt is 0, pressing saves MusicPref as 1 and stops
 * the background audio, and releasing swaps the music1 icon for music2.
 */
using UnityEngine;

public class MusicBtn : MonoBehaviour {
	public GameObject music1;
	public GameObject music2;
	public GameObject BakGround;

	
	private void OnMouseDown() {
		if(MainMenu.ExitInt == 0){
			GetComponent<AudioSource>().Play ();
			PlayerPrefs.SetInt("MusicPref", 1);
			PlayerPrefs.Save();
			BakGround.GetComponent<AudioSource>().Stop();
		}
	}
	
	
	private void OnMouseUp(){
		if(MainMenu.ExitInt == 0){
			music1.SetActive(false);
			music2.SetActive(true);
		}
	}

}
