/*
 * Opens the AirFilter scene while Blor.blorChek is not 1. After that flag is set, the button gives
 * no sound and no scene change.
 */
using UnityEngine;

public class moveToAirFilterScene : MonoBehaviour {

    void OnMouseDown()
    {
        if (Blor.blorChek != 1)
        {
            if(PlayerPrefs.GetInt("SoundPref") == 0)
            {
                GetComponent<AudioSource>().Play();
            }
        }
    }
    void OnMouseUp()
    {
        if(Blor.blorChek != 1)
        {
            Application.LoadLevel("AirFilter");
        }
    }
}
