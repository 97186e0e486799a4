/*
 * Swaps to the pressed sprite on press, clicking when SoundPref is 0, then on release loads the
 * BatryScene scene.
 */
using UnityEngine;

public class bakTowashScene : MonoBehaviour {
	
	public Sprite change_sprite1;
	public Sprite change_sprite2;
	void OnMouseDown()
	{
		if(PlayerPrefs.GetInt("SoundPref")==0)
		{
			GetComponent<AudioSource>().Play();
		}
		GetComponent<SpriteRenderer>().sprite = change_sprite2;
	}
	
	void OnMouseUp()
	{
		GetComponent<SpriteRenderer>().sprite = change_sprite1;
		Application.LoadLevel("BatryScene");
	}
}
