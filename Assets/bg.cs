/*
 * Runs the wash scene. Start resets the pump statics and hides every car, tool and arrow. Update
 * then shows the car chosen in CarSelect_Choice, runs a short intro timer and advances through
 * stages by polling static flags set by other scripts: shower masks, sponge masks, tyre dust, air
 * pump, then welding with a delayed vacuum. The static text_animation orders the praise texts so
 * each plays once in that sequence.
 */
using UnityEngine;
using System.Collections;

public class bg : MonoBehaviour{

	public float seconds;
	public float minutes;
	/// <summary>
	/// Counts seconds since the scene started and stops growing once it reaches 12. Start does not
	/// reset it, so its inspector value is the starting point.
	/// </summary>
	public float clock_timer;

	public GameObject simplecar1;
	public GameObject simplecar2;
	public GameObject simplecar3;
	public GameObject simplecar4;
	public GameObject tyres1;

	public GameObject spoertcar1;
	public GameObject spoertcar2;
	public GameObject spoertcar3;
	public GameObject spoertcar4;
	public GameObject tyres2;

	public GameObject Policecar1;
	public GameObject Policecar2;
	public GameObject Policecar3;
	public GameObject Policecar4;
	public GameObject tyres3;

	public GameObject Humercar1;
	public GameObject Humercar2;
	public GameObject Humercar3;
	public GameObject Humercar4;
	public GameObject tyres4;


	public GameObject Tool_Btn_Animation;
	public GameObject Tyre_Dust_Cleaner_Tool;
	public GameObject Tyre_Dust_Tool_Btn;

	public GameObject aimpump_tool_Btn;
	public GameObject air_pump_tool;
	public GameObject air_pump_tool_childs;

	public GameObject scratchTool_Btn;
    public GameObject welding_tool;

    public GameObject welding_childs;
    public GameObject welding_childs2;

    public GameObject welding_childs21;
    public GameObject welding_childs22;

    public GameObject welding_childs31;
    public GameObject welding_childs32;

    public GameObject welding_childs41;
    public GameObject welding_childs42;


    public GameObject Vacum_Tool;

	public Sprite changeSprite2;
	public Sprite changeSprite3;
	public Sprite changeSprite4;
	public Sprite changeSprite5;
	public Sprite bucketSprite;

	public ParticleSystem water;
	public GameObject shower;
	public GameObject sponge;

	public GameObject mask_obj;

	public GameObject lits;

	/// <summary>
	/// Set to 1 when the sponge stage completes while tyre_clean_Btn.tool_dust_btn is not 1.
	/// </summary>
	public static int dust_tool_chek = 0;

	public GameObject water_bucket;
	public GameObject wash_arrow;
	public GameObject tyre_arow;
	public GameObject scratch_arow;
	/// <summary>
	/// Guards the welding block so it runs once per scene. Start clears it.
	/// </summary>
	public static int scratch_int_chek = 0;
	/// <summary>
	/// Praise order: 0 waits for the sponge stage (Superb), 1 for tyre dust (Nice), 2 for the pump
	/// (Superb), 3 for the vacuum (Excelent), and 4 ends the sequence. Start does not reset it.
	/// </summary>
	public static int text_animation = 0;


    public AudioClip fireAudio;
	public ParticleSystem Sparks_ps;

	public GameObject pop_fiv_sound;
	public GameObject hand_spong_animation;
	/// <summary>
	/// Set 6 s after welding completes and never cleared in this class.
	/// </summary>
	public static int vacum_final_chek = 0;

	void Update(){

		// Runs every frame. The tens digit picks the group (1 simple, 2 sport, 3 police, 4 Humer)
		// and the units digit picks the car. For example, 23 activates spoertcar3 and tyres2. Any
		// value outside 11–14, 21–24, 31–34 and 41–44 shows no car.
		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 11) {
			simplecar1.SetActive (true);
			tyres1.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 12) {
			simplecar2.SetActive (true);
			tyres1.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 13) {
			simplecar3.SetActive (true);
			tyres1.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 14) {
			simplecar4.SetActive (true);
			tyres1.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 21) {
			spoertcar1.SetActive (true);
			tyres2.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 22) {
			spoertcar2.SetActive (true);
			tyres2.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 23) {
			spoertcar3.SetActive (true);
			tyres2.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 24) {
			spoertcar4.SetActive (true);
			tyres2.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 31) {
			Policecar1.SetActive (true);
			tyres3.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 32) {
			Policecar2.SetActive (true);
			tyres3.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 33) {
			Policecar3.SetActive (true);
			tyres3.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 34) {
			Policecar4.SetActive (true);
			tyres3.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 41) {
			Humercar1.SetActive (true);
			tyres4.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 42) {
			Humercar2.SetActive (true);
			tyres4.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 43) {
			Humercar3.SetActive (true);
			tyres4.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarSelect_Choice") == 44) {
			Humercar4.SetActive (true);
			tyres4.SetActive (true);
		}
		// seconds is clock_timer rounded to a whole number. From about 9.5 s until it rounds to
		// 11, seconds is 10, and each of those frames activates the lights, tool button animation
		// and pop sound again. Once seconds is 11, the seconds < 11 test fails and it stops
		// updating.
		if (clock_timer < 12) {
			clock_timer += Time.deltaTime;
			if (seconds < 11)
            {
                seconds = Mathf.RoundToInt(clock_timer % 60);
                if (seconds == 10){
                    lits.SetActive(true);
                    Tool_Btn_Animation.SetActive(true);
					pop_fiv_sound.SetActive (true);
                }
			}
		}

		// Both tyre dust flags end the dust stage. The cleaner tool is destroyed after 1 s, the
		// button's tyre_clean_Btn component is removed by name, and its sprite is swapped. This
		// repeats every frame while both flags are 1, so the praise is guarded by text_animation.
		if (tyr_Dust_Colision.TyreDust_chek1 == 1 && tyr_Dust_Colision.TyreDust_chek2 == 1) {
			Destroy (Tyre_Dust_Cleaner_Tool,1f);
			Destroy (Tyre_Dust_Tool_Btn.GetComponent("tyre_clean_Btn"));
			Tyre_Dust_Tool_Btn.GetComponent<SpriteRenderer> ().sprite = changeSprite2;
			if (text_animation == 1) {
				GameObject.Find ("Nice").GetComponent<Animation> ().Play ();
				if(PlayerPrefs.GetInt("SoundPref") == 0) {
					GameObject.Find ("Sound_texts_nic").GetComponent<AudioSource> ().Play ();
				}
				Sparks_ps.Play ();
				StartCoroutine (StopPs ());
				text_animation = 2;
			}
		// While the dust stage is done, this keeps the pump button's hint animation playing until
		// air_pump_tool_Btn.stop_airPumpAnimation is 1.
		if (air_pump_tool_Btn.stop_airPumpAnimation != 1){
			aimpump_tool_Btn.GetComponent<Animation> ().Play ();
		}

		}

		// Both tyres report their pump done. The pump tool and the button's air_pump_tool_Btn
		// component are removed, and the scratch button is prompted. The Superb praise sits inside
		// the scratch test, so it plays only while scracth_tool_Btn.scratch_tool_stop_animtn is
		// not 1.
		if (RotateTyres.destroy_pump == 1 && RotateTyre2.destroy_pump2 == 1) {
			Debug.Log ("ixrotor");
			Destroy(air_pump_tool);
			Destroy(aimpump_tool_Btn.GetComponent("air_pump_tool_Btn"));
			aimpump_tool_Btn.GetComponent<SpriteRenderer> ().sprite = changeSprite3;
			if (scracth_tool_Btn.scratch_tool_stop_animtn != 1) {
				scratchTool_Btn.GetComponent<Animation> ().Play ();	
				if (text_animation == 2) {
					GameObject.Find ("Superb").GetComponent<Animation> ().Play ();
					if(PlayerPrefs.GetInt("SoundPref") == 0) {
						GameObject.Find ("Sound_texts_sup").GetComponent<AudioSource> ().Play ();
					}
					Sparks_ps.Play ();
					StartCoroutine(StopPs());
					text_animation = 3;
				}
			}

		}
        // Welding done, taken once a scene (scratch_int_chek). The vacuum animation starts 7 s
        // later, and the final praise with vacum_final_chek follows 6 s later.
        if (dragWelding.scratch1_colided_final == 1 && dragWelding.scratch2_colided_final == 1 && scratch_int_chek == 0) {
			scratch_int_chek = 1;
			// Removing the scracth_tool_Btn component by name stops that button's scripted
			// behaviour, and the sprite swap marks it as done.
			Destroy (scratchTool_Btn.GetComponent("scracth_tool_Btn"));
			scratchTool_Btn.GetComponent<SpriteRenderer> ().sprite = changeSprite4;
            StartCoroutine(PlayVacum());
			StartCoroutine (VacumTextAnimation ());
			Sparks_ps.Play ();
			StartCoroutine (StopPs ());
        }

		// The shower stage finishes once the button was used and all nine maskChek_col values are
		// 1. The water layer is drawn above the dust and duplicate layers, the shower is
		// destroyed, and the sponge and hand hint appear.
		if (Wash_Tool_Btn.tool_Clik_shower == 1 && maskChek_col.mask_value1 == 1 && maskChek_col.mask_value2 == 1 && maskChek_col.mask_value3 == 1 && maskChek_col.mask_value4 == 1 && maskChek_col.mask_value5 == 1 && maskChek_col.mask_value6 == 1 && maskChek_col.mask_value7 == 1 && maskChek_col.mask_value8 == 1 && maskChek_col.mask_value9 == 1 ){
			GameObject.Find("WaterLayer").transform.GetComponent<Renderer>().sortingOrder = 2;
			GameObject.Find("dustLayer").transform.GetComponent<Renderer>().sortingOrder = 0;
			GameObject.Find("DuplicateLayer").transform.GetComponent<Renderer>().sortingOrder = 0;
			GameObject.Find ("Excelent").GetComponent<Animation> ().Play ();
			if (PlayerPrefs.GetInt ("SoundPref") == 0) {
				GameObject.Find ("Sound_texts_Exce").GetComponent<AudioSource> ().Play ();
			}
			Sparks_ps.Play (); 
			Destroy (shower);
			sponge.SetActive (true);
			hand_spong_animation.SetActive (true);
			// The masks are zeroed only 1 s later. That coroutine also stops the sparks, so StopPs
			// is not started here.
			StartCoroutine (ClearShowerMasks());
			// Cleared at once so this block does not run again during the second before the masks
			// are zeroed.
			Wash_Tool_Btn.tool_Clik_shower = 0;
		}

		// Nothing here clears the sponge masks, so this block runs every frame once all nine are
		// 1. The praise is guarded by text_animation 0 and the dust prompt by
		// tyre_clean_Btn.tool_dust_btn.
		if (maskChek_col_Sponge.mask_value1_spng == 1 && maskChek_col_Sponge.mask_value2_spng == 1 && maskChek_col_Sponge.mask_value3_spng == 1 && maskChek_col_Sponge.mask_value4_spng == 1 && maskChek_col_Sponge.mask_value5_spng == 1 && maskChek_col_Sponge.mask_value6_spng == 1 && maskChek_col_Sponge.mask_value7_spng == 1 && maskChek_col_Sponge.mask_value8_spng == 1 && maskChek_col_Sponge.mask_value9_spng == 1){
			// Order 0 puts the water layer back at the same sorting order as the dust and
			// duplicate layers.
			GameObject.Find("WaterLayer").transform.GetComponent<Renderer>().sortingOrder = 0;
			Destroy(sponge);
			Destroy(hand_spong_animation);
			mask_obj.SetActive (false);
			if (text_animation == 0) {
				GameObject.Find ("Superb").GetComponent<Animation> ().Play ();
				if (PlayerPrefs.GetInt ("SoundPref") == 0) {
					GameObject.Find ("Sound_texts_sup").GetComponent<AudioSource> ().Play ();
				}
				Sparks_ps.Play ();
				StartCoroutine (StopPs ());
				text_animation = 1;
			}
			if(tyre_clean_Btn.tool_dust_btn != 1){
					dust_tool_chek = 1;
					water_bucket.GetComponent<SpriteRenderer> ().sprite = bucketSprite;
					Tyre_Dust_Tool_Btn.GetComponent<Animation> ().Play ();
			}
		}
}

	/// <summary>
	/// Started in the same frame as VacumTextAnimation, so the vacuum animation plays at 6 s from
	/// there and again at 7 s here.
	/// </summary>
	IEnumerator PlayVacum(){
		yield return new WaitForSeconds(7f);
		Vacum_Tool.GetComponent<Animation> ().Play();
	}

	/// <summary>
	/// Each call stops the system 1 s after it started, whichever burst is playing at that moment.
	/// </summary>
	IEnumerator StopPs(){
		yield return new WaitForSeconds(1f);
		Sparks_ps.Stop();
	}

	/// <summary>
	/// One second after the shower stage, this zeroes the nine shower masks and stops the sparks
	/// that stage started.
	/// </summary>
	IEnumerator ClearShowerMasks(){
		yield return new WaitForSeconds(1f);
		maskChek_col.mask_value1 = 0;
		maskChek_col.mask_value2 = 0;
		maskChek_col.mask_value3 = 0;
		maskChek_col.mask_value4 = 0;
		maskChek_col.mask_value5 = 0;
		maskChek_col.mask_value6 = 0;
		maskChek_col.mask_value7 = 0;
		maskChek_col.mask_value8 = 0;
		maskChek_col.mask_value9 = 0;
		Sparks_ps.Stop();
	}

	IEnumerator VacumTextAnimation(){
		yield return new WaitForSeconds(6f);
		vacum_final_chek = 1;
		Vacum_Tool.GetComponent<Animation> ().Play();
		if (text_animation == 3) {
			GameObject.Find ("Excelent").GetComponent<Animation> ().Play ();
			if (PlayerPrefs.GetInt ("SoundPref") == 0) {
				GameObject.Find ("Sound_texts_Exce").GetComponent<AudioSource> ().Play ();
			}
			text_animation = 4;
		}
	}

	/// <summary>
	/// Resets the pump and tyre-change statics so the pump stage starts from zero when the scene
	/// loads again. It also hides arrows, cars and tools. Update shows the chosen car again on its
	/// first frame.
	/// </summary>
	void Start () {
        // Order 50 draws the sparks above sprites with lower sorting orders.
        Sparks_ps.GetComponent<Renderer>().sortingOrder = 50;
        RotateTyres.destroy_pump = 0;
		RotateTyre2.destroy_pump2 = 0;
		RotateTyres.stop_airPmp_drag1 = 0;
		RotateTyre2.stop_airPmp_drag2 = 0;
		drag_pump.Tyre_change_chek1 = 0;
		drag_pump.Tyre_change_chek2 = 0;
		wash_arrow.SetActive (false);
		tyre_arow.SetActive (false);
		scratch_arow.SetActive (false);
		if (PlayerPrefs.GetInt ("MusicPref") == 0) {
			GetComponent<AudioSource> ().Play ();
		}
		RotateTyres.destroy_pump = 0;
		RotateTyre2.destroy_pump2 = 0;
		scratch_int_chek = 0;
		lits.SetActive (false);
		simplecar1.SetActive (false);
		simplecar2.SetActive (false);
		simplecar3.SetActive (false);
		simplecar4.SetActive (false);
		tyres1.SetActive (false);
		spoertcar1.SetActive (false);
		spoertcar2.SetActive (false);
		spoertcar3.SetActive (false);
		spoertcar4.SetActive (false);
		tyres2.SetActive (false);
		Policecar1.SetActive (false);
		Policecar2.SetActive (false);
		Policecar3.SetActive (false);
		Policecar4.SetActive (false);
		tyres3.SetActive (false);
		Humercar1.SetActive (false);
		Humercar2.SetActive (false);
		Humercar3.SetActive (false);
		Humercar4.SetActive (false);
		tyres4.SetActive (false);
		Tool_Btn_Animation.SetActive (false);
		Tyre_Dust_Cleaner_Tool.SetActive (false);
		air_pump_tool.SetActive (false);
		air_pump_tool_childs.SetActive (false);
        welding_tool.SetActive (false);
        welding_childs.SetActive (false);
        welding_childs2.SetActive(false);
        welding_childs21.SetActive(false);
        welding_childs22.SetActive(false);
        welding_childs31.SetActive(false);
        welding_childs32.SetActive(false);
        welding_childs41.SetActive(false);
        welding_childs42.SetActive(false);
		shower.SetActive (false);
		sponge.SetActive (false);

    }
}
