/*
 * Both handlers act only while MainMenu.ExitInt is 0, which is while no exit dialog is open. A
 * press stores SoundPref 0, and a release shows sound1 and hides sound2.
 */
using UnityEngine;

public class SoundBtn2 : MonoBehaviour {
public GameObject sound1 ; 
public GameObject sound2 ;
 	void OnMouseDown ()
	{
		if(MainMenu.ExitInt==0){
			PlayerPrefs.SetInt ("SoundPref",0);	
			PlayerPrefs.Save();
	}
	}
	void OnMouseUp(){
        if(MainMenu.ExitInt==0) {
			sound1.SetActive(true);
			sound2.SetActive(false);		
	}
	}
}
