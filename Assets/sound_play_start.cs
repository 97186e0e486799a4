/*
 * Plays this object's AudioSource once at start when SoundPref is 0, the value SoundBtn2 stores.
 */
using UnityEngine;

public class sound_play_start : MonoBehaviour {

	void Start () {
		if(PlayerPrefs.GetInt("SoundPref") == 0) {
			GetComponent<AudioSource>().Play();
		}
	}
}
