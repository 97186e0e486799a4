/*
 * Shows the car sticker picked with stikerChoice: Start clears the saved stikerPref and hides the
 * sticker, and Update polls the preference every frame. Values 1 to 6 enable the sticker renderer
 * with the matching sprite and set chekStiker to 1.
 */
using UnityEngine;

public class getStikerValue : MonoBehaviour {
	
	public GameObject carStiker;
		
	public Sprite mysp1;
	public Sprite mysp2;
	public Sprite mysp3;
	public Sprite mysp4;
	public Sprite mysp5;
	public Sprite mysp6;
	
	public static int chekStiker = 0;
	
	void Start () {
		// Reset at each scene start, so a choice saved on an earlier visit does not reappear.
		PlayerPrefs.SetInt("stikerPref", 0);
		carStiker.GetComponent<Renderer>().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
		// Zero means no choice yet; nonzero values outside 1 to 6 leave the sticker as it is.
		if(PlayerPrefs.GetInt("stikerPref") != 0)
	{
         if(PlayerPrefs.GetInt("stikerPref") == 1 )
		 {
			 carStiker.GetComponent<Renderer>().enabled = true;
			 carStiker.GetComponent<SpriteRenderer>().sprite = mysp1;
			 chekStiker = 1;		
		 }
		if(PlayerPrefs.GetInt("stikerPref") == 2 )
		 {
			 carStiker.GetComponent<Renderer>().enabled = true;
			 
	 		 carStiker.GetComponent<SpriteRenderer>().sprite = mysp2;
			 chekStiker = 1;
		 }	
	
		if(PlayerPrefs.GetInt("stikerPref") == 3 )
	 	{
			  carStiker.GetComponent<Renderer>().enabled = true;
			 
			  carStiker.GetComponent<SpriteRenderer>().sprite = mysp3;
			  chekStiker = 1;	
		}
		
		if(PlayerPrefs.GetInt("stikerPref") == 4 )
	 	{
			  carStiker.GetComponent<Renderer>().enabled = true;
			 
			  carStiker.GetComponent<SpriteRenderer>().sprite = mysp4;
			  chekStiker = 1;	
		}
		
		if(PlayerPrefs.GetInt("stikerPref") == 5 )
	 	{
			  carStiker.GetComponent<Renderer>().enabled = true;
			 
			  carStiker.GetComponent<SpriteRenderer>().sprite = mysp5;
			  chekStiker = 1;	
		}
		
		if(PlayerPrefs.GetInt("stikerPref") == 6 )
	 	{
			  carStiker.GetComponent<Renderer>().enabled = true;
			 
			  carStiker.GetComponent<SpriteRenderer>().sprite = mysp6;
			  chekStiker = 1;	
		}
	
    }
	}
}
