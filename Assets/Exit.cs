/*
 * Button that opens the exit confirmation. On press it resets MainMenu.ExitInt, plays a click if
 * sounds are on, shows the pressed sprite, and turns on the dialog and its dimming background. On
 * release it restores the normal sprite.
 */
using UnityEngine;

public class Exit : MonoBehaviour {
    public GameObject exitDialog, TransparentBackground;
    public Sprite ChangeTexture, ChangeTexture2;
    void OnMouseDown()
    {
        MainMenu.ExitInt = 0;
        if(PlayerPrefs.GetInt("SoundPref") == 0)
        {
            // A SoundPref of 0, or no stored value, means sound effects are on.
            GetComponent<AudioSource>().Play();
        }
        GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
        exitDialog.SetActive(true);

        TransparentBackground.SetActive(true);
    }

    void OnMouseUp()
    {
        GetComponent<SpriteRenderer>().sprite = ChangeTexture;
    }
}
