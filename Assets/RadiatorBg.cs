/*
 * Plays music when MusicPref is 0 and hides the next button. After Radiator_Water sets Col_chek to
 * 1, StopWater ends the water spray.
 */
using UnityEngine;
using System.Collections;

public class RadiatorBg : MonoBehaviour {
	public  GameObject nextBtn;

	public ParticleSystem p;
	public static int radiator_chek;
	public GameObject excelent;

    /// <summary>
    /// Static and starting at 1; StopWater clears it to 0 the first time it runs.
    /// </summary>
    public static int rad = 1;

	// Use this for initialization
	void Start ()
    {
        if (PlayerPrefs.GetInt("MusicPref") == 0)
        {
            GetComponent<AudioSource>().Play();
        }
	
		nextBtn.SetActive(false);

	}


	/// <summary>
	/// Once Radiator_Water.Col_chek is 1, StopWater is started again on every frame.
	/// </summary>
	void Update () 

	{
				if (Radiator_Water.Col_chek == 1)
				 {
						StartCoroutine (StopWater ());
				}
		}




	/// <summary>
	/// Five seconds after a start, stops the particles and the "water_shower_sound" audio, then
	/// shows excelent and the next button. A "water_shower_sound" object must exist when this runs.
	/// </summary>
	IEnumerator StopWater()
	{
		
		yield return new WaitForSeconds(5);
		p.Stop();
        GameObject.Find("water_shower_sound").GetComponent<AudioSource>().Stop();
        if (rad == 1)
        {
            if (PlayerPrefs.GetInt("SoundPref") == 0)
            {
            }
            rad = 0;
        }

		excelent.SetActive (true);
		nextBtn.SetActive (true);

		
	}
	
}
