/*
 * Spins a tyre sprite every frame until CarMove.Tyre_rotate_chek is 1. A trigger from a collider
 * tagged "DoorOrng" starts the air-pump animation, and the tyre then takes change_sprite once
 * drag_pump.Tyre_change_chek1 is also 1.
 */
using UnityEngine;

public class RotateTyres : MonoBehaviour {
	
	public Sprite change_sprite;
	
	public GameObject air_pump_childs;
	public GameObject air_pump_tool;
	
	public static int stop_airPmp_drag1 = 0;
	public static int destroy_pump = 0;
	
	
	void Update()
    {
		if(CarMove.Tyre_rotate_chek != 1)
		{
			 transform.Rotate (-0.1f,-0,-5);
		}
        

		// Both flags are static and this clears stop_airPmp_drag1, so only the first instance
		// whose Update runs afterwards swaps its sprite.
		if(stop_airPmp_drag1 == 1 && drag_pump.Tyre_change_chek1 == 1)
		{
			GetComponent<SpriteRenderer>().sprite = change_sprite;
			stop_airPmp_drag1 = 0;
			destroy_pump = 1;
			
			
		}
	}
   
	void OnTriggerEnter2D(Collider2D other) {
		
		if(other.gameObject.tag == "DoorOrng")
		{
			Debug.Log("l");
			air_pump_tool.gameObject.GetComponent<Renderer>().enabled = false;
			
			air_pump_childs.SetActive(true);
			air_pump_childs.GetComponent<Animation>().Play();
			stop_airPmp_drag1 = 1;
			
			GameObject.Find("Wash_Arrow_tyr1").GetComponent<Animation>().Play();
		}
		
	}
	
}
