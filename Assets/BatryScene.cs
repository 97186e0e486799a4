using UnityEngine;

/// <summary>
/// Empty component. Both methods have no body, so attaching it does nothing.
/// </summary>
public class BatryScene : MonoBehaviour {


	// Use this for initialization
	void Start () {
		                                                                                             
	
	}
	
	// Update is called once per frame
	void Update () {
	        
        
	}
}
