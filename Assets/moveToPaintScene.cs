/*
 * A press shows ChangeTexture2 and plays a click when SoundPref is 0. A release restores
 * ChangeTexture1 and loads PaintScene.
 */
using UnityEngine;

public class moveToPaintScene : MonoBehaviour {

	public Sprite ChangeTexture1;
	public Sprite ChangeTexture2;

	void OnMouseDown() {
		if (PlayerPrefs.GetInt ("SoundPref") == 0) {
			GetComponent<AudioSource> ().Play ();
				}
		GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
	}
	void OnMouseUp() {
		GetComponent<SpriteRenderer>().sprite = ChangeTexture1;
		Application.LoadLevel("PaintScene");
	}
}
