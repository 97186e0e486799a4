/*
 * Drives the car in from the left at the start of a scene and raises a static flag once it reaches
 * its stopping point. The start sound plays once, and the movement and flag are handled every
 * frame.
 */
using UnityEngine;

public class CarMove : MonoBehaviour
{
    public float seconds, minutes;
    public float clock_timer;
    public GameObject Car;
    public static int Tyre_rotate_chek = 0, TyreChek = 0;

    // Use this for initialization
    void Start()
    {
        // The sound comes from a scene object found by name, so that object must exist with an
        // AudioSource attached.
        GameObject.Find("car_move_sound").GetComponent<AudioSource>().Play();
    }

    // Update is called once per frame
    void Update()
    {
		// The screen width is divided as an int, so a 1285 px wide screen gives a 160 px
		// threshold. The check reads this object's screen position, while the move below is
		// applied to Car.
		if (Camera.main.WorldToScreenPoint (transform.position).x < Screen.width / 8) {
			// Moves 2.5 world units per second to the right, whatever the frame rate.
			Car.transform.Translate (Time.deltaTime * 2.5f, 0, 0);
			Debug.Log ("screen: " + Screen.width / 8);
		} else {
			// Set on every frame after the threshold is passed. The character selection scene puts
			// it back to 0.
			Tyre_rotate_chek = 1;
		}

    }
}
