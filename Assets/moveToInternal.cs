/*
 * Works only after bg.vacum_final_chek is 1 and both of dragWelding's final weld flags are 1. It
 * then shows the pressed sprite with a click and loads internalScene on release; otherwise presses
 * do nothing.
 */
using UnityEngine;

public class moveToInternal : MonoBehaviour {
	
	public Sprite change_sprite1;
	public Sprite change_sprite2;
	void OnMouseDown()
	{
		
		if(bg.vacum_final_chek==1)
		{
			
		if(dragWelding.scratch1_colided_final==1)
		{
			if(dragWelding.scratch2_colided_final==1)
			{
			if(PlayerPrefs.GetInt("SoundPref")==0)
			{
				GetComponent<AudioSource>().Play();
			}
			
			
			GetComponent<SpriteRenderer>().sprite = change_sprite2;
			}
		}
		}
		
		
	}
	
	void OnMouseUp()
	{
		
		if(bg.vacum_final_chek==1)
		{
		
		if(dragWelding.scratch1_colided_final==1)
		{
			if(dragWelding.scratch2_colided_final==1)
			{
		GetComponent<SpriteRenderer>().sprite = change_sprite1;
		Application.LoadLevel("internalScene");
			}
		}
		}
		
		
	}
}
