/*
 * Plays the scene music when MusicPref is 0 and hides the next button. Each frame it checks the
 * static plus_chek, and when it equals 17 it shows that button and plays the "Excelent" animation
 * and its sound once.
 */
using UnityEngine;

public class InternalScene_bg : MonoBehaviour {

	public GameObject nextBtnGo;
	void Start () {
		if (PlayerPrefs.GetInt ("MusicPref") == 0) {
				GetComponent<AudioSource> ().Play ();
				}
		nextBtnGo.SetActive (false);
	}
	public static int plus_chek = 0;
	public GameObject text_sound_exc;
	public static int internal_animation_chek = 1;
	void Update () {
		if (plus_chek == 17) {
			nextBtnGo.SetActive (true);
			// Cleared after the first praise, so later frames at 17 only keep the button active.
			// Start never resets it, so it stays 0 when the scene loads again.
			if (internal_animation_chek == 1) {
				if(PlayerPrefs.GetInt("SoundPref") == 0) {
					text_sound_exc.GetComponent<AudioSource> ().Play ();
				}
			GameObject.Find("Excelent").GetComponent<Animation>().Play();
				internal_animation_chek=0;
			}
				
		}
	}
}
