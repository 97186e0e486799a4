/*
 * Spins a tyre like RotateDust and handles its air pump. A DoorOrng trigger hides the pump tool,
 * plays the pump children's animation and sets stop_airPmp_drag2. Once drag_pump.Tyre_change_chek2
 * is also 1, Update swaps the sprite and raises destroy_pump2, which bg checks together with
 * RotateTyres.destroy_pump.
 */
using UnityEngine;

public class RotateTyre2 : MonoBehaviour {

	public Sprite change_sprite;
	public GameObject air_pump_childs;
	public GameObject air_pump_tool;

	public static int stop_airPmp_drag2 = 0;
	public static int destroy_pump2 = 0;
	
	void Update(){
		if(CarMove.Tyre_rotate_chek != 1){
			transform.Rotate (-.1f, -0f, -5f);
		}
		if (stop_airPmp_drag2 == 1 && drag_pump.Tyre_change_chek2 == 1) {
			GetComponent<SpriteRenderer> ().sprite = change_sprite;
			// Cleared so the sprite swap and destroy_pump2 happen on only one frame after both
			// flags meet.
			stop_airPmp_drag2 = 0;
			destroy_pump2 = 1;
		}
	}

	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.tag == "DoorOrng") {
			Debug.Log ("l");
			air_pump_tool.gameObject.GetComponent<Renderer> ().enabled = false;
			air_pump_childs.SetActive (true);
			air_pump_childs.GetComponent<Animation> ().Play ();	
			stop_airPmp_drag2 = 1;
			GameObject.Find("Wash_Arrow_tyr2").GetComponent<Animation>().Play();
		}	
	}
}
