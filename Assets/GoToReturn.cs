/*
 * Press plays the click sound and sets the static Oil_Complete_Chek to 1, which BatrySceneBg
 * reads. Release restores the sprite and loads BatryScene.
 */
using UnityEngine;

public class GoToReturn : MonoBehaviour {
	public Sprite change_sprite1,change_sprite2;
	public static int Oil_Complete_Chek;

	void OnMouseDown(){
		if (PlayerPrefs.GetInt ("SoundPref") == 0) {
			GetComponent<AudioSource>().Play();
		}
		GetComponent<SpriteRenderer>().sprite=change_sprite2;
		Oil_Complete_Chek = 1;
    }
	void OnMouseUp(){
		GetComponent<SpriteRenderer>().sprite=change_sprite1;
		Application.LoadLevel ("BatryScene");
}
}
