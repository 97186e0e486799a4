using UnityEngine;

/// <summary>
/// Empty scene component with no behaviour; anything that looks it up finds it but gets nothing
/// from it.
/// </summary>
public class wash_scene : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
