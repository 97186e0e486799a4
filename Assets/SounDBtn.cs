/*
 * Mutes sound effects: while MainMenu.ExitInt is 0, pressing saves SoundPref as 1 and releasing
 * swaps the sound1 icon for sound2.
 */
using UnityEngine;

public class SounDBtn : MonoBehaviour {
	public GameObject sound1;
	public GameObject sound2;
	
	private void OnMouseDown() {
		if(MainMenu.ExitInt == 0){
			PlayerPrefs.SetInt("SoundPref", 1);
			PlayerPrefs.Save();
			GetComponent<AudioSource>().Play();
		}
	}
	
	private void OnMouseUp(){
			if(MainMenu.ExitInt == 0){
				sound1.SetActive(false);
				sound2.SetActive(true);
			}
	}

}
