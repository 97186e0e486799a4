/*
 * Runs the set selection screen. On start it puts the static progress flags of the other scenes
 * back to 0 and stores which car sets are unlocked in PlayerPrefs. It then hooks the store and the
 * four set buttons to two listeners. A click on an unlocked set saves its number under "set" and
 * loads car_selection. A click on a locked set starts a purchase, and a successful purchase writes
 * the unlock key, which Update turns into hiding the lock overlay on the next frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CharcaterSelection : MonoBehaviour
{

	/// <summary>
	/// Overlay shown over set 4 while it is still locked.
	/// </summary>
	public	GameObject lockk;
    private StoreScript storeScript;
    /// <summary>
    /// Indexed by set number minus 1, so tag 4 buys skus[3]. The unlock listener maps an sku back
    /// to its set the same way.
    /// </summary>
    public string[] skus = new string[] { "com.brilarel.set1", "com.brilarel.set2", "com.brilarel.set3", "com.brilarel.set4" };

    public float seconds = 2f;

    public static int a = 0;
    void Start()
    {
		
        
        
        // Clears the static completion flags of every service scene so that a new car starts from
        // a fresh state. Without these resets, finished steps would stay locked or marked as done.
        PlayerPrefs.SetInt("batry", 0);
        PlayerPrefs.SetInt("batry2", 0);
        Blor.blorChek = 0;
        CarMove.Tyre_rotate_chek = 0;
        Wash_Tool_Btn.tool_Clik_chek = 0;
        tyr_Dust_Colision.TyreDust_chek1 = 0;
        tyr_Dust_Colision.TyreDust_chek2 = 0;
        air_pump_tool_Btn.stop_airPumpAnimation = 0;
        RotateTyres.stop_airPmp_drag1 = 0;
        RotateTyre2.stop_airPmp_drag2 = 0;
        drag_pump.Tyre_change_chek1 = 0;
        drag_pump.Tyre_change_chek2 = 0;
        RotateTyres.destroy_pump = 0;
        RotateTyre2.destroy_pump2 = 0;
        scracth_tool_Btn.scratch_tool_stop_animtn = 0;
        Radiator_Water.Col_chek = 0;
        GoBak.BatryActivity = 0;
        GoToReturn.Oil_Complete_Chek = 0;
        getTyreValue.tyre_Col = 0;
        getStikerValue.chekStiker = 0;
        GoToFinalScene.tyre_rotate_chek = 0;
        Wash_Tool_Btn.tool_Clik_shower = 0;
        tyre_clean_Btn.tool_dust_btn = 0;
        bg.dust_tool_chek = 0;
        maskChek_col.mask_value1 = 0;
        maskChek_col.mask_value2 = 0;
        maskChek_col.mask_value3 = 0;
        maskChek_col.mask_value4 = 0;
        maskChek_col.mask_value5 = 0;
        maskChek_col.mask_value6 = 0;
        maskChek_col.mask_value7 = 0;
        maskChek_col.mask_value8 = 0;
        maskChek_col.mask_value9 = 0;
        maskChek_col_Sponge.mask_value1_spng = 0;
        maskChek_col_Sponge.mask_value2_spng = 0;
        maskChek_col_Sponge.mask_value3_spng = 0;
        maskChek_col_Sponge.mask_value4_spng = 0;
        maskChek_col_Sponge.mask_value5_spng = 0;
        maskChek_col_Sponge.mask_value6_spng = 0;
        maskChek_col_Sponge.mask_value7_spng = 0;
        maskChek_col_Sponge.mask_value8_spng = 0;
        maskChek_col_Sponge.mask_value9_spng = 0;
        dragWelding.scratch1_colided_final = 0;
        dragWelding.scratch2_colided_final = 0;
        dragWelding.scratch1_colided = 0;
        dragWelding.scratch2_colided = 0;
        scracth_tool_Btn.scratch_second_stop = 0;
        bg.text_animation = 0;
        Sponge_Tool.Soap_drag_chek = 0;
        FuelPressButton.oil_chek_animation = 0;
        FuelPressButton.oil_chek = 0;
        InternalScene_bg.plus_chek = 0;
        blueCable.cables_drag_chek = 0;
        redCable.cables_drag_chek_red = 0;
        goToOriginalBatryScene.batry_ok = 0;
        filter_to_batry.filter_to_batry_int_chek = 0;
        goToOriginalBatryScene.batry_ok = 0;
        bakToBatry.radiator_to_batry = 0;
        filter_to_batry.filter_to_batry_int_chek = 0;
        bg.vacum_final_chek = 0;
        GoToFinalScene.final_chek2 = 0;
        GoToFinalScene.finalChek = 0;
        Lits_Scratch_Col.bottom_chek_animation = 0;
		// A MusicPref of 0 means music is on, and 0 is also the value when the key has never been
		// stored.
		if (PlayerPrefs.GetInt("MusicPref") == 0)
		{
			GetComponent<AudioSource>().Play();
		}


        if (PlayerPrefs.GetInt("set4") == 1)
        {
            lockk.SetActive(false);
           
        }
        else
        {
            lockk.SetActive(true);
           
        }
            
        // Sets 1 to 3 are always unlocked, so only set 4 can reach the purchase branch.
        PlayerPrefs.SetInt("set1", 1);
        PlayerPrefs.SetInt("set2", 1);
        PlayerPrefs.SetInt("set3", 1);

        // Writes an explicit 0 for a missing set4 key so that the key exists. A stored 1 from an
        // earlier purchase is left untouched.
        if (PlayerPrefs.GetInt("set4") != 1)
        {
            PlayerPrefs.SetInt("set4", 0);
            lockk.SetActive(true);
        }
           

        PlayerPrefs.Save();

        // The store component is created at runtime on this object and is subscribed to before any
        // purchase can start.
        storeScript = gameObject.AddComponent<StoreScript>();
        storeScript.SuccessfullPurchase_Event += StoreSuccessfullEventListener;

        // Each set button raises CarSetClickEvent with its number. Start fails if any of the four
        // named objects is missing.
        GameObject.Find("set1").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
        GameObject.Find("set2").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
        GameObject.Find("set3").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
        GameObject.Find("set4").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
    }

	void Update(){
		
		// Checked every frame so that the lock hides on the frame after
		// StoreSuccessfullEventListener saves set4 = 1.
		if(PlayerPrefs.GetInt("set4") == 1)
		{
			lockk.SetActive(false);

		}
		else
		{
			lockk.SetActive(true);

		}
	}

    void OnDisable()
    {

        Debug.Log("OnDisable");
        // Unsubscribes from the purchase event that Start subscribed to. The set button events
        // stay subscribed.
        storeScript.SuccessfullPurchase_Event -= StoreSuccessfullEventListener;

    }

    /// <summary>
    /// tag 4 reads key "set4". A locked or missing set (0) asks the store. An unlocked set is saved
    /// under "set" and car_selection is loaded.
    /// </summary>
    public void SelectedSetEventListener(int tag)
    {
        Debug.Log("Name is " + tag + "Locked");
        Debug.Log("Preference Value  " + PlayerPrefs.GetInt("set" + tag));
        // Example: tag 2 reads "set2", which Start stored as 1, so it takes the else branch.
        if (PlayerPrefs.GetInt("set" + tag, 0) == 0)
        {
            storeScript.PurchaseProduct(skus[tag - 1]);
        }
        else
        {
            Debug.Log("Name is " + tag + "Un-Locked");

            PlayerPrefs.SetInt("set", tag);
            PlayerPrefs.Save();
            // The saved "set" value is read in later scenes to choose which car model to show.
            Application.LoadLevel("car_selection");
        }
    }


    /// <summary>
    /// Unlocks the bought set: its key ("set" and the sku's place in skus, from 1) is stored at 1.
    /// </summary>
    public void StoreSuccessfullEventListener(string sku_Id)
    {

        Debug.Log("Success InApp Purchase Event Called:    " + sku_Id);
        // Array.IndexOf gives a zero-based index, hence the +1. An sku that is not in skus gives
        // -1, which writes the key "set0".
        PlayerPrefs.SetInt("set" + (System.Array.IndexOf(skus, sku_Id) + 1), 1);
        PlayerPrefs.Save();
        

    }


}
