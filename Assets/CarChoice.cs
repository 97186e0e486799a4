/*
 * Sets this object's sprite once in Start from the saved CarSelect_Choice value. The codes match
 * those used by the paint screen: the tens digit picks the family and the units digit the variant,
 * so 16 codes map to 16 sprites.
 */
using UnityEngine;

public class CarChoice : MonoBehaviour {
    /// <summary>
    /// Field names carry their code: car11 is shown for 11, and so on up to car44.
    /// </summary>
    public Sprite car11, car12, car13,car14;
    public Sprite car21, car22, car23, car24;
    public Sprite car31, car32, car33, car34;
    public Sprite car41, car42, car43, car44;

    // Use this for initialization
    void Start () {
        // GetInt returns 0 for an unset key. No check matches 0, so the sprite set in the scene
        // stays.
        if (PlayerPrefs.GetInt("CarSelect_Choice") == 11)
        {
            GetComponent<SpriteRenderer>().sprite = car11;

            
        }

        if (PlayerPrefs.GetInt("CarSelect_Choice") == 12)
        {
            GetComponent<SpriteRenderer>().sprite = car12;
        }

        if (PlayerPrefs.GetInt("CarSelect_Choice") == 13)
        {
            GetComponent<SpriteRenderer>().sprite = car13;

        }

        if (PlayerPrefs.GetInt("CarSelect_Choice") == 14)
        {
            GetComponent<SpriteRenderer>().sprite = car14;

        }

        // Example: a saved value of 23 skips the 1x checks and matches the 23 check below, so
        // car23 is shown.
        if (PlayerPrefs.GetInt("CarSelect_Choice") == 21)
        {
            GetComponent<SpriteRenderer>().sprite = car21;

        }

        if (PlayerPrefs.GetInt("CarSelect_Choice") == 22)
        {
            GetComponent<SpriteRenderer>().sprite = car22;

        }

        if (PlayerPrefs.GetInt("CarSelect_Choice") == 23)
        {
            GetComponent<SpriteRenderer>().sprite = car23;

        }

        if (PlayerPrefs.GetInt("CarSelect_Choice") == 24)
        {
            GetComponent<SpriteRenderer>().sprite = car24;

        }

        // At most one check can match, so the order of these checks does not affect the result.
        if (PlayerPrefs.GetInt("CarSelect_Choice") == 31)
        {
            GetComponent<SpriteRenderer>().sprite = car31;

        }

        if (PlayerPrefs.GetInt("CarSelect_Choice") == 32)
        {
            GetComponent<SpriteRenderer>().sprite = car32;

        }

        if (PlayerPrefs.GetInt("CarSelect_Choice") == 33)
        {
            GetComponent<SpriteRenderer>().sprite = car33;

        }

        if (PlayerPrefs.GetInt("CarSelect_Choice") == 34)
        {
            GetComponent<SpriteRenderer>().sprite = car34;

        }
        if (PlayerPrefs.GetInt("CarSelect_Choice") == 41)
        {
            GetComponent<SpriteRenderer>().sprite = car41;

        }

        if (PlayerPrefs.GetInt("CarSelect_Choice") == 42)
        {
            GetComponent<SpriteRenderer>().sprite = car42;

        }

        if (PlayerPrefs.GetInt("CarSelect_Choice") == 43)
        {
            GetComponent<SpriteRenderer>().sprite = car43;

        }

        // Values outside 11 to 14, 21 to 24, 31 to 34 and 41 to 44 leave the renderer unchanged.
        if (PlayerPrefs.GetInt("CarSelect_Choice") == 44)
        {
            GetComponent<SpriteRenderer>().sprite = car44;

        }

	
	}
	
	// Update is called once per frame
	void Update () {
	

	}
}
