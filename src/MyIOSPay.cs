// Stands in for the App Store purchase: it answers unpaid unless a test hands it a receipt.
using UnityEngine;

using game;

/// <summary>
/// The purchase of a real-money good. A paid purchase sends its transaction id and receipt to the
/// server (10/80), which checks them and credits the good; an unpaid one sends nothing.
/// </summary>
public class MyIOSPay : MonoBehaviour
{
	/// <summary>
	/// Set only by a test: the transaction id and receipt a paid purchase reports. The code never
	/// sets them, so every purchase comes back unpaid.
	/// </summary>
	public static string testTransId;
	public static string testReceipt;

	/// <summary>
	/// Returns whether the good was paid for.
	/// </summary>
	public bool buy(MGoodObj good)
	{
		Debug.Log("pay good " + good.id + " price " + good.price);
		if (testReceipt == null)
		{
			return false;
		}
		HandleMessage.SendIosPayMsg(testTransId, testReceipt);
		return true;
	}
}
