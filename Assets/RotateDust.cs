/*
 * Each frame this rotates its object, mostly about z, unless CarMove.Tyre_rotate_chek is 1.
 */
using UnityEngine;

public class RotateDust : MonoBehaviour {
	void Update(){
				if(CarMove.Tyre_rotate_chek != 1){
			transform.Rotate (-.1f, -0f, -5f);
		}
}
}
