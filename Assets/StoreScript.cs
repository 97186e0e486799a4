/*
 * PurchaseProduct passes a SKU to Billing.Purchase. On success it raises SuccessfullPurchase_Event
 * with that SKU for any subscribers, and on failure it logs the returned reason through
 * purchaseFailedEvent. The other billing handlers only log what they receive, and
 * isInternetConnected reports whether a carrier or local network route exists.
 */
using UnityEngine;
using System.Collections;
using Soomla;
using System;
public class StoreScript: MonoBehaviour
{    
	/// <summary>
	/// Created empty in Start, so it is null before Start runs.
	/// </summary>
	private Hashtable table; 
	private bool showUnlockAllButton = false;
	/// <summary>
	/// Null when nobody has subscribed, which is why PurchaseProduct tests it before raising it.
	/// </summary>
	public event Action<string> SuccessfullPurchase_Event;
	private bool enableGUI = true;

	private void OnEnable()
	{

    }

    private void Start()
	{
		table = new Hashtable ();
	}

	private void OnDisable()
	{
    }

    private void billingSupportedEvent()
	{
		Debug.Log(" *** billingSupportedEvent");

	}

	private void billingNotSupportedEvent(string error)
	{
		Debug.Log(" *** billingNotSupportedEvent  " + error);

	}

	private void queryInventoryFailedEvent(string error)
	{

		Debug.Log(" *** queryInventoryFailedEvent  " + error);

	}

	private void purchaseCompleteAwaitingVerificationEvent(string purchaseData, string signature)
	{
		Debug.Log(" *** purchaseCompleteAwaitingVerificationEvent. purchaseData  " + purchaseData + ", signature  " + signature);

	}

	private void purchaseFailedEvent(string error)
	{

		Debug.Log(" *** purchaseFailedEvent  " + error);

	}

	private void consumePurchaseFailedEvent(string error)
	{

		Debug.Log(" *** consumePurchaseFailedEvent  " + error);

	}

    public void PurchaseProduct(string sku)
	{
		// A paid answer raises SuccessfullPurchase_Event; any other goes to purchaseFailedEvent
		// with the store's reason.
		string reason;
		if (Billing.Purchase(sku, out reason)) {
			if (SuccessfullPurchase_Event != null)
				SuccessfullPurchase_Event(sku);
		} else {
			purchaseFailedEvent(reason);
		}
	}

	private void UnlockAll()
	{
    }

	public bool isInternetConnected(){

		// These two values cover every reachability state except NotReachable. A true result means
		// a network route exists, not that a store request will succeed.
		return Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork || Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
}
}
