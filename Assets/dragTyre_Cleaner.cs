using UnityEngine;

/// <summary>
/// Drags the object along a plane facing the camera, keeping the grab point under the cursor.
/// </summary>
public class dragTyre_Cleaner : MonoBehaviour {
	
	float dist;
	Vector3 v3Offset;
	
	Plane plane;
	
	float screenX;
	float screenY;
	
	Vector3 leftTest;
	Vector3 rightTest;
	Vector3 topTest;
	Vector3 bottomTest;
	
	float a;
	float b;
	
	// Update is called once per frame
	void Update () {
	
	}



      void OnMouseDrag ()
    {
        Debug.Log("drag");
        Ray camRay = Camera.main.ScreenPointToRay(Input.mousePosition );

            float planeDist;
            plane.Raycast(camRay, out planeDist); // get distance to the drag plane from Ray source
            Vector3 planePoint = camRay.GetPoint(planeDist);

            // If the ray misses the plane, planeDist stays 0 and the point becomes the ray origin.
            transform.position = planePoint + v3Offset;
        Debug.Log("x= "+this.transform.position.x+"y= "+this.transform.position.y);
    }
    void OnMouseDown()
    {
        Debug.Log("mousedown");

    //let's set up the plane at the location of our game object, facing toward the camera
    plane.SetNormalAndPosition(Camera.main.transform.forward, transform.position);

            Ray camRay = Camera.main.ScreenPointToRay(Input.mousePosition);  //Camera object is not part of prefab, so find it at run time

            float planeDist;
            plane.Raycast(camRay, out planeDist); // get distance to the drag plane from Ray source
            // Storing the offset stops the object jumping so its centre sits at the cursor when
            // the drag starts.
            v3Offset = transform.position - camRay.GetPoint(planeDist);
         
    }
	
}
