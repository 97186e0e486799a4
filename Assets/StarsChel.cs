/*
 * Destroys any object tagged "air" that enters this object's 2D trigger.
 */
using UnityEngine;

public class StarsChel : MonoBehaviour {
	void  OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.tag == "air") {
			Debug.Log ("g");
			Destroy (other.gameObject);
		}
	}
}
