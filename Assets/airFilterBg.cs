/*
 * Finishes the air-filter screen. It hides the next button and plays music when MusicPref is 0.
 * Once Blor.blorChek is 1, Dust_bg_chek is started on every frame.
 */
using UnityEngine;
using System.Collections;

public class airFilterBg : MonoBehaviour {
    public GameObject dust_filter,blor_tool,nextBtn,Dust_ps,nice;
    

	// Use this for initialization
	void Start () {
		nextBtn.SetActive (false);
		if (PlayerPrefs.GetInt ("MusicPref") == 0) {
			GetComponent<AudioSource>().Play();
		}         
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (Blor.blorChek == 1)
        {
            StartCoroutine(Dust_bg_chek());
            
        }
	}
    /// <summary>
    /// Two seconds after a start, stops the "Filter_sound" audio and destroys the dust object. It
    /// removes the Blor component so the blower stops re-pinning itself, then shows nice and the
    /// next button.
    /// </summary>
    IEnumerator Dust_bg_chek()
    {
        yield return new WaitForSeconds(2f);
            
            GameObject.Find("Filter_sound").GetComponent<AudioSource>().Stop();
       
		Destroy (Dust_ps);
        Destroy(blor_tool.GetComponent("Blor"));
        nice.SetActive(true);
        nextBtn.SetActive(true);
    }
}
