/*
 * Shows a good's icon, name and description as a tip under a given parent, closing on a background
 * click or by itself. One tip per parent is kept: showing another good reuses it and restarts its
 * timer.
 */
using UnityEngine;
using game;

public class UIGoodInfoTips : MonoBehaviour {

	long openTime;
	public GoodObj goodObj;
	public UILabel lab_name;
	public UILabel lab_desc;

	private void init(int goodId, int num)
	{
		openTime = System.DateTime.Now.Ticks;
		goodObj.setId (goodId, num);
		// An id missing from sysGoodMap leaves the name and description from before.
		if (SysData.sysGoodMap.ContainsKey (goodId)) {
			MGoodObj good = SysData.sysGoodMap[goodId];
			lab_name.text = good.name;
			lab_desc.text = good.info;
		}
	}

	void Update()
	{
		// 30,000 × 1000 ticks of 100 ns is 3 s after the last init.
		if (System.DateTime.Now.Ticks - openTime > 30000 * 1000) {
			Destroy(this.gameObject);
		}
	}
	
	public void clickOnBg()
	{
		GameObject.Destroy (this.gameObject);
	}
	
	public static void showUI(Transform parent, int goodId, int num)
	{
		Transform openTips = parent.Find ("UIGoodInfoTips");
		if (openTips != null) {
			openTips.GetComponent<UIGoodInfoTips> ().init (goodId, num);
			return;
		}

		GameObject obj = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/UIGoodInfoTips"));
		obj.name = "UIGoodInfoTips";
		obj.transform.parent = parent;
		obj.GetComponent<UIGoodInfoTips>().init (goodId, num);

		obj.transform.localPosition = new Vector3(0, 150, 0);
		obj.transform.localScale =  new Vector3(1f, 1f, 1f);
	}
}
