/*
 * Connects the socket to the handlers: sendMsg wraps a body in a CMsg envelope, and Update takes
 * one queued message per frame into doMsg. doMsg shows any tip text, stops the loading entry keyed
 * by evt, then picks a group handler by evt / 100.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class HandleMessage:MonoBehaviour {

	/**
	 * 发送消息包体啊包体啊
	 * */
	public static void sendMsg(Game game, int event1, int event2, ProtoBuf.IExtensible body) {
		game.GMsg.CMsg msg = new game.GMsg.CMsg ();
		// Example: group 60, sub-event 8 gives evt 6008; doMsg gets 60 and 8 back with / 100 and %
		// 100.
		msg.evt = event1 * 100 + event2;
		Debug.Log ("send " + event1 + "_" + event2);
		if (body == null) {
			game.socket.Send (msg);
			return;
		}
		msg.msgbody = ProtoBuf.Serializer.serialize<ProtoBuf.IExtensible> (body);
		game.socket.Send (msg);
	}

	public void doMsg(game.GMsg.CMsg msg) {
		int event1 = msg.evt / 100;
		Debug.Log ("reve evt1:" + event1 + ",evt2:" + (msg.evt % 100));
		if (!string.IsNullOrEmpty (msg.tis)) {
			// A nonzero ttype goes to UIAlert; otherwise a group 60 tip in GameScene goes to the
			// room, and any other tip goes to DontDestroy.
			if (msg.ttype != 0) {
				UIAlert.showTips (msg.tis);
			} else if (Application.loadedLevelName.Equals ("GameScene") && event1 == 60) {
				GameObject gameObj = GameObject.Find ("GameScene/Camera/UI");
				UIRoom uiroom = gameObj.GetComponent<UIRoom> ();
				uiroom.setTips (msg.tis);
            } else
            {
                DontDestroy.ShowTips(msg.tis);
            }
		}
		LoadingManager.StopLoadingByKey (msg.evt);
		// A message without a body still shows its tip and stops loading, but reaches no handler.
		if (msg.msgbody == null) {
			return;
		}
		switch (event1) {
		case 10:
			LoginHandler (msg);
			break;
		case 11:
			BagHandler (msg);
			break;
		case 20:
			FriendHandler (msg);
			break;
		case 30:
			FamilyHandler (msg);
			break;
		case 50:
			RoomHandler (msg);
			break;
		case 60:
			GameHandler (msg);
			break;
		case 80:
			ActivityHandler(msg);
			break;
		}
	}

	public void Update() {
		if (listMsg.Count > 0) {
			lock (this) {
				game.GMsg.CMsg msg = listMsg [0];
				listMsg.Remove (msg);
				doMsg (msg);
			}
		}
	}
}
