/*
 * Sticker pick button: releasing plays the sticker sound when SoundPref is 0, saves stikerValue as
 * stikerPref for getStikerValue to apply, and starts the particles, which a coroutine stops one
 * second later.
 */
using UnityEngine;
using System.Collections;

public class stikerChoice : MonoBehaviour {
	public int stikerValue;
	
	public ParticleSystem particles;
	
	private void OnMouseDown() {
		 if(PlayerPrefs.GetInt("SoundPref") == 0)
		 {
			GetComponent<AudioSource>().Play();
		 }
	}
	
	 void OnMouseUp() {
		 
		 if(PlayerPrefs.GetInt("SoundPref") == 0)
		 {
			GameObject.Find("sticker_sound").GetComponent<AudioSource>().Play();
		 }
		 PlayerPrefs.SetInt("stikerPref", stikerValue);
		 PlayerPrefs.Save();	
		
		particles.Play();
		StartCoroutine(StopParticles());
	 }
	
	
	IEnumerator StopParticles () {
        yield return new WaitForSeconds(1);
        particles.Stop();
    }

}
