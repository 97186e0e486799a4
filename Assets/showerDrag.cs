/*
 * Moves the shower with the mouse at 2 units from the camera. Each frame it clamps the shower to x
 * in [-3.6, 3.6] and y in [-2, 2], and it plays its clip on entering anything tagged florRed. The
 * pointer position used by OnMouseDrag is the one Update last stored in x and y.
 */
using UnityEngine;

public class showerDrag : MonoBehaviour {

	float x, y;
	float a=-2f;
	public float m;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		x = Input.mousePosition.x;
        y = Input.mousePosition.y;
		
		if(transform.position.x<=-3.6f){
		transform.position=new Vector2(-3.6f,transform.position.y );
		}
		else if (transform.position.x>=3.6f){
		transform.position=new Vector2(3.6f,transform.position.y );
		}
		
		
		
		
		
		
		if(transform.position.y<=-2f){
		transform.position=new Vector2(transform.position.x, -2f);
		}
		else if (transform.position.y>=2f){
		transform.position=new Vector2(transform.position.x ,2f);
		}
	
	}
	
	void OnMouseDown(){}
	
	void OnMouseDrag(){
		transform.position=Camera.main.ScreenToWorldPoint(new Vector3(x,y,2f));

		}
		
		
	void OnTriggerEnter2D (Collider2D other)
		{
			
			if (other.gameObject.tag == "florRed") {
			
			GetComponent<AudioSource> ().Play ();
		}
	}
}
