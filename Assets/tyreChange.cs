/*
 * Tyre pick button: releasing zeroes getTyreValue's shared tyre_Col, seconds and clock_timer so
 * its short spin runs again. It also saves tyreValue as tyrePref, plays the changing sound when
 * SoundPref is 0, and starts particles that stop after one second.
 */
using UnityEngine;
using System.Collections;

public class tyreChange : MonoBehaviour {
	
	
	public int tyreValue;
	
	public ParticleSystem particles;
	
	void OnMouseDown() {
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		{
			GetComponent<AudioSource>().Play();
		}
	}
	
	void OnMouseUp() {
	   
		
		getTyreValue.tyre_Col = 0;
			getTyreValue.seconds = 0;
			getTyreValue.clock_timer = 0;
		PlayerPrefs.SetInt("tyrePref", tyreValue);
		PlayerPrefs.Save();

		if(PlayerPrefs.GetInt("SoundPref") == 0)
		{
		
			GameObject.Find("tyre_changing_sound").GetComponent<AudioSource>().Play();
		}
		
		
	
		particles.Play();
		StartCoroutine(StopParticles());
		
		
		
		
	}
	
	void Update()
    {
		
		
    }
		
		
	
	
	IEnumerator StopParticles () {
        yield return new WaitForSeconds(1);
        particles.Stop();
    }
	
		
	}
