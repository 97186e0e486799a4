/*
 * Button that shows a pressed sprite and plays a click if sounds are on. On release it restores
 * the sprite and loads Car_Bottom.
 */
using UnityEngine;

public class moveToBottom : MonoBehaviour {
    public Sprite change_sprite1, change_sprite2;
    void OnMouseDown()
    {
        if(PlayerPrefs.GetInt("SoundPref") == 0)
        {
            GetComponent<AudioSource>().Play();
        }
        GetComponent<SpriteRenderer>().sprite = change_sprite2;
    }
    void OnMouseUp()
    {
        GetComponent<SpriteRenderer>().sprite = change_sprite1;
        Application.LoadLevel("Car_Bottom");
    }
}
