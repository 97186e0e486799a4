/*
 * Holds a mask_objs reference, and Start is empty, so this component does nothing on its own.
 */
using UnityEngine;

public class rateUs : MonoBehaviour {

	public GameObject mask_objs;
	void Start () {
	
	}

}
