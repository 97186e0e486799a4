/*
 * Oil change button driven by the static GoToReturn.Oil_Complete_Chek. Until the flag is 1, it
 * gives press feedback, loads OilScene on release and plays its animation on hover. Once the flag
 * is 1, Update shows mysp on every frame and all input is ignored.
 */
using UnityEngine;

public class moveToOil : MonoBehaviour
{
	
    public Sprite change_sprite1, change_sprite2,mysp;
	public static int BatryActivity;

	void Awake()
	{
		GoogleAnalytics.instance.SendlogForView(GameAnalytics_Views.AirFilter);
	}
    void OnMouseDown()
    {
        if (GoToReturn.Oil_Complete_Chek != 1)
        {
            if(PlayerPrefs.GetInt("SoundPref") == 0)
            {
                GetComponent<AudioSource>().Play();
            }
            GetComponent<SpriteRenderer>().sprite = change_sprite2;
        }
    }
    void OnMouseUp()
    {
        if (GoToReturn.Oil_Complete_Chek != 1)
        {
            GetComponent<SpriteRenderer>().sprite = change_sprite1;
            Application.LoadLevel("OilScene");
        }
    }
    void Update()
    {
        if (GoToReturn.Oil_Complete_Chek == 1)
        {
            // The mysp sprite is set every frame after completion, which replaces the normal
            // sprite shown before.
            GetComponent<SpriteRenderer>().sprite = mysp;
        }
    }
    void OnMouseOver()
    {
        if (GoToReturn.Oil_Complete_Chek != 1)
        {
            // Called on every frame the pointer is over the button, so the animation is started
            // again each frame.
            GetComponent<Animation>().Play();
        }
    }
}
