using UnityEngine;

public class RefreshBtn : MonoBehaviour {
	 
	// What would you like the new texture to be? Drag and drop your new texture here:
	public Sprite ChangeTexture;
	public Sprite ChangeTexture2;
	

    private void OnMouseDown() {
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		 {
			GetComponent<AudioSource>().Play();
		 }
		
		
        GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
    }


    private void OnMouseUp(){
        GetComponent<SpriteRenderer>().sprite = ChangeTexture;
		
		// Unlike refreshBtn, this returns to CharacterSelection and requests no ad.
		Application.LoadLevel("CharacterSelection");
	   
    }

}
