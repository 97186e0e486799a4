/*
 * Reacts when a collider tagged "air" enters this trigger. It swaps in the filled radiator sprite,
 * starts the bar animator, and plays the shower sound when SoundPref is 0.
 */
using UnityEngine;

public class Radiator_Water : MonoBehaviour {
	public GameObject shower, radiator;
	public Sprite rad2;
    public GameObject bar;
	public ParticleSystem p;
	public static int Col_chek;
    public GameObject shower2,arrow;


	 void OnTriggerEnter2D(Collider2D other) {

		    if (other.gameObject.tag == "air") {
            radiator.GetComponent<SpriteRenderer>().sprite = rad2;
            bar.GetComponent<Animator>().enabled = true;
            if (PlayerPrefs.GetInt("SoundPref") == 0)
            {
                GameObject.Find("water_shower_sound").GetComponent<AudioSource>().Play();
            }
            // Removing the dragShower component stops the shower from being dragged, and the next
            // lines park it at shower2.
            Destroy(shower.GetComponent("dragShower"));
			p.Play();
				Debug.Log ("h");
				// RadiatorBg polls this static to start its five-second stop sequence.
				Col_chek = 1;
                shower.transform.position = shower2.transform.position;
                arrow.SetActive(false);
   
        }
       
		}
}
