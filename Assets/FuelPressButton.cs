/*
 * Runs a hold-to-fill fuel step: holding the button plays the oil stream, Oil fill and fan
 * animations, and releasing disables the fill and fan animations so the fill freezes at its
 * current height. When the fill completes, Update locks the button, shows the success animation
 * and starts the engine sound, and a coroutine adds the second engine sound and the next button
 * three seconds later.
 */
using UnityEngine;
using System.Collections;

public class FuelPressButton : MonoBehaviour {
	
	public GameObject Oil;
	public GameObject fan;
	public GameObject oil_fal;
	
	/// <summary>
	/// Static, so it is shared and survives scene loads; once Update sets it to 1, both mouse
	/// handlers do nothing.
	/// </summary>
	public static int oil_chek = 0;
	public GameObject nextBtn;
	public ParticleSystem Sparks_ps;
	public GameObject nice_animation;
	public GameObject fuel_sound;
	public GameObject enginesound1;
	public GameObject enginesound2;
	

	public static int oil_chek_animation = 1;
	
	void Start () {
		 Sparks_ps.GetComponent<Renderer>().sortingOrder = 50;
		oil_fal.SetActive(false);
		Oil.SetActive(false);
		nextBtn.SetActive(false);
	}
	
	
	private void OnMouseDown() {
		if (oil_chek != 1 ) {
			if(PlayerPrefs.GetInt("SoundPref") == 0)
				{
					GetComponent<AudioSource>().Play();
					fuel_sound.GetComponent<AudioSource>().Play();
				}
				oil_fal.SetActive(true);
				oil_fal.GetComponent<Animation>().Play ();
			
			
				Oil.SetActive(true);
				Oil.GetComponent<Animation>().Play ();
				Oil.GetComponent<Animation>().enabled=true;
				
				fan.GetComponent<Animation>().Play ();
				fan.GetComponent<Animation>().enabled=true;
		}
    }

    private void OnMouseUp(){
		if (oil_chek != 1 ) {
			oil_fal.GetComponent<Animation>().Stop();
	        oil_fal.SetActive(false);
			
		
	        Oil.GetComponent<Animation>().enabled = false;
			
	        fan.GetComponent<Animation>().enabled=false;
			fuel_sound.GetComponent<AudioSource>().Stop();
		}
	}
	private void OnMouseOver() {
	}
	
		

	void Update () {
	// Exact float comparison: the fill animation must leave the y scale at exactly 1 for this to
	// fire.
	if(Oil.transform.localScale.y == 1f)
	{
		
		oil_chek = 1;
		oil_fal.SetActive(false);
		nice_animation.SetActive(true);
		
		
		fuel_sound.GetComponent<AudioSource>().Stop();
		enginesound1.SetActive(true);
		StartCoroutine(engine_sound());

	}
		
		
	}
	
	IEnumerator StopPs () {
		yield return new WaitForSeconds(1);
		Sparks_ps.Stop();
    }
	
		IEnumerator engine_sound () {
		yield return new WaitForSeconds(3);
		enginesound2.SetActive(true);
		nextBtn.SetActive(true);
    }
	
}
