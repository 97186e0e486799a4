/*
 * Loads the CharacterSelection scene on click, but only while MainMenu.ExitInt is 1, and plays a
 * click when SoundPref is 0.
 */
using UnityEngine;

public class PlayBtn : MonoBehaviour {
		
	void OnMouseDown() {
		if(MainMenu.ExitInt == 1){
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		{
			GetComponent<AudioSource>().Play();
		}   
	     Application.LoadLevel("CharacterSelection");
	}
	}

}
