/*
 * Drives the ending sequence: pressing flags the finish, and releasing parks the button on the tik
 * marker, shows the stars and, unless RateDiagPref is 1, the rate prompt. Update then runs a
 * timeline off a rounded seconds counter: the three tools slide out in turn, the lift animation
 * plays and the bars are destroyed, and after about 6.5 seconds lift_to_move, gp1 and lift_under
 * move left while tyre_rotate_chek tells getTyreValue to spin the tyres.
 */
using UnityEngine;

public class GoToFinalScene : MonoBehaviour {
	
	public GameObject toolpaint;
	public GameObject tooltyre;
	public GameObject toolstiker ;
	public GameObject bars;
	public GameObject lift;
	public GameObject car;
	public static int finalChek = 0; 
	public GameObject gp1;
	public GameObject gp2;
	public GameObject gp;
	public GameObject gp3_final;
	public GameObject gp1_final;
	public GameObject gp2_final;
	public GameObject lift_under;
	public static int tyre_rotate_chek = 0;
	public GameObject lift_animation;
	public GameObject lift_to_move;
	public GameObject refreshBtn;
	public static int sound_chek = 1;
	public GameObject tik;
	public float seconds;
	public float minutes;
	public float clock_timer;
	public Sprite ChangeTexture;
	public Sprite ChangeTexture2;
	public GameObject lits;
	public GameObject botom_line;
	public GameObject final_stars; 
	public GameObject rateUs;
	public GameObject Mask_Objs;
	public GameObject final_car_Sound;
	
	public static int final_chek2 =0;
	public GameObject image_posi;
	
	void OnMouseDown() {
		finalChek = 1;
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		{
			GetComponent<AudioSource>().Play();
		}
		
		GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
	}
	
	
	void OnMouseUp() {
		
		GetComponent<SpriteRenderer>().sprite = ChangeTexture;
		
		gameObject.transform.position = tik.transform.position;
		final_stars.SetActive(true);
		
		if(PlayerPrefs.GetInt("RateDiagPref") != 1)
		{
			Mask_Objs.SetActive(false);
			
			rateUs.SetActive(true);
			
		}
		if(PlayerPrefs.GetInt("showAds")!= 1)
		{
		}
	   	
		
		
		final_chek2 = 1;
		
	}
	
	void Update()
    {
		if(finalChek == 1 && final_chek2 == 1 )
		{
			
			
				clock_timer += Time.deltaTime;

				// RoundToInt rounds halves to even, so seconds is 1 for a timer of about 0.5 to
				// 1.5 and 2 up to 2.5; each window spans many frames, and its branch runs on every
				// one of them.
				seconds = Mathf.RoundToInt(clock_timer); 
			
			if(seconds == 1)
			{
				// The distance is fixed per frame rather than per second, so the total slide
				// depends on how many frames land in the window.
				toolstiker.transform.Translate (0.2f,0, 0);
				
			}
			if(seconds == 2)
			{
				tooltyre.transform.Translate (0.3f,0, 0);
			}
			if(seconds == 3)
			{
				
				toolpaint.transform.Translate (0.4f,0, 0);
			}
			if(seconds == 4 ){
				lits.SetActive(false);
				
				
				lift.GetComponent<Animation>().Play();
				
				Destroy(bars);
				botom_line.SetActive(false);
				
				
				toolstiker.SetActive(false);
				tooltyre.SetActive(false);
				toolpaint.SetActive(false);
				
			}
			// True once the timer passes 6.5; from here the objects move left at 1.4 units per
			// second.
			if(seconds > 6)
			{
				lift_animation.GetComponent<Renderer>().enabled = false;
				tyre_rotate_chek = 1;
				lift_to_move.GetComponent<Renderer>().enabled = true;
				
				
				lift_to_move.transform.Translate (-1.4f *Time.deltaTime, 0, 0);
				gp1.transform.Translate (-1.4f *Time.deltaTime, 0, 0);
				lift_under.transform.Translate (-1.4f *Time.deltaTime, 0, 0);
				gp2.SetActive (true);
				
				refreshBtn.SetActive (true);
				final_car_Sound.SetActive(true);
				
				tyre_rotate_chek = 1;
				
				// From a timer past 24.5 the final objects stop moving and tyre_rotate_chek ends
				// the frame at 0, which stops the spin in getTyreValue.
				if(seconds <25)
					{
						gp1_final.transform.Translate 	(Time.deltaTime * -1.4f,0 ,0 );
						gp2_final.transform.Translate 	(Time.deltaTime * -1.4f,0 ,0 );
						gp3_final.transform.Translate 	(Time.deltaTime * -1.4f,0 ,0 );
							if(sound_chek == 1)
							{
								GameObject.Find("sound").GetComponent<AudioSource>().Play();
								sound_chek = 0;
							}
							tyre_rotate_chek = 1;
					}
					else{
						
							tyre_rotate_chek = 0;
					}
				
			}
				
			
		
		
			
		}
    }
}
