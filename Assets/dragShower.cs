/*
 * Moves the shower with the pointer while it is dragged and keeps it inside a fixed area. Update
 * records the mouse position and clamps the shower on every frame, and OnMouseDrag uses that
 * recorded position.
 */
using UnityEngine;

public class dragShower : MonoBehaviour {
    float x, y;
    private float a = -2f;
    // Use this for initialization
    void Start () {
        
    }
	void Update () {
        x = Input.mousePosition.x;
        y = Input.mousePosition.y;
			// Limits x to [-3.6, 3.6] and y to [-2, 2]. The Vector2 assignment sets z to 0.
			if (this.transform.position.x <= -3.6f) {
				this.transform.position = new Vector2(-3.6f,this.transform.position.y);
			} 
			else if (this.transform.position.x >= 3.6f) {
				this.transform.position = new Vector2(3.6f,this.transform.position.y); ;
			}          
			if (this.transform.position.y <= -2f)
			{
				this.transform.position = new Vector2(this.transform.position.x, -2f);
			}
			else if (this.transform.position.y >= 2f)
			{
				this.transform.position = new Vector2(this.transform.position.x, 2f);
			}
		
    }
    void OnMouseDrag()
    {
        // Puts the shower at the last sampled pointer position, 2 units in front of the camera.
        transform.position = Camera.main.ScreenToWorldPoint(new Vector3(x, y, 2f));
    }
}
