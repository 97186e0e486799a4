using UnityEngine;

/// <summary>
/// The blue terminal. When the blue cable touches it, the cable stops following the pointer and
/// "batry" is stored at 1 for BatryCableJoining_Bg.
/// </summary>
public class blueCable : MonoBehaviour {
	public static int cables_drag_chek = 0;

	void OnTriggerEnter2D(Collider2D other) {
		if (other.GetComponent<dragBlueCable>() != null) {
			cables_drag_chek = 1;
			PlayerPrefs.SetInt ("batry", 1);
		}
	}
}
