/*
 * Acts as a press-and-release button that, once both tyre dust flags in tyr_Dust_Colision are set,
 * swaps its sprite, shows the pump tool, hides its child objects and starts both tyre arrow
 * animations. The static stop_airPumpAnimation latch then makes later presses do nothing.
 */
using UnityEngine;

public class air_pump_tool_Btn : MonoBehaviour
{
	public GameObject tyre_air_pump_tool;
	public GameObject tyre_air_pump_tool_childs;
	public Sprite change_sprite1;
	public Sprite change_sprite2;
	public static int stop_airPumpAnimation=0;

	public GameObject tyre_arow;

	void OnMouseDown()
	{

		if(stop_airPumpAnimation!=1)
		{
			if(tyr_Dust_Colision.TyreDust_chek1==1 && tyr_Dust_Colision.TyreDust_chek2==1)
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
		if(stop_airPumpAnimation!=1)
		{

		
			if(tyr_Dust_Colision.TyreDust_chek1==1 && tyr_Dust_Colision.TyreDust_chek2==1)
		{
		
			GetComponent<SpriteRenderer>().sprite = change_sprite1;
		
		tyre_air_pump_tool.SetActive (true);
		tyre_air_pump_tool_childs.SetActive(false);
		
		// No class here sets this latch back to 0.
		stop_airPumpAnimation=1;
		
		GameObject.Find("Wash_Arrow_tyr1").GetComponent<Animation>().Play();
		GameObject.Find("Wash_Arrow_tyr2").GetComponent<Animation>().Play();
		
		}
		}
		
	}
	
	

}
