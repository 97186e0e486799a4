/*
 * When an object tagged rub touches this dust patch, it animates and destroys itself after one
 * second. It sets TyreDust_chek1 if tagged dor, or TyreDust_chek2 if tagged flor.
 */
using UnityEngine;

public class tyr_Dust_Colision : MonoBehaviour {
	public static int TyreDust_chek1=0;
	public static int TyreDust_chek2=0;
	
	
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "rub") {
			
			Debug.Log("col");
			
			GetComponent<Animation>().Play();
			Destroy(this.gameObject,1f);
			
			if(this.gameObject.tag=="dor"){
				
				Debug.Log("dor");
				
				TyreDust_chek1=1;
				
				}
				
			if(this.gameObject.tag=="flor"){
				
				Debug.Log("flor");
				TyreDust_chek2=1;
				}
				
			}
		
	
	}
}
