/*
 * Draggable wash tool. Each frame it stores the mouse position and keeps the object inside x
 * −3.6..3.6 and y −2..2. Dragging puts it at the stored mouse point in world space. Pressing stops
 * its idle animation and starts its sound, and releasing does the reverse. Awake sends an
 * analytics view log for easyWash.
 */
using UnityEngine;

public partial class moveViper : MonoBehaviour {

	float x;
	float y;
	private float a = -2f;

	 public GameObject obj1;
	 public GameObject obj2;
	 public GameObject obj3;
	 public GameObject obj4;
	 public GameObject obj5;
	 public GameObject obj6;
	 public GameObject obj7;
	 public GameObject obj8;
	 public GameObject obj9;
	 public GameObject obj10;
	 public GameObject obj11;
	 public GameObject obj12;
	 public GameObject obj13;
	 public GameObject obj14;
	 public GameObject obj15;
	 public GameObject obj16;
	 public GameObject obj17;
	 public GameObject vacum_sound;

	 void Awake(){
		GoogleAnalytics.instance.SendlogForView(GameAnalytics_Views.easyWash);
	}
	void Update () {
				clickToMove ();
				x = Input.mousePosition.x;
				y = Input.mousePosition.y;
		

				// For example, a drag to x 5 leaves the object at x 3.6 after the next Update.
				if (transform.position.x <= -3.6f) {
						// Assigning a Vector2 to position sets z to 0.
						transform.position = new Vector2 (-3.6f, transform.position.y);

				} else if (transform.position.x >= 3.6f) {
						transform.position = new Vector2 (3.6f, transform.position.y);


				}

				if (transform.position.y <= -2f) {
						transform.position = new Vector2 (transform.position.x, -2f);

				} else if (transform.position.y >= 2f) {
					transform.position = new Vector2 (transform.position.x, 2f);

				}
	}


	void OnMouseDown(){
		GetComponent<Animation>().Stop();
				if (PlayerPrefs.GetInt ("SoundPref") == 0) {
						GetComponent<AudioSource> ().Play ();
				}

		}

	void OnMouseDrag(){
		
		// The value 2 is the distance from the camera passed to ScreenToWorldPoint, which sets
		// where along the view ray the point is placed.
		transform.position = Camera.main.ScreenToWorldPoint (new Vector3 (x, y, 2));

		}

	void LateUpdate(){

	}


	void OnTriggerEnter2D(Collider2D other){

	}
   
void OnMouseUp(){
		GetComponent<Animation>().Play();
    // Stops the sound on every release, including when SoundPref kept it from playing.
    GetComponent<AudioSource>().Stop();
}

}
