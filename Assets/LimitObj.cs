/*
 * Each frame, clamps this object's position to x in [-4.3, 4.3] and y in [-2.7, 2.7], snapping it
 * onto whichever edge it reaches.
 */
using UnityEngine;

[System.Serializable]
public class LimitObj : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Writing a Vector2 sets z to 0.
		if(transform.position.x <= -4.3f)	transform.position = new Vector2(-4.3f, transform.position.y);
		else if(transform.position.x >= 4.3f)	transform.position = new Vector2(4.3f, transform.position.y);
		
		
		if(transform.position.y <= -2.7f)	transform.position = new Vector2(transform.position.x, -2.7f);	
		else if(transform.position.y >= 2.7f)	transform.position = new Vector2(transform.position.x, 2.7f);	
	}
}
