/*
 * Rate button. A press plays a click, sets RateLater's two flags and likeTyreRotate to 1, opens a
 * URL, shows gamessss and saves RateDiagPref 1. A release hides the dialog and its background and
 * shows the golden stars.
 */
using UnityEngine;

public class likeNow : MonoBehaviour {

	public GameObject diag;
	public GameObject transprnt;
	public GameObject gamessss;
	public static int likeTyreRotate = 0;

	public GameObject GoldenStars;

	void OnMouseDown () {
		if (PlayerPrefs.GetInt ("SoundPref") == 0) {
			GetComponent<AudioSource> ().Play ();
				}
		RateLater.BakGroundChek = 1;
		RateLater.TyresChek = 1;
		likeTyreRotate = 1;
		Application.OpenURL("market://details?id=com.car.salon.mechanic.garage");
		gamessss.SetActive (true);
		PlayerPrefs.SetInt ("RateDiagPref", 1);
		PlayerPrefs.Save ();
	}
	void OnMouseUp () {
		transprnt.SetActive (false);
		GoldenStars.SetActive (true);
		diag.SetActive (false);
	}
}
