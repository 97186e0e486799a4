/*
 * On press, sets the static radiator_to_batry flag, plays its sound only when SoundPref is 0 and
 * shows the pressed sprite; on release, restores the first sprite and loads batry_total.
 */
using UnityEngine;

public class bakToBatry : MonoBehaviour {
    public Sprite change_sprite1, change_sprite2;
    public static int radiator_to_batry;
    void OnMouseDown()
    {
        // Static, so batry_total still sees the radiator done. Reset in CharcaterSelection.Start.
        radiator_to_batry = 1;
        if(PlayerPrefs.GetInt("SoundPref") == 0)
        {
            GetComponent<AudioSource>().Play();
        }
        GetComponent<SpriteRenderer>().sprite = change_sprite2;
    }
    void OnMouseUp()
    {
        radiator_to_batry = 1;
        GetComponent<SpriteRenderer>().sprite = change_sprite1;
        Application.LoadLevel("batry_total");
    }
}
