using UnityEngine;

public class Set1 : MonoBehaviour {

	public bool isLocked;

	public GameObject locked_Obj;

	public int simpleCarSet = 1;

	public event System.Action<int> CarSetClickEvent;

	// Use this for initialization
	void Start ()
	 {
	  
	}
	
	// Update is called once per frame
	void Update ()
	 {
	  

		// The lock icon follows this set's key, for example "set4".
		if(PlayerPrefs.GetInt ("set" + simpleCarSet) == 0)
		{
			locked_Obj.SetActive (true);
		}
		else
		{
			locked_Obj.SetActive (false);
		}
	}

	void OnMouseDown() {
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		{
			GetComponent<AudioSource>().Play();
		}
	
	}

	void OnMouseUp() {
		// The key is "set" plus the number, for example "set1". An unset key reads 0 and marks the
		// set locked. Nothing here sets isLocked back to false.
		if (PlayerPrefs.GetInt ("set" + simpleCarSet, 0) == 0) {
						isLocked = true;
				}

		// Listeners receive the set number whether or not the set is locked.
		if (CarSetClickEvent != null) {
			CarSetClickEvent (simpleCarSet);
		}

		Debug.Log ("kk");
	}
}
