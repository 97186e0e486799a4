/*
 * Remove-ads button: Start attaches a StoreScript and subscribes to its successful-purchase event,
 * and releasing the button asks the store to buy the product. A successful purchase saves showAds
 * as 1; Update then deactivates this object, which runs OnDisable to unsubscribe.
 */
using UnityEngine;

public class RemoveAds : MonoBehaviour {
	
	public GameObject removeAds;
	StoreScript storeScript;
	
	void Start()
	{
		storeScript = gameObject.AddComponent<StoreScript>();
		
		storeScript.SuccessfullPurchase_Event += StoreSuccessfullEventListener;
	}
	
	void Update()
	{

	if(PlayerPrefs.GetInt("showAds") == 1)
	{
		gameObject.SetActive(false);
	}
	}
	
	/// <summary>
	/// storeScript is assigned in Start, so this relies on Start having run first.
	/// </summary>
	void OnDisable()
	{
		Debug.Log("OnDisable");
		
		storeScript.SuccessfullPurchase_Event -= StoreSuccessfullEventListener;
	}
	
	
	public  void SelectedSetEventListener(int tag)
	{
		Debug.Log("Name is Locked");
		
		Debug.Log("Preference Value" + PlayerPrefs.GetInt("showAds"));
		
		
		
		if(PlayerPrefs.GetInt("showAds") == 0)
		{
			
		}
	}
	
	public  void StoreSuccessfullEventListener(string sku_Id)
	{
		Debug.Log("Success InApp Purchase Event Called:    "+sku_Id);
		
		PlayerPrefs.SetInt("showAds", 1);
		PlayerPrefs.Save();
		
		removeAds.SetActive(false);
	}
	
	void OnMouseDown() {
		if(PlayerPrefs.GetInt("SoundPref") == 0)
				{
					GetComponent<AudioSource>().Play();
				}
	}
	
	
	void OnMouseUp() {
		storeScript.PurchaseProduct("com.brilarel.removeads");
		
		
		
		
	}
}
