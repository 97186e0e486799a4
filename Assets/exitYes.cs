/*
 * Plays a click on press when SoundPref is 0 and quits the application on release.
 */
using UnityEngine;

public class exitYes : MonoBehaviour {

	public GameObject exitDailog;

	void OnMouseDown() { 
		if (PlayerPrefs.GetInt ("SoundPref") == 0) {
			GetComponent<AudioSource> ().Play ();
				}
	}
	void OnMouseUp() {
		Application.Quit ();
	}
}
