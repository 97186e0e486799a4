using UnityEngine;

public class refreshBtn : MonoBehaviour {
	 
	// What would you like the new texture to be? Drag and drop your new texture here:
	public Sprite ChangeTexture;
	public Sprite ChangeTexture2;

    /// <summary>
    /// The sprite swaps on press and is restored on release. The click plays only when SoundPref is
    /// 0.
    /// </summary>
    private void OnMouseDown() {
		 if(PlayerPrefs.GetInt("SoundPref") == 0)
		 {
			GetComponent<AudioSource>().Play();
		 }
	
        GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
    }


    private void OnMouseUp(){
        // Requests the end-of-game interstitial, then returns to set_selection.
        MoPubAds.showAd(MoPubAds._interstitialOnGpEndId);
		 GetComponent<SpriteRenderer>().sprite = ChangeTexture;
		
		
      
	     Application.LoadLevel("set_selection");
    }

}
