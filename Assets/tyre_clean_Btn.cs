/*
 * Works only while bg.dust_tool_chek is 1 and tool_dust_btn is not 1. Release shows the tyre
 * cleaner tool and its arrow and sets tool_dust_btn, which nothing here resets.
 */
using UnityEngine;

public class tyre_clean_Btn : MonoBehaviour {
	
	public GameObject tyre_cleaner_tool;
	public Sprite change_sprite1;
	public Sprite change_sprite2;
	public static int tool_dust_btn=0;
	
	public GameObject tyre_arow;
	
	void OnMouseDown()
	{
		if(bg.dust_tool_chek==1)
		{
			if(tool_dust_btn!=1)
			{
				if(PlayerPrefs.GetInt("SoundPref")==0)
			{
				GetComponent<AudioSource>().Play();
			}
		
		GetComponent<SpriteRenderer>().sprite = change_sprite2;
		 bg.dust_tool_chek=0;
			}
		}
	}
	
	void OnMouseUp()
	{
		if(bg.dust_tool_chek==1)
		{
			if(tool_dust_btn!=1)
			{
		GetComponent<SpriteRenderer>().sprite = change_sprite1;
		tyre_cleaner_tool.SetActive (true);
		tool_dust_btn=1;
		
		
		tyre_arow.SetActive(true);
			}
		}
	
	}
}
