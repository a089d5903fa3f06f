using UnityEngine;

using game;

/// <summary>
/// Real-money purchase window: the good's name and price in yuan (its price is in cents) and a
/// pay button that buys it through MyIOSPay. It opens over the store, type 1 on the iPhone (the
/// App Store) and type 0 elsewhere; both buy the same way.
/// </summary>
public class UIIosPay : MonoBehaviour
{
	public UILabel lab_name;
	public UILabel lab_money;

	private MGoodObj good;

	private void init(MGoodObj good)
	{
		this.good = good;
		lab_name.text = good.name;
		lab_money.text = (good.price / 100) + "元";
	}

	/// <summary>
	/// A paid purchase closes the window; the new balance comes from the server (10/11).
	/// </summary>
	public void ClickOnPay()
	{
		if (GetComponent<MyIOSPay>().buy(good))
		{
			ClickOnClose();
		}
		else
		{
			DontDestroy.ShowTips("支付未完成");
		}
	}

	public void ClickOnClose()
	{
		Destroy(gameObject);
	}

	public static void ShowIOSPay(MainStore store, MGoodObj good, int type)
	{
		if (GameObject.Find("UIIosPay") != null)
		{
			return;
		}
		GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/UIIosPay"));
		obj.name = "UIIosPay";
		obj.transform.parent = store.transform;
		obj.transform.localScale = new Vector3(1, 1, 1);
		obj.transform.localPosition = new Vector3(0, 0, 0);
		obj.GetComponent<UIIosPay>().init(good);
	}
}
