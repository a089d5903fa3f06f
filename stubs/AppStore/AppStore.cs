// Stand-in for the App Store's purchase (the phone's store kit, outside this project): every purchase
// comes back unpaid, unless a test's own call has handed it the receipt of a paid one.

/// <summary>
/// Buys a product from the App Store; a paid purchase answers its transaction id and receipt.
/// </summary>
public static class AppStore
{
	static string paidTransId;
	static string paidReceipt;

	/// <summary>Called only by a test: the next purchase is paid, with this transaction and receipt.</summary>
	public static void PayNext(string transId, string receipt)
	{
		paidTransId = transId;
		paidReceipt = receipt;
	}

	/// <summary>Returns whether the product was paid for.</summary>
	public static bool Buy(string productId, out string transId, out string receipt)
	{
		UnityEngine.Debug.Log("App Store: buy " + productId);
		transId = paidTransId;
		receipt = paidReceipt;
		paidTransId = null;
		paidReceipt = null;
		return receipt != null;
	}
}
