using UnityEngine;

public class RateLater : MonoBehaviour {
	 
	// What would you like the new texture to be? Drag and drop your new texture here:
	public Sprite ChangeTexture;
	public Sprite ChangeTexture2;
	 
	public GameObject rateUS;
	public GameObject transparentImage;
	public GameObject like;
	public GameObject later;
	// Set by likeNow when the player rates.
	public static int BakGroundChek, TyresChek;

    private void OnMouseDown() {
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		 {
			GetComponent<AudioSource>().Play();
		 }
		
		
        GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
    }


    /// <summary>
    /// Dismisses the rating prompt. RateDiagPref is left unchanged, so GoToFinalScene shows the
    /// prompt again at the next finale.
    /// </summary>
    private void OnMouseUp(){
         GetComponent<SpriteRenderer>().sprite = ChangeTexture;
		
		rateUS.SetActive(false);
		transparentImage.SetActive(false);
		like.SetActive(false);
		later.SetActive(false);
	   
    }

}
