using UnityEngine;

public class text_sound_oil : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// SoundPref 0 means sounds are on. A key that was never set also reads 0.
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		{
			GetComponent<AudioSource>().Play();
		}
	}
	
	
}
