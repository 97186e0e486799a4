using UnityEngine;

/// <summary>
/// Holds scene references only. Its Start and Update do nothing.
/// </summary>
public class BlueTar_Col : MonoBehaviour {
    public GameObject blueTar;
	public GameObject barGreen,barREd;
	// Use this for initialization
	void Start () {
	  
	}
	
	// Update is called once per frame
	void Update () {
      
	}
}
