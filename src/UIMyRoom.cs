/*
 * Runs the room lobby panel: it switches the 2P and 4P panels and the qiyue gold widgets, and
 * sends player clicks to the server through HandleMessage. Click handlers send requests instead of
 * changing the panels; ChangeRoomType, ChangeRoomQiYueGold and resetQiYue set panel state from a
 * given type or gold value. Start fills the popup list with the names in Game.role.logics, and
 * popupListSelect maps a chosen name back to that logic's type.
 */
using System.Collections.Generic;
using game;
using game.GFriend;
using UnityEngine;

public class UIMyRoom : MonoBehaviour
{
	public GameObject yaoQing;

	public GameObject p2;

	public GameObject p4;

	public UIRoom room;

	public GameTypeManager gameGanager;

	public GameObject obj_qiyueMode;

	public RoomQiYueGoldSet goldSet;

	public GameObject obj_qiyueChoise;

	public UILabel lab_qiyueGold;

	public GameObject obj_goldAdd;

	public GameObject obj_qiyueSet;

	public UIPopupList popupList;

	/// <summary>
	/// Items are added in Game.role.logics order, and popupListSelect finds the logic again by
	/// matching these names.
	/// </summary>
	private void Start()
	{
		foreach (MLogicObj logic in Game.role.logics)
		{
			popupList.AddItem(logic.name);
		}
	}

	/// <summary>
	/// Any type other than 2 or 4 leaves p2 and p4 as they are, but the qiyue choice and mode
	/// widgets are still hidden.
	/// </summary>
	public void ChangeRoomType(int type)
	{
		if (type == 2)
		{
			p4.SetActive(false);
			p2.SetActive(true);
		}
		else if (type == 4)
		{
			p2.SetActive(false);
			p4.SetActive(true);
			// The set widget shows only when the fangzhu label text equals the player's own name
			// and the room has no qiyue gold yet; any nonzero gold hides it.
			if (gameGanager.lab_fangzhu.text != Game.role.roleObj.name || room.room.qiyueGold != 0)
			{
				obj_qiyueSet.SetActive(false);
			}
			else
			{
				obj_qiyueSet.SetActive(true);
			}
		}
		obj_qiyueChoise.SetActive(false);
		obj_qiyueMode.SetActive(false);
	}

	public void resetQiYue()
	{
		obj_qiyueChoise.SetActive(false);
		obj_qiyueMode.SetActive(false);
		lab_qiyueGold.text = "0";
		goldSet.gameObject.SetActive(false);
	}

	/// <summary>
	/// Zero hides the mode and choice widgets but does not write room.room.qiyueGold, so an earlier
	/// nonzero value stays stored.
	/// </summary>
	public void ChangeRoomQiYueGold(int qiyueGold)
	{
		if (qiyueGold == 0)
		{
			obj_qiyueMode.SetActive(false);
			obj_qiyueChoise.SetActive(false);
		}
		else
		{
			obj_qiyueMode.SetActive(true);
			room.room.qiyueGold = qiyueGold;
		}
		lab_qiyueGold.text = qiyueGold.ToString();
		obj_goldAdd.SetActive(false);
	}

	public void ClickOnYaoQing()
	{
		if (room.room.gameType == 2)
		{
			DontDestroy.ShowTips("乱斗房间不能邀请好友！");
		}
		else if (p2.activeSelf && room.getAllUids().Count >= 2)
		{
			DontDestroy.ShowTips("您当前是2P房间，只允许最多两位玩家，如果您要邀请更多玩家请将房间切换到4P模式再邀请！");
		}
		else
		{
			HandleMessage.sendMsg(DontDestroy.game, 10, 9, null);
		}
	}

	public void ClickOnGo()
	{
		LoadingManager.ShowLoading(5002, "正在为您匹配房间..", 15);
		// The qiyue check message is sent only when the label parses to a positive number and
		// exactly four uids are present; every other case falls through to the plain 50/11
		// message.
		if (obj_qiyueMode.activeSelf && lab_qiyueGold.gameObject.activeSelf)
		{
			int gold = int.Parse(lab_qiyueGold.text);
			List<long> allUids = room.getAllUids();
			if (gold > 0 && allUids.Count == 4)
			{
				Msg_20_13 msg = new Msg_20_13();
				msg.gameType = room.room.gameType;
				msg.roomId = room.room.roomId;
				msg.qiyueGold = gold;
				msg.serverId = Game.role.saveObj.sreverId;
				msg.uids.AddRange(allUids);
				HandleMessage.SendCheckQiYueGold(DontDestroy.game, msg);
				return;
			}
		}
		HandleMessage.sendMsg(UIRoom.game, 50, 11, null);
	}

	public void ClickOn2P()
	{
		// The request is sent only when the 2P panel is not already visible, so a repeat click
		// sends nothing.
		if (!p2.activeSelf)
		{
			HandleMessage.SendChangeRoomType(UIRoom.game, 2);
		}
	}

	public void ClickOn4P()
	{
		if (!p4.activeSelf)
		{
			HandleMessage.SendChangeRoomType(UIRoom.game, 4);
		}
	}

	public void ClickOnGetQiYueTell()
	{
		HandleMessage.SendGetRoomTell(UIRoom.game, 1);
	}

	public void ClickOnOpenQiYueGoldUI()
	{
		// obj_goldAdd is turned on by ClickOnQiYueChoise and turned off by ChangeRoomQiYueGold,
		// which is what decides when the gold setter can open.
		if (obj_goldAdd.activeSelf)
		{
			goldSet.gameObject.SetActive(true);
			goldSet.init();
		}
	}

	/// <summary>
	/// This toggles the choice widget. Closing it with a nonzero room gold also hides the set
	/// widget and sends choice 0. Opening it shows mode and gold add and resets the label to "0".
	/// </summary>
	public void ClickOnQiYueChoise()
	{
		if (obj_qiyueChoise.activeSelf)
		{
			obj_qiyueChoise.SetActive(false);
			if (room.room.qiyueGold != 0)
			{
				obj_qiyueSet.SetActive(false);
				HandleMessage.SendQiYueChoinse(UIRoom.game, 0);
			}
			else
			{
				obj_qiyueMode.SetActive(false);
			}
		}
		else
		{
			obj_qiyueChoise.SetActive(true);
			obj_qiyueMode.SetActive(true);
			obj_goldAdd.SetActive(true);
			lab_qiyueGold.text = "0";
			goldSet.gameObject.SetActive(false);
		}
	}

	public void popupListSelect()
	{
		Debug.Log("选择了:" + popupList.value);
		// The first logic whose name matches wins, so a duplicate name sends the earlier logic's
		// type; if nothing matches, nothing is sent.
		foreach (MLogicObj logic in Game.role.logics)
		{
			if (popupList.value == logic.name)
			{
				HandleMessage.SendChangeGameType(UIRoom.game, logic.type);
				break;
			}
		}
	}
}
