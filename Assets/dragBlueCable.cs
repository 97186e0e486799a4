/*
 * Lets the blue cable be dragged with the pointer inside a fixed area. While
 * blueCable.cables_drag_chek is not 1, Update samples the mouse position and clamps the cable, and
 * OnMouseDrag moves the cable to the sampled point. Hovering shows the guide arrow.
 */
using UnityEngine;

public class dragBlueCable : MonoBehaviour
{

    private float x, y;
    public GameObject hand;
    public GameObject arrow;

    private float a = -2f;
    void OnMouseDown()
    {
        if (PlayerPrefs.GetInt("SoundPref") == 0)
        {
            GetComponent<AudioSource>().Play();
        }
    }
    void Update()
    {
        // Once the flag is 1, x and y stop updating and the clamp stops, so a later drag keeps
        // placing the cable at the last sampled point.
        if (blueCable.cables_drag_chek != 1)
        {
            x = Input.mousePosition.x;
            y = Input.mousePosition.y;
				// Keeps the cable within x [-3.6, 3.6] and y [-2, 2]. Assigning a Vector2 sets z
				// to 0.
				if (this.transform.position.x <= -3.6f) {
					this.transform.position = new Vector2 (-3.6f, this.transform.position.y);
				} else if (this.transform.position.x >= 3.6f) {
					this.transform.position = new Vector2 (3.6f, this.transform.position.y);
				}
				if (this.transform.position.y <= -2f) {
					this.transform.position = new Vector2 (this.transform.position.x, -2f);
				} else if (this.transform.position.y >= 2f) {
					this.transform.position = new Vector2 (this.transform.position.x, 2f);
				}
        }
    
    }
    void OnMouseDrag()
    {
		
        hand.SetActive(false);
			// The z of 2 places the point 2 units in front of the camera. The x and y come from
			// the last Update.
			transform.position = Camera.main.ScreenToWorldPoint (new Vector3 (x, y, 2f));
    }
    void OnMouseOver()
    {
        // Runs on every frame the pointer is over the cable, so the animation is started again on
        // each of those frames.
        arrow.SetActive(true);
        arrow.GetComponent<Animation>().Play();
    }
}
