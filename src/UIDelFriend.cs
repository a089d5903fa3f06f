/*
 * Lists every friend from Game.role.allFriends with a delete and a remark action per row. showTips
 * and showBeiZhuTips store the chosen uid in delUid and hide the list behind a dialog. Confirming
 * either dialog sends the change, updates local data and rebuilds the rows through updateSite.
 * Remarks are also kept in the static beizhuMap, shared by every window.
 */
using UnityEngine;
using System.Collections.Generic;
using game;

public class UIDelFriend : MonoBehaviour {

	public GameObject delObjPrefab;
	public UILabel lab_tips;
	public GameObject list;
	public GameObject ojb_tips;
	public GameObject obj_bzTips;
	
	public UILabel lab_friendName;
	
	public UIInput mInput;

	public Transform tranList;
	public UILabel lab_num;


	public GameObject lab_none;
	/// <summary>
	/// Remark text by friend uid, static so it outlives the window; created on the first saved
	/// remark.
	/// </summary>
	public static Dictionary<long, string> beizhuMap;

	/// <summary>
	/// The uid picked by the last opened dialog, used by whichever dialog is confirmed.
	/// </summary>
	private long delUid;

	private void init()
	{
		if(ojb_tips.activeSelf)
		{
			ojb_tips.SetActive(false);
		}
		List<MFriendObj> list = Game.role.allFriends;
		int maxNum = 30;// 最大数量
		// VIP time raises the cap by 20 per VIP level: level 3 gives 30 + 60 = 90.
		if(Game.role.roleObj.vipLenTime > 0)
		{
			maxNum += Game.role.roleObj.vipLev*20;
		}

		// Returns early when the list is empty or null, showing 0 against the cap.
		if (list == null || list.Count == 0) {
			lab_num.text = "0/" + maxNum;
			lab_none.SetActive(true);
			return;
		}else{
			lab_none.SetActive(false);
		}
		
		lab_num.text = list.Count+"/"+maxNum;
		

		// Rows are built from a copy sorted by level, highest first, and numbered from 1 in that
		// order.
		list = UIFriend.orderList(list);
		
		int i = 1;
		foreach (MFriendObj friend in list) {
			GameObject delObj = GameObject.Instantiate(delObjPrefab);
			delObj.transform.parent = tranList;
			delObj.GetComponent<DelFriendObj>().init(friend, this, i);
			delObj.transform.localScale = new Vector3(1, 1, 1);
			delObj.transform.localPosition = new Vector3(0, 0, 0);
			
			i++;
		}
		
		tranList.GetComponent<UIGrid>().repositionNow = true;
	}

	// 当更改了备注时候更新信息
	public void updateSite()
	{
		// Every current row is destroyed before init builds the list again.
		for(int i=0;i<tranList.childCount;i++)
		{
			GameObject.Destroy(tranList.GetChild(i).gameObject);
		}

		init ();
	}
	
	public void ClickOnClose()
	{
		Destroy (this.gameObject);
	}
	
	public void ClickOnTipsOk()
	{
		ojb_tips.SetActive(false);
		list.SetActive(true);
		// The request is sent first, then the friend with delUid is removed from the local list.
		HandleMessage.SendDoOther(DontDestroy.game, delUid, 5);
		foreach (MFriendObj friend in Game.role.allFriends) {
			if(friend.uid == delUid)
			{
				Game.role.allFriends.Remove(friend);
				// The break matters: removing from the list being enumerated would make the next
				// step of the foreach throw.
				break;
			}
		}

		updateSite ();
	}
	
	public void ClickOnTips_bzOk()
	{
		obj_bzTips.SetActive(false);
		list.SetActive(true);
		// Only a remark of 1 to 10 characters is saved and sent; otherwise the dialog still closes
		// and nothing changes.
		if (mInput.value.Length <= 10 && mInput.value.Length > 0) {
			if(beizhuMap == null)
			{
				beizhuMap = new Dictionary<long, string>();
			}
			if(!beizhuMap.ContainsKey(delUid))
			{
				beizhuMap.Add(delUid, mInput.value);
			}else{
				beizhuMap[delUid] = mInput.value;
			}
			HandleMessage.SendChangeFriendBeiZhu(DontDestroy.game, delUid, mInput.value);

			updateSite ();
		}
	}
	
	public void ClickOnNumTell()
	{
		HandleMessage.SendGetTell (DontDestroy.game, 2);
	}
	
	public void ClickOnTipsCancel()
	{
		ojb_tips.SetActive(false);
		list.SetActive(true);
	}
	
	public void ClickOnTips_bzCancel()
	{
		obj_bzTips.SetActive(false);
		list.SetActive(true);
		
	}
	
	public void showTips(string tips, long uid)
	{
		ojb_tips.SetActive(true);
		lab_tips.text = tips;
		delUid = uid;
		list.SetActive (false);

		Debug.Log ("_________showTips____________" + uid);
	}

	public void showBeiZhuTips(string name, long uid)
	{
		obj_bzTips.SetActive(true);
		lab_friendName.text = "好友："+ name;
		delUid = uid;
		list.SetActive (false);
	}


	public static void showDelFriend()
	{
		// Only one window may be open; a second call does nothing.
		if(GameObject.Find("UIDelFriend") !=null)
		{
			return;
		}
		GameObject delFriend = (GameObject)GameObject.Instantiate (Resources.Load ("Prefabs/UIDelFriend"));
		delFriend.name = "UIDelFriend";
		delFriend.GetComponent<UIDelFriend> ().init ();
		
		delFriend.transform.localPosition = new Vector3 (0, 0, 0);
		delFriend.transform.localScale = new Vector3 (1, 1, 1);
	}
}
