using UnityEngine;

/// <summary>
/// The red terminal; joined by the red cable, it stores "batry2" at 1.
/// </summary>
public class redCable : MonoBehaviour {
	public static int cables_drag_chek_red = 0;

	void OnTriggerEnter2D(Collider2D other) {
		if (other.GetComponent<dragRedCable>() != null) {
			cables_drag_chek_red = 1;
			PlayerPrefs.SetInt ("batry2", 1);
		}
	}
}
