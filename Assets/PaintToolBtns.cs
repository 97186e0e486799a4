/*
 * When released, switches which tool panel is visible according to the inspector string toolValue:
 * "paint" shows both paint panels, "tyre" shows the tyre panel, and "stkr" shows one of four
 * sticker panels chosen by the saved "set" preference. Each matching branch hides the panels of
 * the other groups.
 */
using UnityEngine;

public class PaintToolBtns : MonoBehaviour {

	public string toolValue;
	public GameObject PaintTools;
	public GameObject stkrTools1;
	public GameObject stkrTools2;
	public GameObject stkrTools3;
	public GameObject stkrTools4;
	public GameObject tyreTools;
	public GameObject paint_Tools;
	
	
	void OnMouseDown()
	{
		 if(PlayerPrefs.GetInt("SoundPref") == 0)
		 {
		 }
	}
	 void OnMouseUp() {
		
		
      
        // The comparison is exact, including case; any other toolValue leaves every panel
        // unchanged.
        if (toolValue == "paint") {
           
			
			stkrTools3.SetActive(false);
			stkrTools2.SetActive(false);
			stkrTools1.SetActive(false);
			stkrTools4.SetActive(false);
			
			tyreTools.SetActive(false);
			PaintTools.SetActive(true);
			paint_Tools.SetActive(true);
			

        }
		
		if (toolValue == "stkr") {
			
			// Only "set" values 1 to 4 match; any other value, including the default 0 when the
			// key was never saved, changes nothing.
			if(PlayerPrefs.GetInt ("set") == 1)
			{
				
				paint_Tools.SetActive(false);
				PaintTools.SetActive(false);
				tyreTools.SetActive(false);
				
				stkrTools4.SetActive (false);
				stkrTools3.SetActive (false);
				stkrTools2.SetActive (false);
				stkrTools1.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("set") == 2)
			{
				paint_Tools.SetActive(false);
				PaintTools.SetActive(false);
				tyreTools.SetActive(false);
				
				stkrTools4.SetActive (false);
				stkrTools3.SetActive (false);
				stkrTools1.SetActive (false);
				stkrTools2.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("set") == 3)
			{
				paint_Tools.SetActive(false);
				PaintTools.SetActive(false);
				tyreTools.SetActive(false);
				
				stkrTools4.SetActive (false);
				stkrTools2.SetActive (false);
				stkrTools1.SetActive (false);
				stkrTools3.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("set") == 4)
			{
				paint_Tools.SetActive(false);
				PaintTools.SetActive(false);
				tyreTools.SetActive(false);
				
				stkrTools3.SetActive (false);
				stkrTools2.SetActive (false);
				stkrTools1.SetActive (false);
				stkrTools4.SetActive (true);
			}
            
			
        }
		if (toolValue == "tyre") {
            
			
			paint_Tools.SetActive(false);
			stkrTools3.SetActive(false);
			stkrTools2.SetActive(false);
			stkrTools1.SetActive(false);
			stkrTools4.SetActive(false);
			
			
			PaintTools.SetActive(false);
			tyreTools.SetActive(true);

		

        }
		
		
    }

}
