/*
 * Opens RadiatorScene only while Radiator_Water.Col_chek is not 1. After the radiator step sets
 * that flag, both press and release do nothing.
 */
using UnityEngine;

public class goToRadiator : MonoBehaviour {

    void OnMouseDown()
    {
        if (Radiator_Water.Col_chek != 1)
        {
            if(PlayerPrefs.GetInt("SoundPref") == 0)
            {
                GetComponent<AudioSource>().Play();
            }
        }
    }
    void OnMouseUp()
    {
        if(Radiator_Water.Col_chek != 1)
        {
            Application.LoadLevel("RadiatorScene");
        }
    }
}
