/*
 * Acts only while both the "batry" and "batry2" preferences are 0. In that state, press plays a
 * click and release loads the "batry" scene.
 */
using UnityEngine;

public class MoveToBatry : MonoBehaviour {

	void OnMouseDown(){
		if (PlayerPrefs.GetInt ("batry") == 0 && PlayerPrefs.GetInt ("batry2") == 0) 
		{
			if(PlayerPrefs.GetInt ("SoundPref") == 0){
			GetComponent<AudioSource>().Play();}
        }
	
    }
	void OnMouseUp(){
		if (PlayerPrefs.GetInt ("batry") == 0 && PlayerPrefs.GetInt ("batry2") == 0) {
			Application.LoadLevel ("batry");
    }
}
}
