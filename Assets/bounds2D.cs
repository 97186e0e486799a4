/*
 * Start and Update contain no code, so this component has no effect.
 */
using UnityEngine;

public class bounds2D : MonoBehaviour {
	void Start () {
	
	}
	
	void Update () {
	
	}
}
