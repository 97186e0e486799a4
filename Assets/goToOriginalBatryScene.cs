/*
 * Battery return button. It sets the static batry_ok to 1 on press and again on release, swaps in
 * a pressed sprite with an optional click, then restores the sprite and loads batry_total.
 */
using UnityEngine;

public class goToOriginalBatryScene : MonoBehaviour {
    public Sprite change_sprite1, change_sprite2;
    public static int BatryActivity;
  public  static int batry_ok;
    void OnMouseDown()
    {
        // The character selection screen resets this flag to 0 for each new car.
        batry_ok = 1;
        if(PlayerPrefs.GetInt("SoundPref") == 0)
        {
            GetComponent<AudioSource>().Play();
        }
        GetComponent<SpriteRenderer>().sprite = change_sprite2;
    }
    void OnMouseUp()
    {
        batry_ok = 1;
        GetComponent<SpriteRenderer>().sprite = change_sprite1;
        Application.LoadLevel("batry_total");
    }
}
