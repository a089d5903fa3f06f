/*
 * Runs the friend panel with two tabs, own friends (type 0) and recommended friends (type 1), and
 * a name search to add players. Start opens the own tab when the role has friends, otherwise the
 * recommended one. A coroutine adds rows one every 0.1 s, and Update asks the server once a minute
 * to refresh the current tab's list. type holds the shown tab, -1 before any, and is also the
 * guard that stops a tab being rebuilt when clicked again.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using game;

public class UIFriend : MonoBehaviour {

	public GameObject obj_my;
	public GameObject obj_tui;
	public UILabel lab_onlineNum;
	public Transform listTransfrom;
	public UIInput mInput;
	
	public GameObject FriendObjPrefab;
	private int type = -1;

	/// <summary>
	/// Set when the panel is created, so the first timed refresh comes a minute later.
	/// </summary>
	private long beforTime = DateTime.Now.Ticks;
	
	void Start()
	{
		mInput.label.maxLineCount = 1;
		if (Game.role.friends.Count > 0) {
			ClickOnMyFriend ();
		} else {
			ClickOnTuiFriend();
		}
	}

	void Update () 
	{
		// 如果不足1个增量不执行刷新
		long now = System.DateTime.Now.Ticks;
		// 600,000,000 ticks of 100 ns is 60 s; before that, Update returns at once.
		if ((int)((now - beforTime)/600000000) < 1) {
			return;
		}
		beforTime = now;
		// 定时刷新好友回话列表
		HandleMessage.SendUpdateFriendList (type);
	}

	public void updateOnlineFriendList(int type, List<MFriendObj> list)
	{
		this.type = type;
		// Old rows are cleared before the staggered coroutine adds the new ones, and a coroutine
		// from an earlier call is stopped so that it adds no more rows.
		NGUITools.DestroyChildren(listTransfrom);

		list = orderList (list);

		StopAllCoroutines ();
		// Rows are added 0.1 s apart, so 20 friends take about 2 s to appear.
		StartCoroutine(addFriendObj (0.1f, list));
	}

	/// <summary>
	/// Only the own-friends tab is rebuilt from Game.role.friends; on another tab this does
	/// nothing.
	/// </summary>
	public void updateShowFriendList()
	{
		if(type == 0)
		{
			updateOnlineFriendList (type, Game.role.friends);
		}
	}

	IEnumerator addFriendObj(float time, List<MFriendObj> list)
	{
		for(int i=0;i<list.Count;i++)
		{
			MFriendObj friend = list[i];
			string name = "FriendObj"+i;
			GameObject friendObj = GameObject.Instantiate(FriendObjPrefab);
			friendObj.name = name;
			friendObj.transform.parent = listTransfrom;
			friendObj.transform.localScale = new Vector3(1, 1, 1);
			friendObj.GetComponent<MainFriendObj>().init(friend,type);
			
			// The grid is repositioned after each row so the list lays out as it grows.
			listTransfrom.GetComponent<UIGrid>().repositionNow = true;
			
			yield return new WaitForSeconds(time);
		}
	}

	private void buildList(int type)
	{
		this.type = type;
		List<MFriendObj> list = Game.role.friends;
		if(type == 1)
		{
			list = Game.role.tjFriends;
		}

		// The count label shows the own-friends total on both tabs, and only when it is at least
		// 4.
		if (Game.role.friends.Count >= 4) {
			lab_onlineNum.gameObject.SetActive(true);
			lab_onlineNum.text = Game.role.friends.Count.ToString ();
		} else {
			lab_onlineNum.gameObject.SetActive(false);
		}

	
		updateOnlineFriendList (type, list);
	}

	/// <summary>
	/// Sorts by level, highest first, into a new list, leaving the input as it is. Each friend goes
	/// in before every entry not above its level, so equal levels come out in reverse order: levels
	/// 5a, 7, 5b give 7, 5b, 5a.
	/// </summary>
	public static List<MFriendObj> orderList(List<MFriendObj> list)
	{
		// 重新排序
		List<MFriendObj> newList = new List<MFriendObj> ();
		foreach (MFriendObj friend in list) {
			int index = 0;
			for(int i=0;i<newList.Count;i++)
			{
				if(newList[i].level > friend.level)
				{
					index++;
				}
			}
			newList.Insert (index, friend);
		}
		return newList;
	}
	
	public void ClickOnMyFriend()
	{
		if (type == 0) {
			return;
		}
		
		obj_my.SetActive (true);
		obj_tui.SetActive (false);
		buildList (0);
	}
	
	public void ClickOnTuiFriend()
	{
		if (type == 1) {
			return;
		}
		obj_my.SetActive (false);
		obj_tui.SetActive (true);
		
		buildList (1);
	}

	public void updateUIFriend()
	{
		// The same-tab guard is cleared so that the shown tab is built again.
		int type = this.type;
		this.type = -1;
		if (type == 1) {
			ClickOnTuiFriend ();
		} else {
			ClickOnMyFriend();
		}
	}
	

	public void ClickOnEddFriend()
	{
		// When the full friend list is loaded the delete window opens; otherwise message 10/57 is
		// sent and no window opens here.
		if(Game.role.allFriends != null)
		{
			UIDelFriend.showDelFriend ();
		}else{
			HandleMessage.sendMsg(DontDestroy.game, 10, 57, null);
		}
	}

	public void ClickOnAddFriendTips()
	{
		DontDestroy.ShowTips ("您可以在游戏任何地方点其它玩家头像或昵称查看对方资料添加好友，也可以在推荐好友栏下面搜索在线玩家昵称查找玩家！");
	}

	public void OnSubmit()
	{
		ClickOnAddFriend ();
	}

	public void ClickOnAddFriend()
	{
		// A non-empty name is sent as an add request and the input is cleared and deselected; an
		// empty one shows a hint instead.
		if(!string.IsNullOrEmpty(mInput.value))
		{
			HandleMessage.SendAskAddFriendByName (DontDestroy.game, mInput.value);
			mInput.value = "";
			mInput.isSelected = false;
		}else{
			DontDestroy.ShowTips("请输入想查找玩家的昵称");
		}
	}
}
