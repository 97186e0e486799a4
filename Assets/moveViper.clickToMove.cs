/*
 * Drags this object with the left mouse button: a press whose raycast hits this object stores its
 * depth and grab offset, holding moves it with the cursor, and release ends the drag.
 */
using UnityEngine;

[System.Serializable]
public partial class moveViper : MonoBehaviour {
	Transform toDrag;
	float dist;
	Vector3 offset;
	bool dragging;
	
	// Called once per frame from Update in moveViper.cs
	void clickToMove () {
		//click to move
		if(Input.GetMouseButtonDown(0)) {
		    RaycastHit Hit = new RaycastHit();
		   
		    Vector3 dragPosition = new Vector3();
		   
		    Ray Ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		   
		    if(Physics.Raycast(Ray, out Hit) && Hit.transform.gameObject == gameObject) {
		     
		        toDrag = Hit.transform;
		       
		        // Depth along z from the camera, reused so the object stays at its own distance
		        // while dragged.
		        dist = Hit.transform.position.z - Camera.main.transform.position.z;
		       
		        dragPosition = new Vector3(Input.mousePosition.x,Input.mousePosition.y, dist);
		       
		        dragPosition = Camera.main.ScreenToWorldPoint(dragPosition);
		       
		        // Keeps the grabbed point under the cursor rather than snapping the object's
		        // centre to it.
		        offset = toDrag.position - dragPosition;
		       
		        dragging = true;
		    }
		}
			      
		if(Input.GetMouseButton(0) && dragging == true) {
		   
		    Vector3 dragPosition = new Vector3(Input.mousePosition.x,Input.mousePosition.y, dist);
		    dragPosition = Camera.main.ScreenToWorldPoint(dragPosition);

		    toDrag.position = dragPosition + offset;
		}
		      
		if(Input.GetMouseButtonUp(0)) {
		    dragging = false;
		}
	}
}
