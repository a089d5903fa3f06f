using UnityEngine;

using game;

/// <summary>
/// The purchase of a real-money good from the App Store. A paid purchase sends its transaction id
/// and receipt to the server (10/80), which checks them and credits the good; an unpaid one sends
/// nothing.
/// </summary>
public class MyIOSPay : MonoBehaviour
{
	/// <summary>
	/// Returns whether the good was paid for.
	/// </summary>
	public bool buy(MGoodObj good)
	{
		string transId;
		string receipt;
		if (!AppStore.Buy(good.id.ToString(), out transId, out receipt))
		{
			return false;
		}
		HandleMessage.SendIosPayMsg(transId, receipt);
		return true;
	}
}
