/*
 * Plays the click sound when SoundPref is 0 and shows the pressed sprite on press; on release,
 * restores the sprite and loads MainMenu.
 */
using UnityEngine;

public class BakToHome : MonoBehaviour {
	public Sprite ChangeTexture;
	public Sprite ChangeTexture2;
	

  void OnMouseDown(){
		if (PlayerPrefs.GetInt ("SoundPref") == 0) {
			GetComponent<AudioSource>().Play();
		}
		GetComponent<SpriteRenderer> ().sprite = ChangeTexture2;
    }
    void OnMouseUp(){
		GetComponent<SpriteRenderer> ().sprite = ChangeTexture;
		Application.LoadLevel("MainMenu");
}
}
