/*
 * Applies the chosen tyre sprite and spins the tyre: Update polls tyrePref, which tyreChange
 * writes, and maps 1 to 6 onto the six sprites. Each choice sets tyre_Col and triggers a short
 * spin, and the tyre also spins while GoToFinalScene.tyre_rotate_chek is 1.
 */
using UnityEngine;

public class getTyreValue : MonoBehaviour {

	
	public Sprite mysp1;
	public Sprite mysp2;
	public Sprite mysp3;
	public Sprite mysp4;
	public Sprite mysp5;
	public Sprite mysp6;
	
	
	void Start () {
		PlayerPrefs.SetInt("tyrePref", 0);
	}
	
	public static int tyre_Col = 0;
	
	public static float seconds = 0;
	public static float minutes = 0;
	/// <summary>
	/// Static, so every instance adds its deltaTime to the same total each frame; tyreChange zeroes
	/// it to rerun the spin.
	/// </summary>
	public static float clock_timer;
	private float rotationAmount = 90;
	
	void Update () {
		if(PlayerPrefs.GetInt("tyrePref") != 0)
	{
         
         if(PlayerPrefs.GetInt("tyrePref") == 1 )
		 {
			 
			 GetComponent<SpriteRenderer>().sprite = mysp1;
			 tyre_Col = 1;		
		 }
		if(PlayerPrefs.GetInt("tyrePref") == 2 )
		 {
			 
	 		 GetComponent<SpriteRenderer>().sprite = mysp2;
			 tyre_Col = 1;
		 }	
	
		if(PlayerPrefs.GetInt("tyrePref") == 3 )
	 	{
			  
			 
			  GetComponent<SpriteRenderer>().sprite = mysp3;
			  tyre_Col = 1;	
		}
		
		if(PlayerPrefs.GetInt("tyrePref") == 4 )
	 	{
			  
			 
			  GetComponent<SpriteRenderer>().sprite = mysp4;
			  tyre_Col = 1;	
		}
		
		if(PlayerPrefs.GetInt("tyrePref") == 5 )
	 	{
			  
			 
			  GetComponent<SpriteRenderer>().sprite = mysp5;
			  tyre_Col = 1;	
		}
		
		if(PlayerPrefs.GetInt("tyrePref") == 6 )
	 	{
			  
			 
			  GetComponent<SpriteRenderer>().sprite = mysp6;
			  tyre_Col = 1;	
		}
	
    }
	
		if(tyre_Col == 1 && seconds <2)
		{
			
			
			clock_timer += Time.deltaTime;

			// Example: a timer of 0.4 rounds to 0 and spins 50 degrees per frame, 0.7 gives 1 with
			// no spin, and from 1.5 it gives 2, which ends this block.
			seconds = Mathf.RoundToInt(clock_timer%60 ); 
			
			
			
			if(seconds < 1)
			{
				transform.Rotate(-0.1f, -0,-50);
			}
		
			
		}
		
		if(GoToFinalScene.tyre_rotate_chek == 1 )
		{
			
			transform.Rotate(-0.1f, -0,-8);
		}
		
		
	}
}
