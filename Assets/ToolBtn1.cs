/*
 * A one-shot button: the first release loads the "empty" scene and sets the static ToolBtn_2_Chek.
 * After that, press and release do nothing, though hovering still plays the animation.
 */
using UnityEngine;

public class ToolBtn1 : MonoBehaviour {
	public Sprite change_sprite1,change_sprite2;
	public static int ToolBtn_2_Chek;
	void OnMouseDown(){
		if (ToolBtn_2_Chek != 1) {
				GetComponent<SpriteRenderer> ().sprite = change_sprite2;
		}

	
    }
	void OnMouseUp(){
		if(ToolBtn_2_Chek != 1){
		GetComponent<SpriteRenderer>().sprite=change_sprite1;
			Application.LoadLevel("empty");
				ToolBtn_2_Chek = 1;
		}

	}
	void OnMouseOver(){

		 GetComponent<Animation> ().Play ();

      
	}
}
