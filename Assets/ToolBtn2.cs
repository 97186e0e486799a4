/*
 * Active until the static GoBak.BatryActivity becomes 1. Until then, press plays a click when
 * SoundPref is 0, release loads "batry_total", and hovering animates.
 */
using UnityEngine;

public class ToolBtn2 : MonoBehaviour {
	public Sprite change_sprite1,change_sprite2,change_sprite3;
	
	void OnMouseDown(){
        if (GoBak.BatryActivity != 1)
        {
			if(PlayerPrefs.GetInt ("SoundPref") == 0){
			GetComponent<AudioSource>().Play();
			}
            GetComponent<SpriteRenderer>().sprite = change_sprite2;
        }
	
    }
	void  OnMouseUp(){
        if (GoBak.BatryActivity != 1)
        {
            GetComponent<SpriteRenderer>().sprite = change_sprite1;
            Application.LoadLevel("batry_total");
        }
			}
	void OnMouseOver(){
        if (GoBak.BatryActivity != 1)
        {
            GetComponent<Animation>().Play();
        }
		
	}
	/// <summary>
	/// Once the battery task is done, shows the third sprite every frame and ignores clicks and
	/// hover.
	/// </summary>
	void Update(){
		if (GoBak.BatryActivity == 1) {
				gameObject.GetComponent<SpriteRenderer>().sprite=change_sprite3;
				}
}
}
