/*
 * Start and Update contain no code, so this component has no effect.
 */
using UnityEngine;

public class feedBack1 : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
}
