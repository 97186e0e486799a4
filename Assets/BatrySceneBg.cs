/*
 * Runs the battery-scene hub. It hides the tool buttons, next button and four set markers, then
 * shows the marker chosen by the "set" preference and reveals the tools after a delay.
 */
using UnityEngine;
using System.Collections;

public class BatrySceneBg : MonoBehaviour {
     public GameObject tools_Btns,toolBtn1;
	 public GameObject nextBtn,c1set,c2set,c3set,c4set;
	 public GameObject pop_two_sound;
	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt ("MusicPref") == 0) {
			GetComponent<AudioSource>().Play();
		}
	tools_Btns.SetActive(false);  
		nextBtn.SetActive (false);
		c1set.SetActive (false);
		c2set.SetActive (false);
		c3set.SetActive (false);
		c4set.SetActive (false);
	}

	// Update is called once per frame
	void Update () {

		// "set" values 1 to 4 each show one marker; markers switched on earlier stay on, and any
		// other value shows none.
		if (PlayerPrefs.GetInt ("set") == 1) {
						c1set.SetActive (true);
				} else if (PlayerPrefs.GetInt ("set") == 2) {
						c2set.SetActive (true);
				} else if (PlayerPrefs.GetInt ("set") == 3) {
						c3set.SetActive (true);
				} else if (PlayerPrefs.GetInt ("set") == 4) {
						c4set.SetActive (true);
				}

        // Started every frame, so the tools and pop sound first appear 2 s after the scene's first
        // Update.
        StartCoroutine(ShowTools());


        // Both statics are set by pressing the GoBak and GoToReturn buttons. Static fields survive
        // scene loads, so the next button appears once both tasks have been done.
        if (GoBak.BatryActivity == 1 && GoToReturn.Oil_Complete_Chek == 1) {
			nextBtn.SetActive(true);
				}

	}
    IEnumerator ShowTools()
    {
        yield return new WaitForSeconds(2f);
        tools_Btns.SetActive(true);
        pop_two_sound.SetActive(true);
    }



}
