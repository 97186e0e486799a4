// Stand-in for the MoPub ads plug-in: it shows no ad and logs the id that it was asked for.
using UnityEngine;

public static class MoPubAds
{
	public static string _interstitialOnGpEndId = "interstitialOnGpEnd";
	public static string _interstitialOnSelectionId = "interstitialOnSelection";

	public static void showAd(string adUnitId) { Debug.Log("ad: " + adUnitId); }
}
