/*
 * An invite-friends panel for a UIMyRoom. init clears both columns and fills the left one with the
 * ordered friend list. Clicking a friend moves it between the left column and the chosen right
 * column by destroying its entry and making a new one. ClickOnYaoQing sends one invite for every
 * friend in the right column and closes the panel.
 */
using System.Collections.Generic;
using UnityEngine;
using game;

public class UIYaoQing : MonoBehaviour {
	public Transform tranLeft;
	public Transform tranRight;
	public GameObject FriendObjPrefab;

	private List<MFriendObj> friends;
	private UIMyRoom myRoom;

	// Use this for initialization
	void Start () {
	
	}
	
	public void init(UIMyRoom myRoom,List<MFriendObj> friends) {
		this.myRoom=myRoom;
		// Destroy takes effect at the end of the frame, so childCount and the indexes stay stable
		// while this loop runs.
		if(tranLeft.childCount>0) {
			for(int i=0;i<(tranLeft.childCount);i++) {
				Destroy(tranLeft.GetChild(i).gameObject);
			}
		}
		if(tranRight.childCount>0) {
			for(int i=0;i<(tranRight.childCount);i++) {
				Destroy(tranRight.GetChild(i).gameObject);
			}
		}

		friends=UIFriend.orderList(friends);
		if(friends!=null && friends.Count>0) {
			for(int i=0;i<friends.Count;i++) {
				GameObject go=Instantiate(FriendObjPrefab) as GameObject;
				go.transform.parent=tranLeft;
				go.transform.localScale=new Vector3(1,1,1);
				go.GetComponent<FriendObj>().init(friends[i],2);
			}
			tranLeft.transform.GetComponent<UIGrid>().repositionNow=true;
		}

		// The ordered list is kept for getFriendInUid, which returns null for a uid not in it.
		this.friends=friends;
	}

	private MFriendObj getFriendInUid(long uid) {
		foreach(MFriendObj obj in friends) {
			if(obj.uid==uid) {
				return obj;
			}
		}
		return null;
	}

	public void ClickOnFriend(long uid) {
		// The left column is searched first, then the right; a uid in neither changes nothing.
		for(int i=0;i<tranLeft.childCount;i++) {
			FriendObj obj=tranLeft.GetChild(i).GetComponent<FriendObj>();
			if(obj.uid==uid) {
				Destroy(obj.gameObject);
				GameObject go=Instantiate(FriendObjPrefab) as GameObject;
				go.transform.parent=tranRight;
				go.transform.localScale=new Vector3(1,1,1);
				go.GetComponent<FriendObj>().init(getFriendInUid(uid),2);
				tranLeft.GetComponent<UIGrid>().repositionNow=true;
				tranRight.GetComponent<UIGrid>().repositionNow=true;
				return;
			}
		}
		for(int i=0;i<tranRight.childCount;i++) {
			FriendObj obj=tranRight.GetChild(i).GetComponent<FriendObj>();
			if(obj.uid==uid) {
				Destroy(obj.gameObject);
				GameObject go=Instantiate(FriendObjPrefab) as GameObject;
				go.transform.parent=tranLeft;
				go.transform.localScale=new Vector3(1,1,1);
				go.GetComponent<FriendObj>().init(getFriendInUid(uid),2);
				tranLeft.GetComponent<UIGrid>().repositionNow=true;
				tranRight.GetComponent<UIGrid>().repositionNow=true;
				return;
			}
		}
	}

	public void ClickOnClose() {
		gameObject.SetActive(false);
	}

	public void ClickOnYaoQing() {
		if(tranRight.childCount<=0) {
			DontDestroy.ShowTips("您没有选择在线好友(点击左边在线好友名字选择)");
			return;
		}

		// A visible p2 marks a two-player room, so inviting is refused once it already holds 2
		// uids.
		if(myRoom.p2.activeSelf) {
			if(myRoom.room.getAllUids().Count==2) {
				DontDestroy.ShowTips("您当前是2P房间，只允许最多两位玩家，如果您要邀请更多玩家请将房间切换到4P模式再邀请！");
				return;
			}
		}

		// Names are joined with "、", e.g. two friends A and B give the sender's name plus
		// "向A、B发出邀请！".
		string title=Game.role.roleObj.name+"向";
		List<long> uids=new List<long>();
		for(int i=0;i<tranRight.childCount;i++) {
			FriendObj obj=tranRight.GetChild(i).GetComponent<FriendObj>();
			uids.Add(obj.uid);
			if(i!=0) {
				title+="、";
			}
			title+=obj.lab_name.text;
		}
		title+="发出邀请！";

		int logicId=0;
		// logicId is that of the logic server whose url matches the room socket's host, or 0 if
		// none matches.
		for(int i=0;i<Game.role.logics.Count;i++) {
			if(UIRoom.game.socket.host==Game.role.logics[i].url) {
				logicId=Game.role.logics[i].logicId;
				break;
			}
		}
		HandleMessage.SendYaoQing(DontDestroy.game,logicId,uids);
		// The room tip is sent only when other players are already in the room.
		if(myRoom.room.getAllUids().Count>1) {
			HandleMessage.SendRoomTips(UIRoom.game,title);
		}
		gameObject.SetActive(false);
	}
}
