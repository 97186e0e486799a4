/*
 * Car choice button that saves carselection under "CarSelect_Choice". On release it shows an
 * interstitial ad and loads scene GP1 one second later.
 */
using UnityEngine;

public class car_choice_value : MonoBehaviour {
    public int carselection = 1;

	void OnMouseDown () {
        if (PlayerPrefs.GetInt("SoundPref") == 0)
        {
            GetComponent<AudioSource>().Play();
        }
	}

    void OnMouseUp()
    {
        PlayerPrefs.SetInt("CarSelect_Choice", carselection);
        Debug.Log("On Mouse Over Event");
        MoPubAds.showAd( MoPubAds._interstitialOnSelectionId);
        // The one second delay gives the ad time to show before the scene changes.
        Invoke("Delay", 1.0f);
        
        
    }

    void Delay()
    {
         Application.LoadLevel("GP1");
    }
}
