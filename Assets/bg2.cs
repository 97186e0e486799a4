/*
 * Shows the car chosen on the selection screen. Start hides all four models and reads the saved
 * "set" number. Update then turns on the matching model every frame: 1 is simplecar, 2 is
 * Policecar, 3 is sportcar and 4 is Humercar.
 */
using UnityEngine;

public class bg2 : MonoBehaviour
{
    public GameObject simplecar;
    public int getCarValue1;
    public GameObject sportcar, Policecar, Humercar;
	void Awake()
	{
		GoogleAnalytics.instance.SendlogForView(GameAnalytics_Views.Shower);
	}

    void Start()
    {
        Humercar.SetActive(false);
        sportcar.SetActive(false);
        simplecar.SetActive(false);
        Policecar.SetActive(false);
        // Returns 0 if no set was ever saved, and then no model is turned on.
        getCarValue1 = PlayerPrefs.GetInt("set");
        if(PlayerPrefs.GetInt("MusicPref") == 0)
        {
            GetComponent<AudioSource>().Play();
        }

    }
    void Update()
    {
        // Activating an object that is already active is repeated every frame with no further
        // effect.
        if (getCarValue1 == 1)
        {
            simplecar.SetActive(true);
        }
        if (getCarValue1 == 2)
        {
            Policecar.SetActive(true);
        }
        if (getCarValue1 == 3)
        {
            sportcar.SetActive(true);
        }
        if (getCarValue1 == 4)
        {
            Humercar.SetActive(true);
        }
    }
}
