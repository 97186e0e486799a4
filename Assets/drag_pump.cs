/*
 * Provides a draggable air pump clamped to x in [-3.6, 3.6] and y in [-2, 2]. Dragging is blocked
 * while either tyre's stop_airPmp_drag flag is 1, and during that time Update counts time to raise
 * the matching Tyre_change_chek flag.
 */
using UnityEngine;

public class drag_pump : MonoBehaviour {

	float x, y;
	float a=-2f;
	public float m;
	
	public float seconds;
	public float minutes;
	public float clock_timer;
	public static int Tyre_change_chek1=0;
	public static int Tyre_change_chek2=0;
	
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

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
		
		
		if(RotateTyres.stop_airPmp_drag1==1)
		{
			
			// clock_timer and seconds are shared by both tyre blocks. seconds reaches 2 once
			// rounding clock_timer gives 2, about 1.5 seconds in; both then reset, and the tyre
			// flag stays at 1.
			if(clock_timer<4f)
			{
				
			clock_timer +=Time.deltaTime;
			if(seconds<3f){
				seconds = Mathf.RoundToInt (clock_timer % 60);
					if(seconds==2)
					{
						clock_timer=0f;
						seconds=0;
						Tyre_change_chek1=1;
					}
						
			
			}
			
		
			}
		}
		
		
		 if(RotateTyre2.stop_airPmp_drag2==1)
		{
			
			if(clock_timer<4f)
			{
				
			clock_timer +=Time.deltaTime;
			if(seconds<3f){
				seconds = Mathf.RoundToInt (clock_timer % 60);
					if(seconds==2)
					{
						clock_timer=0f;
						seconds=0;
						Tyre_change_chek2=1;
					}
						
			
			}
			
		
			}
		}
		
		
		
		
		
		
		// The pointer position is stored here for OnMouseDrag to use.
		x = Input.mousePosition.x;
        y = Input.mousePosition.y;
		
		}
		
	
	void OnMouseDown(){}
	
	void OnMouseDrag(){
		if(RotateTyres.stop_airPmp_drag1!=1 && RotateTyre2.stop_airPmp_drag2!=1){
		transform.position=Camera.main.ScreenToWorldPoint(new Vector3(x,y,2f));
		
		}
		}
		

	void OnTriggerEnter2D (Collider2D other)
		{
			
			// Plays the clip each time the pump enters an object tagged florRed.
			if (other.gameObject.tag == "florRed") {
			
			GetComponent<AudioSource> ().Play ();
		}
	
	}

}
