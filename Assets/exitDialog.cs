/*
 * A press sets MainMenu.ExitInt to 1, which stops SoundBtn2 from acting. It also plays a click
 * when SoundPref is 0 and shows the exit dialog with its transparent background. A release
 * requests an interstitial ad.
 */
using UnityEngine;

public class exitDialog : MonoBehaviour {

	public GameObject exitDailog;
	public GameObject TransparentBackground;
	


	void OnMouseDown ()
	{
		MainMenu.ExitInt = 1;
		if (PlayerPrefs.GetInt ("SoundPref") == 0) {
			GetComponent<AudioSource> ().Play ();
				}
			exitDailog.SetActive (true);
		TransparentBackground.SetActive (true);


	}
	void OnMouseUp() {
		MoPubAds.showAd(MoPubAds._interstitialOnSelectionId);
		if(PlayerPrefs.GetInt("showAds") != 1){
		}
	}
}
