using UnityEngine;

public class oil_bg : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// While oil_chek_animation is 1, its starting value, the object named Nice is looked up
		// and played every frame.
		if(FuelPressButton.oil_chek_animation == 1)
		{
			GameObject.Find("Nice").GetComponent<Animation>().Play();
		}
	}
}
