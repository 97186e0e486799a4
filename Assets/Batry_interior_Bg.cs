/*
 * Shows an arrow for each of the battery, radiator and filter tasks whose static completion flag
 * is not 1, and hides it once the flag is set. The next button appears only when all three flags
 * are 1, and this code never hides it again.
 */
using UnityEngine;

public class Batry_interior_Bg : MonoBehaviour {
	public GameObject batry,airFiler,radiator,nextBtn;
    public GameObject batry_arow, filter_arow, rad_arow;
	// Use this for initialization
	void Awake () {
		GoogleAnalytics.instance.SendlogForView(GameAnalytics_Views.HC_CP_Grandpa_MechanicCheck);

	
	}

		void Start() {
	}
	// Update is called once per frame
	void Update () {
				if (goToOriginalBatryScene.batry_ok != 1) {
						batry_arow.SetActive (true);
				} else {
						batry_arow.SetActive (false);
				}

				if (bakToBatry.radiator_to_batry != 1) {
						rad_arow.SetActive (true);
				} else {
						rad_arow.SetActive (false);
				}

				if (filter_to_batry.filter_to_batry_int_chek != 1) {
						filter_arow.SetActive (true);
				} else {
						filter_arow.SetActive (false);
				}

				if (goToOriginalBatryScene.batry_ok == 1 && bakToBatry.radiator_to_batry == 1 && filter_to_batry.filter_to_batry_int_chek == 1) {
						nextBtn.SetActive (true);
				}
		}

}
