// Stand-in for the analytics plug-in: it sends nothing and logs the view that it was given.
using UnityEngine;

public enum GameAnalytics_Views { HC_CP_Grandpa_PaintCarBody, HC_CP_Grandpa_MechanicCheck, SoapBubble, Shower, easyWash, AirFilter }

public class GoogleAnalytics
{
	public static GoogleAnalytics instance = new GoogleAnalytics();

	public void SendlogForView(GameAnalytics_Views view) { Debug.Log("view: " + view); }
}
