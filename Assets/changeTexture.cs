using UnityEngine;

public class changeTexture : MonoBehaviour {
	 
	// What would you like the new texture to be? Drag and drop your new texture here:
	public Sprite ChangeTexture;
	public Sprite ChangeTexture2;

    /// <summary>
    /// Pressing shows ChangeTexture2 and releasing restores ChangeTexture. The click sound plays
    /// only when SoundPref is 0.
    /// </summary>
    private void OnMouseDown() {
		 if(PlayerPrefs.GetInt("SoundPref") == 0)
		 {
			GetComponent<AudioSource>().Play();
		 }
	
        GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
    }


    private void OnMouseUp(){
         GetComponent<SpriteRenderer>().sprite = ChangeTexture;
    }
	
	/// <summary>
	/// This runs every frame while the pointer is over the object.
	/// </summary>
	private void OnMouseOver() {
		GetComponent<Animation>().Play ();
	}

}
