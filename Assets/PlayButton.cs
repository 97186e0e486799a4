/*
 * Scene-navigation button: while MainMenu.ExitInt is 0, pressing shows the pressed sprite, and
 * releasing restores the normal sprite and loads the scene named by gotoScene.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayButton : MonoBehaviour {
	

	public Sprite  originalButton , newButton;
	public string gotoScene;
	
	private static Dictionary<string,int> bn;

	// Update is called once per frame
	void Update () {
	
	}
	
		
	public void OnMouseDown ()
	{
		if(MainMenu.ExitInt == 0){
			if(PlayerPrefs.GetInt("SoundPref") == 0)
			{
				GetComponent<AudioSource>().Play();
			}
			
			Debug.Log("On Mouse Down Event");
			GetComponent<SpriteRenderer>().sprite = newButton;
			
		}
	}
	
	
	public void OnMouseUp ()
	{
		
		if(MainMenu.ExitInt == 0){
		Debug.Log ("On Mouse Up Event");
		GetComponent<SpriteRenderer>().sprite = originalButton;
			
		
		
		
			
		// Only "main_menu" and "set_selection" load a scene; any other value just restores the
		// sprite.
		switch (gotoScene) {
	
			
			case "main_menu":
				Application.LoadLevel("main_menu");
				break;
			case "set_selection":
				
				Application.LoadLevel("set_selection");
				break;
			default:
				break;
				
		}
		
		
		
	}
	}
}
