using UnityEngine;

public class viperCollision : MonoBehaviour {

	private PolygonCollider2D[] colliders;
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnTriggerEnter2D(Collider2D other) {
		Debug.Log ("Triggered");
		// Any trigger tagged junk is destroyed on contact. Other tags only log.
		if (other.CompareTag("junk")) {
			Debug.Log ("junkTriggered");
			Destroy (other.gameObject);
			// One piece removed; InternalScene_bg shows the next button at 17.
			InternalScene_bg.plus_chek++;
		}     
	}
}
