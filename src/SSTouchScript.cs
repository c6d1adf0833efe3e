/*
 * Handles in-app purchases through the Google Play billing plugin. Buy buttons start a purchase
 * for a product id and log an analytics event. The billing manager reports results later through
 * events, which this component subscribes to in OnEnable and unsubscribes from in OnDisable, so
 * the handlers run only while it is enabled. Each successful purchase, and each purchase returned
 * by an inventory query, is matched by product id to a Utils unlock call. On Android, the back key
 * reloads the scene index stored in GameManager.
 */
using UnityEngine;
using System.Linq;
using System;
using System.Collections.Generic;

public class SSTouchScript : MonoBehaviour {

	private GameObject bgSoundObject;
	private float speed=10f;
	private bool isDragble=true;

	// Use this for initialization
	void Start () {
		Debug.Log ("First");

	}
	// Update is called once per frame
	void Update () {
		
		
		// Android reports its hardware back button as Escape, so this check is limited to that
		// platform.
		if (Application.platform == RuntimePlatform.Android) {
			
			if(Input.GetKeyDown(KeyCode.Escape)){
				Application.LoadLevel(GameManager.Instance.i_SceneNo);
			}
		}
	}

	public void Buy_All_ButtonClick(){

		// No result comes back here; the outcome arrives later through purchaseSucceededEvent or
		// purchaseFailedEvent.
		GoogleIAB.purchaseProduct("unlock_all");
		FlurryAgent.Instance.logEvent("All Unlock");
	}
	public void Buy_Paint_ButtonClick(){
		
		GoogleIAB.purchaseProduct("unlock_paints");
		FlurryAgent.Instance.logEvent("Fruit Unlock");

	}

	public void Buy_Flag_ButtonClick(){
		GoogleIAB.purchaseProduct("unlock_flag");
		FlurryAgent.Instance.logEvent("Topping Unlock");

	}

	public void Buy_Sticker_ButtonClick(){
		GoogleIAB.purchaseProduct("unlock_sticker");
		FlurryAgent.Instance.logEvent("Sprinkle Unlock");

	}


	
	void OnEnable() {
		
		Debug.Log("OnEnable called..!");
		
		// Listen to all billing events
		GoogleIAB.init( "YOUR_GOOGLE_PLAY_PUBLIC_KEY" );
		// Each += here needs a matching -= in OnDisable, or a disabled or destroyed component
		// would keep receiving callbacks and each re-enable would add a duplicate handler.
		GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent += billingNotSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += purchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;
	}

	
	void OnDisable() {
		// Remove all event handlers
		
		Debug.Log("OnDisable called..!");
		
		GoogleIABManager.billingSupportedEvent -= billingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent -= billingNotSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent -= purchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent;
	}
	
	void billingSupportedEvent() {
		Debug.Log("**** billingSupportedEvent******");
		
	}
	
	void billingNotSupportedEvent( string error ) {
		Debug.Log("**** billingNotSupportedEvent**** "+error);

	}
	
	/// <summary>
	/// Restores unlocks from purchases the account already owns. Ids that match none of the four
	/// product strings unlock nothing, and an empty list unlocks nothing.
	/// </summary>
	void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus ) {
		Debug.Log( string.Format( "**** queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count ) );
		for(int i=0;i<purchases.Count;i++){
			Debug.Log("Sku name-->"+purchases[i].productId);
			// These ids must equal the strings passed to purchaseProduct in the buy handlers, or a
			// bought item would never unlock.
			if (purchases[i].productId.Equals("unlock_all")) {
				Utils.unlockAll ();
			} else if (purchases[i].productId.Equals("unlock_flag")) {
				Utils.unlockFlag ();
			} else if(purchases[i].productId.Equals("unlock_sticker")) {
				Utils.unlockSticker ();
				
			} else if(purchases[i].productId.Equals("unlock_paints")) {
				Utils.unlockPaint ();

			} 

			GoogleIAB.consumeProduct("android.test.purchased");

		}

	}
	
	void queryInventoryFailedEvent( string error ) {
		Debug.Log("**** queryInventoryFailedEvent: "+error);
	}
	
	void purchaseCompleteAwaitingVerificationEvent( string purchaseData, string signature ) {
		Debug.Log("**** purchaseCompleteAwaitingVerificationEvent. purchaseData: "+purchaseData+", signature: "+signature);
	}
	
	void purchaseSucceededEvent( GooglePurchase purchase ) {
		
		Debug.Log("**** purchaseSucceededEvent: "+purchase);
		Debug.Log("Sku name-->"+purchase.productId);
		// This is the same id-to-unlock mapping as in queryInventorySucceededEvent, so a new
		// product needs a branch in both places.
		if (purchase.productId.Equals("unlock_all")) {
			Utils.unlockAll ();
		} else if (purchase.productId.Equals("unlock_flag")) {
			Utils.unlockFlag ();
		} else if(purchase.productId.Equals("unlock_sticker")) {
			Utils.unlockSticker ();
			
		} else if(purchase.productId.Equals("unlock_paints")) {
			Utils.unlockPaint ();
			
		} 

	}
	
	/// <summary>
	/// A failed purchase is only logged; nothing is unlocked and nothing is retried.
	/// </summary>
	void purchaseFailedEvent( string error ) {
		Debug.Log("**** purchaseFailedEvent: "+error);
	}
	
	void consumePurchaseSucceededEvent( GooglePurchase purchase ) {
		Debug.Log("**** consumePurchaseSucceededEvent: "+purchase);
	}
	
	void consumePurchaseFailedEvent( string error ) {
		Debug.Log("**** consumePurchaseFailedEvent: "+error);
	}
	
}
