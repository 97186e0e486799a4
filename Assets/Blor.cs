/*
 * Handles the blower tool on the air filter. Pressing it sets the static blorChek, snaps the tool
 * to blor_place, plays the dust particles and animation, and plays sounds when SoundPref is 0.
 * From then on, Update keeps the tool pinned and starts Dust_Enu each frame.
 */
using UnityEngine;
using System.Collections;

public class Blor : MonoBehaviour {
	public GameObject blor,dust;
	/// <summary>
	/// Static, so airFilterBg can read it too. Nothing in this file resets it to 0.
	/// </summary>
	public static int blorChek;
    public GameObject air_Filter_Arow;
    public GameObject filter_sound;
    public  ParticleSystem dust_ps;
    public GameObject nice;
    public GameObject blor_place;
	// Use this for initialization
	void Start () {
        // Sorting order 10 draws the dust particles above lower-ordered sprites.
        dust_ps.GetComponent<Renderer>().sortingOrder=(10);
		blor.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		if (blorChek == 1) {
            gameObject.transform.position = blor_place.transform.position;
            StartCoroutine(Dust_Enu());
         
		}
	}
    /// <summary>
    /// Three seconds after a start, stops the dust and filter sound, shows the nice message and
    /// hides the dust.
    /// </summary>
    IEnumerator Dust_Enu()
    {

        yield return new WaitForSeconds(3);
            dust_ps.Stop();

            filter_sound.GetComponent<AudioSource>().Stop();
            nice.SetActive(true);
            dust.SetActive(false);
        
    }
	void OnMouseDown(){
        blorChek = 1;
        gameObject.transform.position = blor_place.transform.position;
		if (PlayerPrefs.GetInt ("SoundPref") == 0) {
			GetComponent<AudioSource>().Play();
            filter_sound.GetComponent<AudioSource>().Play();
		}

		blor.SetActive (true);
        dust_ps.Play();

        dust.GetComponent<Animation>().Play();
        air_Filter_Arow.SetActive(false);
	}
	void OnMouseUp(){
        gameObject.transform.position = blor_place.transform.position;
        blorChek = 1;
	}
}
