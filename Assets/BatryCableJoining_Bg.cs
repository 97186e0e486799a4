/*
 * Drives the cable-joining screen. Start clears the "batry" and "batry2" preferences, so both
 * cables must be joined again each time the scene opens. Music plays only when MusicPref is 0.
 */
using UnityEngine;
using System.Collections;

public class BatryCableJoining_Bg : MonoBehaviour {
	public GameObject barGreen;
	public GameObject barRed;
	public GameObject spark1,spark2;
	public GameObject nextBtn,sparks,cureent_flow;
    public GameObject superb_sound;
	// Use this for initialization
	void Start () {
		PlayerPrefs.SetInt ("batry", 0);
		PlayerPrefs.SetInt ("batry2", 0);
		if (PlayerPrefs.GetInt ("MusicPref") == 0) {
			GetComponent<AudioSource>().Play();
		}
		nextBtn.SetActive(false);
		barGreen.SetActive (false);
		barRed.SetActive (false);
		spark1.SetActive (false);
		spark2.SetActive (false);
		sparks.SetActive (false);
	}
    IEnumerator ShowSparks()
    {
        yield return new WaitForSeconds(2f);
        sparks.SetActive(true);
        cureent_flow.SetActive(true);
    }
    IEnumerator ShowNextBtn()
    {
        yield return new WaitForSeconds(4);
        superb_sound.SetActive(true);
        nextBtn.SetActive(true);
    }
	// Update is called once per frame
	void Update () {
	// Once both flags are 1, both coroutines are started again every frame. The sparks and current
	// flow appear 2 s after the first frame that saw both flags, and the superb sound and next
	// button appear at 4 s.
	if(PlayerPrefs.GetInt("batry")==1 && PlayerPrefs.GetInt("batry2")==1)
		{       StartCoroutine(ShowSparks());
                StartCoroutine(ShowNextBtn()); 
        }
	}
}
