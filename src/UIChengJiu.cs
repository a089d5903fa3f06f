/*
 * Shows the player's achievement medals: a grid of every medal from the server message and three
 * showcase slots filled from the role's cj1 to cj3 ids. init keeps the message list, which
 * ShowShowXunZhang searches to fill the slots, so init must run before any slot refresh. Each slot
 * has a delete button that sends the slot number, and a slot's button and medal are shown or
 * removed together.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIChengJiu : MonoBehaviour {
	
	public GameObject prefab_cj;
	
	public Transform tran_cj1;
	public Transform tran_cj2;
	public Transform tran_cj3;
	
	public GameObject obj_del1;
	public GameObject obj_del2;
	public GameObject obj_del3;
	
	public Transform sysTran;

	/// <summary>
	/// All medals from the last init; getCJById searches it in order.
	/// </summary>
	private List<game.MCJObj> allList;

	public void init(game.GUser.Msg_10_55_ body)
	{
		allList = body.cJList;
		for(int i=0;i<body.cJList.Count;i++)
		{
			game.MCJObj cj = body.cJList[i];
			// Seven per row, 150 across and 140 down: medal 8 lands at x 150, y -140.
			float x = i%7*150;
			float y = -i/7*140;
			// Grid medals use type 1, which adds without removing any earlier CJObj.
			setXunZhangObj(x, y, cj, sysTran, 1);
		}

		ShowShowXunZhang ();
	}

	private game.MCJObj getCJById(int id)
	{
		foreach (game.MCJObj cj in allList) {
			if(cj.id == id)
			{
				return cj;
			}
		}
		// Null when the id is not in the list, which ShowShowXunZhang treats as an empty slot.
		return null;
	}

	public void ShowShowXunZhang()
	{
		// Each slot holding a known medal shows its delete button and redraws the medal; otherwise
		// the button is hidden and any medal left in the slot is destroyed.
		game.MCJObj cj = getCJById(Game.role.roleObj.cj1);
		if(cj!=null)
		{	
			if (!obj_del1.activeSelf) {
				obj_del1.SetActive(true);
			}
			setXunZhangObj(0, 20, cj, tran_cj1, 0);
		}else{
			if (obj_del1.activeSelf) {
				obj_del1.SetActive(false);
			}

			Transform obj = tran_cj1.Find("CJObj");
			if (obj != null) {
				GameObject.Destroy(obj.gameObject);
			}
		}
		
		cj = getCJById(Game.role.roleObj.cj2);
		if (cj != null) {
			if (!obj_del2.activeSelf) {
				obj_del2.SetActive(true);
			}
			setXunZhangObj(0, 20, cj, tran_cj2, 0);
		} else {
			if (obj_del2.activeSelf) {
				obj_del2.SetActive(false);
			}

			Transform obj = tran_cj2.Find("CJObj");
			if (obj != null) {
				GameObject.Destroy(obj.gameObject);
			}
		}
		
		cj = getCJById(Game.role.roleObj.cj3);
		if (cj != null) {
			if (!obj_del3.activeSelf) {
				obj_del3.SetActive(true);
			}
			setXunZhangObj(0, 20, cj, tran_cj3, 0);
		} else {
			if (obj_del3.activeSelf) {
				obj_del3.SetActive(false);
			}

			Transform obj = tran_cj3.Find("CJObj");
			if (obj != null) {
				GameObject.Destroy(obj.gameObject);
			}
		}
	}

	private void setXunZhangObj(float x, float y, game.MCJObj cj, Transform parent, int type)
	{
		// A showcase slot holds one medal: the one drawn before goes.
		Transform old = parent.Find("CJObj");
		if (type == 0 && old != null) {
			GameObject.Destroy(old.gameObject);
		}
		GameObject obj = GameObject.Instantiate (prefab_cj);
		obj.transform.parent = parent;
		obj.transform.localScale = new Vector3(1, 1, 1);
		obj.transform.localPosition = new Vector3(x, y, 0);
		XunZhangObj xunZhang = obj.GetComponent<XunZhangObj>();
		obj.name = "CJObj";
		xunZhang.init (-1, cj, type);
	}
	
	public void ClickOnClose()
	{
		GameObject.Destroy (this.gameObject);
	}

	// 删除自己的
	public void ClickOnDel1()
	{
		// Sends slot number 1; the other two buttons send 2 and 3.
		HandleMessage.SendDelXunZhang(1);
	}
	
	public void ClickOnDel2()
	{
		HandleMessage.SendDelXunZhang(2);
	}
	
	public void ClickOnDel3()
	{
		HandleMessage.SendDelXunZhang(3);
	}
	
	public static void ShowMyChengJiu(game.GUser.Msg_10_55_ body)
	{
		// Both an old medal window and any open UISeeOther window are destroyed before the new
		// window opens.
		GameObject myCJ = GameObject.Find("UIMyChengJiu");
		if(myCJ!=null)
		{
			GameObject.Destroy(myCJ);
		}

		GameObject seeCJ = GameObject.Find("UISeeOther");
		if(seeCJ!=null)
		{
			GameObject.Destroy(seeCJ);
		}

		GameObject obj = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/UIMyChengJiu"));
		obj.name = "UIMyChengJiu";
		obj.transform.localScale = new Vector3(1, 1, 1);
		obj.transform.localPosition = new Vector3(0, 0, 0);
		obj.GetComponent<UIChengJiu>().init (body);
	}
}
