/*
 * Drives the scratch tool button, which is usable once both tyres have destroyed their pumps.
 * Release shows the tool and arrow and locks the button. Update then times each weld reported by
 * dragWelding; once a timer passes 5 seconds, it plays this object's animation and unlocks the
 * button.
 */
using UnityEngine;

public class scracth_tool_Btn : MonoBehaviour {
	
	public Sprite change_sprite1;
	public Sprite change_sprite2;
	
	public GameObject scratch_tool;
	public static int scratch_tool_stop_animtn=0;
	
	public GameObject scratch1_destroy;
	public GameObject scratch2_destroy;
	
	public float seconds;
	public float minutes;
	public float clock_timer;
	
	
	
	public float seconds2;
	public float clock_timer2;

	public GameObject scratch_arow;
	
	public static int scratch_second_stop=0;
	
	void OnMouseDown()
	{
		// Presses are ignored while the button stays locked after a release.
		if(scratch_tool_stop_animtn!=1)
		{
			if(RotateTyres.destroy_pump==1 && RotateTyre2.destroy_pump2==1)
		{
			if(PlayerPrefs.GetInt("SoundPref")==0)
		{
			GetComponent<AudioSource>().Play();
		}
		
		
		GetComponent<SpriteRenderer>().sprite = change_sprite2;
		}
		}
		
	}
	
	void OnMouseUp()
	{
			if(scratch_tool_stop_animtn!=1)
			{
				
				
			if(RotateTyres.destroy_pump==1 && RotateTyre2.destroy_pump2==1)
			{
		GetComponent<SpriteRenderer>().sprite = change_sprite1;
				
			// Keeps scratch_tool from being activated again until Update clears
			// scratch_second_stop.
			if(scratch_second_stop!=1)
			{
				scratch_tool.SetActive(true);
				scratch_second_stop=1;
			}
				
				
		scratch_tool_stop_animtn=1;
		scratch_arow.SetActive(true);
		
			}
			
			// Clearing these on release resets the weld flags, which also halts the timers in
			// Update; each timer starts again from 0 for a later weld.
			if(dragWelding.scratch1_colided==1)
			{
				dragWelding.scratch1_colided=0;
				clock_timer=0;
			}
			if(dragWelding.scratch2_colided==1)
			{
				dragWelding.scratch2_colided=0;
				clock_timer2=0;
			}
		
		}
		
	}
	
	void Update()
	{

		
	if(dragWelding.scratch1_colided==1){
			Debug.Log("tester");
		clock_timer +=Time.deltaTime;
			 seconds = Mathf.RoundToInt (clock_timer % 60);
		// seconds is clock_timer rounded, so it first exceeds 5 at about 5.5 seconds. This block
		// then runs every frame until the weld flag is cleared on release.
		if(seconds>5){
			gameObject.GetComponent<Animation>().Play();
			scratch_tool_stop_animtn=0;
			scratch_second_stop=0;
			
		}
		}
		
		
		if(dragWelding.scratch2_colided==1){
			Debug.Log("tester2");
		clock_timer2 +=Time.deltaTime;
			 seconds2 = Mathf.RoundToInt (clock_timer2 % 60);
		if(seconds2>5){
			gameObject.GetComponent<Animation>().Play();
			scratch_tool_stop_animtn=0;
			scratch_second_stop=0;
			
		}
		}	
		
		
	}

}
