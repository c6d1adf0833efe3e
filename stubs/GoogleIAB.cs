// Stand-in for the Google Play billing plug-in (a billing service, not rebuilt). It answers as the
// store does for a buyer who has not paid: every purchase fails, and nothing is owned to consume.
using System;
using System.Collections.Generic;

public class GoogleIAB
{
	/// <summary>
	/// No key is checked or needed here.
	/// </summary>
	public static void init(string publicKey)
	{
	}

	public static void purchaseProduct(string sku)
	{
		GoogleIABManager.notPaid(sku);
	}

	public static void consumeProduct(string sku)
	{
		GoogleIABManager.notOwned(sku);
	}
}

/// <summary>
/// The store's answers. Those for a paid purchase or an owned item are never raised here.
/// </summary>
public class GoogleIABManager
{
#pragma warning disable CS0067
	public static event Action billingSupportedEvent;
	public static event Action<string> billingNotSupportedEvent;
	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static event Action<string> queryInventoryFailedEvent;
	public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	public static event Action<string> purchaseFailedEvent;
	public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
	public static event Action<string> consumePurchaseFailedEvent;
#pragma warning restore CS0067

	internal static void notPaid(string sku)
	{
		if (purchaseFailedEvent != null) purchaseFailedEvent(sku + ": not paid for");
	}

	internal static void notOwned(string sku)
	{
		if (consumePurchaseFailedEvent != null) consumePurchaseFailedEvent(sku + ": not owned");
	}
}

public class GooglePurchase
{
	public string productId;

	public override string ToString()
	{
		return productId;
	}
}

/// <summary>
/// A type only.
/// </summary>
public class GoogleSkuInfo
{
}
