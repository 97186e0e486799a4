using UnityEngine;
using System;
using System.Linq;

/// <summary>
/// Mouse events such as OnMouseDown and OnMouseDrag only fire when this object has a collider, so
/// one is required.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class Sponge_Tool : MonoBehaviour
{
	//variables
	
	//ScreenSpace - point winthin axis coordinates on the screen
	private Vector3 screenPoint;
	//Object's offset from the mouse position
	private Vector3 offset;
	//To instantiate suds object
	private GameObject pef;
	//mask object
	private GameObject maskObject;
	private tk2dClippedSprite _smask;
	public float seconds=0f;
	public float minutes=0f;
	
	public float clock_timer;
	public static int GlobalChek2;
	public static int sponge_chek;
	public static int Soap_drag_chek;
	public static bool chekMask=false;
	public GameObject sponge_HAnd_animation;
	//Events
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;

	void Start ()
	{
	}

	//when the object is clicked
	void OnMouseDown()
	{
		
		// Earlier marks are cleared before the new grab, so each drag starts with the water hidden
		// again.
		destroyChilds();
		//get the mask object and the select sprite component
		maskObject = GameObject.Find("WaterLayer");
		_smask = maskObject.GetComponent<tk2dClippedSprite> ();
		pef = GameObject.Find ("DepthMask");

		//Save the world position of the object, and store it in a Vector3 variable offset.
		//The Input.mousePosition stores the x and y coordinate of the mouse position on the screen and z is 0.
		//Covert screen position to world position using Camera.main.ScreenToWorldPoint.
		//The following would instruct the script to work only with world point co-ordinates
		offset = gameObject.transform.position -Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPoint.z));
		
		//Hide Cursor to cursor this game's scene
		Cursor.visible = false;
		
		//Check if the Event Listener is not null
		if (ActionDownEvent != null)
			//Emit a Event to call the listener if we got one
			ActionDownEvent();

		sponge_HAnd_animation.SetActive(false);
			
	}
	

	//when clicked and dragging the object
	void OnMouseDrag()
	{
		sponge_HAnd_animation.SetActive(false);
		Soap_drag_chek=1;	
		//layer sorting - change the order of the rendered layer
		GameObject.Find("WaterLayer").transform.GetComponent<Renderer>().sortingOrder=12;
		//Get the specific position from the variable CurrentPosition on the next frame when the mouse is dragged
		Vector3 CurrentPosition = new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPoint.z);
		//Replace the curr world position to the SpongePosition, where the sponge has been clicked and dragged
		Vector3 SpongePosition = Camera.main.ScreenToWorldPoint (CurrentPosition)+ offset;
		
		transform.position = SpongePosition;

		// A mark is only placed while the sponge centre lies strictly inside the water sprite's
		// bounds; positions on the edge leave no mark.
		if (SpongePosition.x>_smask.GetBounds().min.x && SpongePosition.x<_smask.GetBounds().max.x && SpongePosition.y>_smask.GetBounds().min.y && SpongePosition.y<_smask.GetBounds().max.y) {

			// Marks are created at z 0 and parented under "MaskObject", so destroyChilds can find
			// and remove them on the next grab.
			GameObject temp_val = Instantiate(pef, new Vector3 (SpongePosition.x,SpongePosition.y,0),Quaternion.identity) as GameObject;
			temp_val.transform.parent = GameObject.Find("MaskObject").transform;
		}
			

		if (ActionMoveEvent != null)
			//Emit a Event to call the listener if we got one
			ActionMoveEvent();
		chekMask = true;

	}
	
	//when the left MOUSE button is released
	void OnMouseUp()
	{
		//Show Cursor again
		Cursor.visible = true;
		
		//Check if the Event Listener is not null
		if (ActionUpEvent != null)
			//Emit a Event to call the listener if we got one
			ActionUpEvent();
	}
	
	/// <summary>
	/// Clamps the sponge to x in [-3.6, 3.6] and y in [-2, 2] every frame, after any drag has moved
	/// it.
	/// </summary>
	void Update()
	{
		
		//To restrict an object within the visible screen area and boundary (Doctor's scene)
		if (transform.position.x <= -3.6f)
		{
			// Assigning a Vector2 sets z to 0.
			transform.position = new Vector2(-3.6f,transform.position.y);
		}
		else if(transform.position.x >= 3.6f)
		{
			transform.position = new Vector2(3.6f,transform.position.y);
		}
		
		if (transform.position.y <= -2f)
		{
			transform.position = new Vector2(transform.position.x,-2f);
		}
		else if (transform.position.y >= 2f)
		{
			transform.position = new Vector2(transform.position.x,2f);
		}
		
	}
	/// <summary>
	/// Destroy takes effect at the end of the frame, so the children keep their indices and the
	/// count taken first stays valid through the loop.
	/// </summary>
	public void destroyChilds()
	{
		int counter = GameObject.Find("MaskObject").transform.childCount; 
		Debug.Log("MASK COUNTER IS " + counter);
		if (counter != 0) {
			for (int x=0; x < counter; x++) {
				Destroy (GameObject.Find ("MaskObject").transform.GetChild (x).gameObject);
			}
		}
	}
			
	//onTrggerEnter
	void OnTriggerEnter (Collider other)
	{
	}

		

}
