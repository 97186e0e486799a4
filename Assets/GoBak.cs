/*
 * Press sets the static BatryActivity to 1, which BatrySceneBg and ToolBtn2 read after the scene
 * loads. Release restores the sprite, shows an interstitial ad, then loads BatryScene.
 */
using UnityEngine;

public class GoBak : MonoBehaviour {
	public Sprite change_sprite1,change_sprite2;
	public static int BatryActivity;
	void OnMouseDown(){
		if (PlayerPrefs.GetInt ("SoundPref") == 0) {
			GetComponent<AudioSource>().Play();
		}
		GetComponent<SpriteRenderer>().sprite=change_sprite2;

		BatryActivity = 1;
    }
	void OnMouseUp(){
		GetComponent<SpriteRenderer>().sprite=change_sprite1;
		MoPubAds.showAd (MoPubAds._interstitialOnGpEndId);
		Application.LoadLevel ("BatryScene");
	}
}
