/*
 * Sets the pressed sprite and plays the click sound when SoundPref is 0, then loads MainMenu on
 * press rather than on release.
 */
using UnityEngine;

public class BackToMain : MonoBehaviour {
	public Sprite ChangeTexture;
	public Sprite ChangeTexture2;

	void OnMouseDown(){
		GetComponent<SpriteRenderer> ().sprite = ChangeTexture2;
		if (PlayerPrefs.GetInt ("SoundPref") == 0) {
			GetComponent<AudioSource>().Play();
		}
		Application.LoadLevel("MainMenu");
    }
	void OnMouseUp(){
		GetComponent<SpriteRenderer> ().sprite = ChangeTexture;
	
    }
}
