/*
 * Handles the friend and chat event group 20. Senders fill Msg_20_* bodies for sendMsg. Receivers
 * update the friend lists, chat histories and unseen counters kept on Game.role, then refresh
 * whichever chat or friend view is open. Private messages that arrive while chatData is null are
 * buffered in tmpMsgList by ReveChat and merged by ReveChatData. Each history is capped, a message
 * either goes to the visible panel or raises an unseen counter, and ReveChat also writes a mini
 * bar line when no chat window is open.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class HandleMessage:MonoBehaviour {

	private void FriendHandler(game.GMsg.CMsg msg) {
		switch (msg.evt % 100) {
		case 1:
			ReveSeeOther (msg);
			break;
		case 2:
			ReveDianZhan (msg);
			break;
		case 3:
			ReveChouDan (msg);
			break;
		case 4:
			ReveAddFriend (msg);
			break;
		case 5:
			ReveDelFriend (msg);
			break;
		case 7:
			ReveChat (msg);
			break;
		case 8:
			ReveChatData (msg);
			break;
		case 16:
			ReveFamilyChatMsg (msg);
			break;
		case 18:
			ReveMiniMsg (msg);
			break;
		case 19:
			ReveUpdateOnlineFriendList (msg);
			break;
		}
	}
	
	public static void SendInfoButMsg(Game game, long uid, int id) {
		game.GFriend.Msg_20_20 msg = new game.GFriend.Msg_20_20 ();
		msg.uid = uid;
		msg.id = id;
		HandleMessage.sendMsg (DontDestroy.game, 20, 20, msg);
	}

	public static void SendUpdateFriendList(int type) {
		game.GFriend.Msg_20_19 msg = new game.GFriend.Msg_20_19 ();
		msg.type = type;
		HandleMessage.sendMsg (DontDestroy.game, 20, 19, msg);
	}

	public static void SendChangeFriendBeiZhu(Game game, long uid, string beizhu) {
		game.GFriend.Msg_20_15 msg = new game.GFriend.Msg_20_15 ();
		msg.uid = uid;
		msg.beizhu = beizhu;
		HandleMessage.sendMsg (game, 20, 15, msg);
	}

	//向朋友发送红包.......
	public static void SendGameHongBao(Game game,string message,int hongbao, List<long> uids) {
		game.GFriend.Msg_20_14 msg = new game.GFriend.Msg_20_14 ();
		msg.uids.AddRange(uids);
		msg.message = message;
		msg.hongbao = hongbao;
		HandleMessage.sendMsg (game, 20, 14, msg);
	}

	/// <summary>
	/// The caller builds the whole 20_13 body, and it is forwarded unchanged.
	/// </summary>
	public static void SendCheckQiYueGold(Game game, game.GFriend.Msg_20_13 body) {
		HandleMessage.sendMsg (game, 20, 13, body);
	}

	public static void SendSongGold(Game game, long uid, int num) {
		game.GFriend.Msg_20_11 msg = new game.GFriend.Msg_20_11 ();
		msg.uid = uid;
		msg.num = num;
		HandleMessage.sendMsg (game, 20, 11, msg);
	}

	public static void SendYaoQing(Game game, int tid, List<long> uids) {
		game.GFriend.Msg_20_9 msg = new game.GFriend.Msg_20_9 ();

		msg.roomId = tid;
		msg.uids.AddRange (uids);
		HandleMessage.sendMsg (game, 20,9, msg);
	}

	public static void SendChat(Game game, long uid, string message, int hbValue) {
		// Sending to uid 0 clears a nonzero setWorldChat flag on the local role before the message
		// goes out.
		if (uid == 0L && Game.role.roleObj.setWorldChat != 0) {
			Game.role.roleObj.setWorldChat = 0;
		}
		game.GFriend.Msg_20_7 msg = new game.GFriend.Msg_20_7 ();
		msg.uid = uid;
		msg.tell = message;
		msg.hongbao = hbValue;
		HandleMessage.sendMsg (game, 20, 7, msg);
	}

	public static void SendChatBut(Game game, long uid, int type, string but) {
		game.GFriend.Msg_20_10 msg = new game.GFriend.Msg_20_10 ();
		msg.uid = uid;
		msg.type = type;
		msg.but = but;
		HandleMessage.sendMsg (game, 20, 10, msg);
	}

	public static void SendAskAddFriendByName(Game game, string name) {
		game.GFriend.Msg_20_6 msg = new game.GFriend.Msg_20_6 ();
		msg.name = name;
		HandleMessage.sendMsg (game, 20, 6, msg);
	}

	public static void SendDoOther(Game game, long uid, int type) {
		game.GFriend.Msg_20_1 msg = new game.GFriend.Msg_20_1 ();
		msg.type = type;
		msg.uid = uid;
		HandleMessage.sendMsg (game, 20, 1, msg);
	}

	/// <summary>
	/// Shares message 20_1 with SendDoOther but fixes type to 1 and adds buttype; ReveSeeOther
	/// shows the reply when it carries a role.
	/// </summary>
	public static void SendSeeOther(Game game, long uid, int buttype) {
		game.GFriend.Msg_20_1 msg = new game.GFriend.Msg_20_1 ();
		msg.type = 1;
		msg.uid = uid;
		msg.buttype = buttype;
		HandleMessage.sendMsg (game, 20, 1, msg);
	}

	public static void SendSongZan(Game game, long uid, int payType, int num, int giveType) {
		game.GFriend.Msg_20_12 msg = new game.GFriend.Msg_20_12 ();
		msg.type = giveType;
		msg.uid = uid;
		msg.num = num;
		msg.paytype = payType;
		HandleMessage.sendMsg (game, 20, 12, msg);
	}

	static void ReveUpdateOnlineFriendList(game.GMsg.CMsg msg) {
		// The lists change only in MainScene; elsewhere the update is dropped without being
		// deserialized.
		if (Application.loadedLevelName.Equals ("MainScene")) {
			game.GFriend.Msg_20_19_ body = ProtoBuf.Serializer.deserialize<game.GFriend.Msg_20_19_> (msg.msgbody);
			List<game.MFriendObj> friendlist = Game.role.friends;
			// Type 1 targets tjFriends and any other type targets friends; the chosen list is
			// cleared and refilled so that it mirrors the reply.
			if (body.type == 1) {
				friendlist = Game.role.tjFriends;
			}
			friendlist.Clear ();
			friendlist.AddRange (body.friends);
			UIFriend friendui = GameObject.Find ("MainScene").GetComponentInChildren<UIFriend> ();
			friendui.updateOnlineFriendList (body.type,body.friends);
		}
	}

	static void ReveMiniMsg(game.GMsg.CMsg msg) {
		game.GFriend.Msg_20_18_ body = ProtoBuf.Serializer.deserialize<game.GFriend.Msg_20_18_> (msg.msgbody);
		MiniMsgObj.addMsg (body.type, body.name, body.text);
	}

	static void ReveFamilyChatMsg(game.GMsg.CMsg msg) {
		game.GFriend.Msg_20_16_ body = ProtoBuf.Serializer.deserialize<game.GFriend.Msg_20_16_> (msg.msgbody);
		// For a family member, the message is copied field by field into a family chat packet and
		// passed through addFamilyChatObj, as if it came from the family group.
		if (Game.role.roleObj.familyId != 0) {//家族聊天,,,,
			game.GFamily.Msg_30_7_ pack = new game.GFamily.Msg_30_7_();
			game.GFamily.MFamilyChatObj chat = new game.GFamily.MFamilyChatObj ();
			chat.uid = body.msg.uid;
			chat.name = body.msg.name;
			chat.tell = body.msg.tell;
			chat.hbuid = body.msg.hbuid;
			chat.time = body.msg.time;
			pack.chat = chat;
			addFamilyChatObj (pack);
		}
		Game.role.familyLiaoList.Add (body.msg);
		//太多了....
		if (Game.role.familyLiaoList.Count > 50) {
			Game.role.familyLiaoList.RemoveRange (0, 6);
		}
		GameObject familyworldchatObj = GameObject.Find ("UIWorldChat");
		// With the world chat window open, the message is either added through addFamilyMessage
		// when obj_pannel3 is active, or the unseen count and its badge grow; the method then
		// returns.
		if (familyworldchatObj != null) {
			UIWorldChat uiworldchat = familyworldchatObj.GetComponent<UIWorldChat> ();
			if (uiworldchat.obj_pannel3.activeSelf) {
				uiworldchat.addFamilyMessage (body.msg, Game.role.familyLiaoList.Count + 1, false);
			} else {
				Game.role.familyChatNoSeeNum++;
				uiworldchat.setFamilyTisNum ();
			}
			return;
		}
		// When there is no window, the count grows here only when no family object is loaded.
		if (Game.role.family == null) {
			Game.role.familyChatNoSeeNum++;
		}
	}

	static void ReveChouDan(game.GMsg.CMsg msg){
		game.GFriend.Msg_20_2_ body = ProtoBuf.Serializer.deserialize<game.GFriend.Msg_20_2_> (msg.msgbody);
		Game.role.roleObj.chouNum = body.num;
		long uid = body.uid;
		// The count is stored in any scene; a rating from a player seated in the current room also
		// shows a tip built from that player's name.
		if (Application.loadedLevelName.Equals ("GameScene")) {
			Transform obj = GameObject.Find ("GameScene/Camera/UI").transform;
			UIRoom room = obj.GetComponent<UIRoom> ();
			PlayObj po = room.getPlayObjByUid (uid);
			if (po != null) {
				room.ZhanTips.SetActive (true);
				room.ZhanTips.GetComponent<GameZhanTips> ().addTips (po.getName () + " 评价您一枚臭蛋");
			}
		}
	}

	static void ReveDianZhan(game.GMsg.CMsg msg){
		game.GFriend.Msg_20_2_ body = ProtoBuf.Serializer.deserialize<game.GFriend.Msg_20_2_> (msg.msgbody);
		Game.role.roleObj.zhanNum = body.num;
		long uid = body.uid;
		if (Application.loadedLevelName.Equals ("GameScene")) {
			Transform obj = GameObject.Find ("GameScene/Camera/UI").transform;
			UIRoom room = obj.GetComponent<UIRoom> ();
			PlayObj po = room.getPlayObjByUid (uid);
			if (po != null) {
				room.ZhanTips.SetActive (true);
				room.ZhanTips.GetComponent<GameZhanTips> ().addTips (po.getName () + " 评价您一个赞");
			}
		}
	}

	static void ReveChatData(game.GMsg.CMsg msg)
	{
		game.GFriend.Msg_20_8_ body = ProtoBuf.Serializer.deserialize<game.GFriend.Msg_20_8_> (msg.msgbody);
		// The reply replaces chatData, then private messages buffered by ReveChat while chatData
		// was null are appended and the buffer is dropped.
		Game.role.chatData = body;
		if (Game.role.tmpMsgList != null) {
			Game.role.chatData.chats.AddRange (Game.role.tmpMsgList);
			Game.role.tmpMsgList = null;
		}
		// Opens the private view with the uid and name saved on UISiLiao.
		UIWorldChat.ShowSiLiao (UISiLiao.saveuid, UISiLiao.savename);
	}

	static void ReveSeeOther(game.GMsg.CMsg msg){
		game.GFriend.Msg_20_1_ body = ProtoBuf.Serializer.deserialize<game.GFriend.Msg_20_1_> (msg.msgbody);
		if (body.role != null) {
			UISeeOther.doSeeOther (body.role);
		}
	}
		
	static void ReveDelFriend(game.GMsg.CMsg msg){
		game.GFriend.Msg_20_5_ body = ProtoBuf.Serializer.deserialize<game.GFriend.Msg_20_5_> (msg.msgbody);
		if (Game.role.friends != null) {
			// Only the first friend with the uid is removed; the break keeps the foreach from
			// continuing over the modified list.
			foreach (game.MFriendObj friend in Game.role.friends) {
				if (friend.uid == body.uid) {
					Game.role.friends.Remove (friend);
					if (Application.loadedLevelName.Equals ("MainScene")) {
						UIFriend friendui = GameObject.Find ("MainScene").GetComponentInChildren<UIFriend> ();
						friendui.updateShowFriendList ();
					}
					break;
				}
			}
		}
	}
		
	static void ReveAddFriend(game.GMsg.CMsg msg){
		game.GFriend.Msg_20_4_ body = ProtoBuf.Serializer.deserialize<game.GFriend.Msg_20_4_> (msg.msgbody);
		if (Game.role.friends == null) {
			Game.role.friends = new List<game.MFriendObj> ();
		}
		if (body.role != null) {
			// A friend already present by uid is ignored, so repeated adds do not create
			// duplicates.
			foreach (game.MFriendObj friend in Game.role.friends) {
				if (friend.uid == body.role.uid) {
					return;
				}
			}
			Game.role.friends.Add (body.role);
			if (Application.loadedLevelName.Equals ("MainScene")) {
				UIFriend friendui = GameObject.Find ("MainScene").GetComponentInChildren<UIFriend> ();
				friendui.updateShowFriendList ();
			}
		}
	}

	static void ReveChat(game.GMsg.CMsg msg){
		game.GFriend.Msg_20_7_ body = ProtoBuf.Serializer.deserialize<game.GFriend.Msg_20_7_> (msg.msgbody);
		// Type 100 messages go to worldLiaoList and return early; all other types take the private
		// path below.
		if (body.type == 100) {
			Game.role.worldLiaoList.Add (body);
			// Above 95 entries the oldest six are dropped, so 96 entries become 90.
			if (Game.role.worldLiaoList.Count > 95) {
				Game.role.worldLiaoList.RemoveRange (0, 6);
			}
			GameObject worldchatObj = GameObject.Find ("UIWorldChat");
			if (worldchatObj != null) {
				UIWorldChat uiworldchat = worldchatObj.GetComponent<UIWorldChat> ();
				if (uiworldchat.obj_pannel1.activeSelf) {
					uiworldchat.addAllMessage (body, Game.role.worldLiaoList.Count + 1, false);
				} else if (uiworldchat.obj_pannel2.activeSelf) {
					// In pannel2, only qualifying messages (uid above 1000000, text not ending in
					// 】) are shown. Their index is the number of qualifying entries in the
					// history, this one included, plus one. Other messages only raise
					// labaNoSeeNum.
					if (body.uid > 1000000L && !body.tell.EndsWith ("】")) {
						int labacount = 0;
						for (int i = 0; i < Game.role.worldLiaoList.Count; i++) {
							game.GFriend.Msg_20_7_ tmpbody = Game.role.worldLiaoList [i];
							if (tmpbody.uid > 1000000L && !tmpbody.tell.EndsWith ("】")) {
								labacount++;
							}
						}
						uiworldchat.addLabaMessage (body, labacount + 1, false);
					} else {
						Game.role.labaNoSeeNum++;
						uiworldchat.setAllTisNum ();
					}
				} else {
					Game.role.labaNoSeeNum++;
					uiworldchat.setAllTisNum ();
				}
				
			} else {
				// Without a window, the unseen count grows only once the history holds more than
				// one entry, so the first message in an empty history is not counted.
				if (Game.role.worldLiaoList.Count > 1) {
					Game.role.labaNoSeeNum++;
				}
				setMiniMsgObj (body, "喇叭");
			}
			// In MainScene the low chat strip always receives the message, whichever path was
			// taken above.
			if (Application.loadedLevelName.Equals ("MainScene")) {
				LowWorldChat lowChat = GameObject.Find ("MainScene").GetComponentInChildren<LowWorldChat> ();
				lowChat.updateMsg (body);
			}
			return;
		}
		// Private messages go into chatData when it exists (capped by dropping six once past 50);
		// otherwise they go into tmpMsgList until ReveChatData arrives.
		if (Game.role.chatData != null) {
			Game.role.chatData.chats.Add (body);
			if (Game.role.chatData.chats.Count > 50) {
				Game.role.chatData.chats.RemoveRange (0, 6);
			}
		} else {
			if (Game.role.tmpMsgList == null) {
				Game.role.tmpMsgList = new List<game.GFriend.Msg_20_7_> ();
			}
			Game.role.tmpMsgList.Add (body);
		}
		GameObject worldchatObj2 = GameObject.Find ("UIWorldChat");
		if (worldchatObj2 != null) {
			UIWorldChat uiworldchat = worldchatObj2.GetComponent<UIWorldChat> ();
			// An open pannel4 displays the message; any other window state counts it as unseen and
			// updates the badge.
			if (uiworldchat.obj_pannel4.activeSelf) {
				uiworldchat.addSiLiaoMessage (body);
			} else {
				Game.role.siLiaoNoSeeNum++;
				uiworldchat.setSiLiaoTisNum ();
			}
			return;
		}
		// With no window, the message is counted and echoed to the mini bar under the type label.
		Game.role.siLiaoNoSeeNum++;
		setMiniMsgObj (body, "私聊");
	}

	/// <summary>
	/// Applies the same filter and tags as setFamilyMiniMsgObj, but for Msg_20_7_ bodies and with
	/// the caller's label.
	/// </summary>
	private static void setMiniMsgObj(game.GFriend.Msg_20_7_ body, string type) {
		if (body.uid > 1000000L && !body.tell.EndsWith ("】")) {
			string text = body.tell;
			if (body.hbuid > 0L) {
				text = "[E0CA41][红包][-]" + text;
			} else if (text.StartsWith ("/")) {
				text = "[表情]" + text.Replace ("/", "");
			}
			MiniMsgObj.addMsg (type, body.name, text);
		}
	}
}
