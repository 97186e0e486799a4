/*
 * When this renderer stops being seen by any camera, the object jumps to the position of
 * position_imag.
 */
using UnityEngine;

public class bgs_Move : MonoBehaviour {

public GameObject position_imag;

	void OnBecameInvisible(){
		gameObject.transform.position = position_imag.transform.position;
	}

}
