/*
 * Sets MainMenu.ExitInt back to 0 so SoundBtn2 responds again. It plays a click when SoundPref is
 * 0 and hides the exit dialog and its background.
 */
using UnityEngine;

public class exitNo : MonoBehaviour {

	public GameObject exitDailog;
	public GameObject TransparentBackground;

	void OnMouseDown() { 
		MainMenu.ExitInt = 0;
		if (PlayerPrefs.GetInt ("SoundPref") == 0) {
			GetComponent<AudioSource> ().Play ();
				}
		exitDailog.SetActive (false);
		TransparentBackground.SetActive (false);
	
	}
}
