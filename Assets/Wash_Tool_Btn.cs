using UnityEngine;

/// <summary>
/// Shower tool button. Until first used, it replays its hint animation every frame. A press plays a
/// click, shows the pressed sprite and the shower. A release restores the sprite, shows the wash
/// arrow and sets the static flags that bg reads.
/// </summary>
public class Wash_Tool_Btn : MonoBehaviour {

	public static int tool_Clik_chek = 0;
	public static int tool_Clik_shower = 0;
	public Sprite change_sprite1;
	public Sprite change_sprite2;
	public GameObject shower;
	public GameObject wash_arow;

	void Start () {
	
	}
	
	void Update () {
		if (tool_Clik_chek != 1) {
			GetComponent<Animation> ().Play ();
		}
	}

	void OnMouseDown () {
		if (tool_Clik_chek != 1) {			
            if (PlayerPrefs.GetInt ("SoundPref") == 0) {
				GetComponent<AudioSource> ().Play ();			
			}
			GetComponent<SpriteRenderer>().sprite = change_sprite2;
			shower.SetActive (true);
		}
	}

	void OnMouseUp () {
	if (tool_Clik_chek != 1) {
			GetComponent<SpriteRenderer>().sprite = change_sprite1;
			// Once this is 1, every handler here stops acting, so the button works a single time
			// while the static stays 1. Start does not reset it.
			tool_Clik_chek = 1;
			// bg starts the shower stage when this is 1 and all nine shower masks are done, then
			// sets it back to 0.
			tool_Clik_shower = 1;
			wash_arow.SetActive (true);
		}	
	}
}
