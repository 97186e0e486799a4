/*
 * Feedback button that only reacts while MainMenu.ExitInt is 0. Pressing it shows the pressed
 * sprite and plays a click. Releasing it restores the sprite and calls SendFeedbackMail.
 */
using UnityEngine;

public class Feedback : MonoBehaviour {
    public Sprite ChangeTexture, ChangeTexture2;
 
    void OnMouseDown()
    {
        if (MainMenu.ExitInt == 0)
        {
            if(PlayerPrefs.GetInt("SoundPref") == 0)
            {
                GetComponent<AudioSource>().Play();
            }
            GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
        }
    }

    void OnMouseUp()
    {
        if (MainMenu.ExitInt == 0)
        {
            GetComponent<SpriteRenderer>().sprite = ChangeTexture;
            SendFeedbackMail();
        }
    }

    public void SendFeedbackMail()
    {
		// Uses Unity's Android Java bridge to get the named Java class and call its static
		// "instance" method. The returned object is kept in a local.
		AndroidJavaClass jc = new AndroidJavaClass("com.oas.emailcompose.EmailActivity");
		AndroidJavaObject instance = jc.CallStatic<AndroidJavaObject>("instance");
    }
}
