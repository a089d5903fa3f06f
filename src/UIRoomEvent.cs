/*
 * Handles the card room's button presses and per-frame input, mostly by passing them to the UIRoom
 * in room or to HandleMessage with UIRoom.game as the connection. Update keeps the unread horn
 * badge in step with Game.role.labaNoSeeNum. It also lets a right click play the selected cards on
 * the Windows editor and player and the OSX player, and maps Escape to quit when Game.plamId is
 * 32. The hint handler first sends the selection at once when it already fits what must be played;
 * otherwise it asks UIGameAI for a suggestion and flips room.bChuPaiTiShi, so repeated presses
 * alternate between selecting the hint and clearing it. What quitting does depends on the queue
 * panel and on room.room.state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using game;

public class UIRoomEvent : MonoBehaviour {
	public UIRoom room;
	public GameObject noSee;
	public GameObject obj_quitTips;
	public UILabel lab_num;

	public Transform tran_butList;

	void Awake() {
		setMenuButs();
	}

	//设置菜单按钮
	public void setMenuButs() {
		// Only activity icons with showtype 3 get a button, cloned beside the child named "but_"
		// plus the icon's parent value; icons with no such child are skipped.
		foreach(game.GActivity.MMainIconObj obj in SysData.actSysData.icons) {
			if(obj.showtype==3) {
				Transform trans=tran_butList.Find("but_"+obj.parent);
				if(trans!=null) {
					GameObject gameobj=CommonUtils.copyPrefabObj(trans,"MainIconServerBut",true,1.0f);
					gameobj.GetComponent<MainIconServerBut>().init(obj.id);
				}
			}
		}
	}


	//Update is called once per frame
	void Update() {
		// The badge hides once the count drops to 0 and otherwise shows the count capped at 99, so
		// 150 unread shows "99".
		if(Game.role.labaNoSeeNum==0 && noSee.activeSelf) {
			noSee.SetActive(false);
		}
		else if(Game.role.labaNoSeeNum>0) {
			noSee.SetActive(true);
			int noSeeNum=Game.role.labaNoSeeNum;
			if(noSeeNum>99) {
				noSeeNum=99;
			}
			lab_num.text=noSeeNum.ToString();
		}

		if(Input.GetMouseButtonDown(1)) {
			if(Application.platform==RuntimePlatform.WindowsEditor || Application.platform==RuntimePlatform.WindowsPlayer
					 || Application.platform==RuntimePlatform.OSXPlayer) {
				// A right click plays only while the play button is visible and its collider is
				// enabled, so it cannot play when the button itself could not be clicked.
				if(room.but_chupai.activeSelf && room.but_chupai.GetComponent<BoxCollider>().enabled) {
					ClickOnChuPai();
				}
			}
		}

		if(Game.plamId==32) {
			if(Input.GetKeyDown(KeyCode.Escape)) {
				ClickOnQuit();
			}
		}
	}

	public void ClickOnQiYueGold() {
		HandleMessage.SendGetRoomTell(UIRoom.game,2);
	}

	public void ClickOnYinCangMenu() {
		if(room.menuList.activeSelf) {
			room.setMenuList(false);
		}
		else {
			room.setMenuList(true);
		}
	}

	public void ClickOnSeeQuTell() {
		HandleMessage.SendSeeQuTell(room.room.gameType);
	}

	//游戏记录
	public void ClickOnJiLu() {
		UIRoleJiLu.ShowRoleJiLu();
	}

	//帮助
	public void ClickOnHelp() {
		MainHelp.ShowHelp();
	}

	//家族战
	public void ClickOnFamilyZhan() {
		UIFamilyZhan.ShowFamilyZhan();
	}

	//开始游戏
	public void ClickOnReady() {
		HandleMessage.sendMsg(UIRoom.game,50,5,null);
	}

	//不叫地主
	public void ClickOnBuChaoDi() {
		HandleMessage.sendMsg(UIRoom.game,60,5,null);
		room.but_ready.SetActive(false);
		room.xianMenu.SetActive(false);
	}

	//卖底牌
	public void ClickOnMaiDi() {
		// The hand selection comes first, then the selected bottom cards; the same list goes to
		// the seeDiObj panel so it can be reviewed by holding it.
		List<int> list=room.getSelectCards();
		list.AddRange(room.getDiSelectCards());
		HandleMessage.SendMaiDi(UIRoom.game,list);
		room.seeDiObj.SetActive(true);
		room.seeDiObj.GetComponent<UISeeDiList>().init(room,list);
	}

	//出牌
	public void ClickOnChuPai() {
		List<int> list=room.getSelectCards();
		HandleMessage.SendChuPai(UIRoom.game,list);
	}

	//手起
	public void ClickOnShouQi() {
		room.setAllSelectFalse();
		room.setAllDiSelectFalse();
		room.setMaiSelectNumState(0);
		room.but_shouqi.GetComponent<UIButton>().isEnabled=false;
	}
		
	public void PressOnBefor() {
		// Seats 0 to 3: pressing shows each seat's previous play from beforChuMap where that uid
		// has an entry, and ReleaseOnBefor clears all four seats.
		for(int i=0;i<4;i++) {
			PlayObj playObj=room.getRoleTransfromBySite(i).GetComponent<PlayObj>();
			if(room.beforChuMap.ContainsKey(playObj.getUid())) {
				List<int> cards=room.beforChuMap[playObj.getUid()];
				playObj.setChuBeforCards(cards);
			}
		}
	}
	
	public void ReleaseOnBefor() {
		for(int i=0;i<4;i++) {
			PlayObj playObj=room.getRoleTransfromBySite(i).GetComponent<PlayObj>();
			playObj.setDelBeforCards();
		}
	}
	
	//提示
	public void ClickOnTiShi() {
		if(room.list.Count==0) {
			return;
		}
		List<int> firstList=room.getFirstChuList();
		// Once four plays are on the table the round is complete, so the hint treats this turn as
		// a free lead.
		if(room.getChuMap().Count>=4) {
			firstList=null;
		}
		List<int> selectList=room.getSelectCards();
		// When the whole hand is selected and it is one card or two equal cards, it is sent at
		// once.
		if(selectList.Count==room.list.Count) {
			if(selectList.Count==1 || (selectList.Count==2 && selectList[1]==selectList[0])) {
				HandleMessage.SendChuPai(UIRoom.game,selectList);
				return;
			}
		}

		if(room.but_chupai.activeSelf && selectList.Count>0) {
			if(firstList!=null) {
				// Following a lead with the same count: if every still-enabled card is selected,
				// or one card is chosen while the only two enabled cards are equal, the selection
				// is the only legal play and is sent.
				if(selectList.Count==firstList.Count) {
					List<int> enableList=room.getUnDisableCards();
					if(enableList.Count==selectList.Count ||
				    	(selectList.Count==1 && enableList.Count==2 && enableList[0]==enableList[1])) {
						HandleMessage.SendChuPai(UIRoom.game,selectList);
						return;
					}
					else {
						if(enableList.Count<room.list.Count) {
							int firstDuiNum=GameUtils.getDuiNumByList(firstList);
							int selectDuiNum=GameUtils.getDuiNumByList(selectList);
							int enableDuiNum=GameUtils.getDuiNumByList(enableList);
							// A lead made only of pairs, e.g. 4 cards holding 2 pairs, also sends
							// the selection when the selection and the enabled cards hold the same
							// number of pairs.
							if(firstDuiNum>0 && firstDuiNum==selectDuiNum && selectDuiNum==enableDuiNum && firstDuiNum*2==firstList.Count) {
								HandleMessage.SendChuPai(UIRoom.game,selectList);//选对子匹配上
								return;
							}
						}
					}
				}
			}
		}

		List<int> doulist = UIGameAI.ChoiseDoubleAi(room, firstList, selectList);
		// The hint runs on a first press, with nothing selected, when the lead is a single card or
		// its count differs from the selection, or when ChoiseDoubleAi gave a pair-based pick;
		// otherwise this press clears the selection and resets the flag.
		if(!room.bChuPaiTiShi || selectList.Count == 0 || (firstList != null && (firstList.Count == 1 || firstList.Count != selectList.Count)) || doulist != null) {
			List<int> tishi=doulist;
			if(doulist==null) {
				tishi=UIGameAI.getTiShi(room,firstList);
			}
			room.bChuPaiTiShi=true;
			if(tishi!=null && tishi.Count>0) {
				int selectNum=0;
				// The hand is walked in order and each hinted card's sprite is found as "poker"
				// plus its index; when following, it stops after firstList.Count matches so no
				// more cards are picked than needed.
				for(int i=0;i<room.list.Count;i++) {
					int card=room.list[i];
					if(tishi.Contains(card)) {
						Transform trans=room.pokerList.transform.Find("poker"+i);
						if(trans!=null) {
							trans.GetComponent<Poker>().setSelect(true);
						}
						selectNum++;
						if(firstList!=null && selectNum==firstList.Count) {
							break;
						}
					}
				}
			}
			else {
				if(selectList.Count>0) {
					room.setAllSelectFalse();
					room.bChuPaiTiShi=false;
				}
			}
		}
		else {
			room.setAllSelectFalse();
			room.bChuPaiTiShi=false;
		}
		// Every path that gets this far refreshes the play button state; the early sends above
		// skip it.
		room.setChuPaiButtonStateAI();
	}

	public void ClickOnCancelAuto() {
		HandleMessage.sendMsg(UIRoom.game,60,10,null);
	}

	//设置
	public void ClickOnSet() {
		// With no address on the role, the server is asked first (50/22) instead of opening the
		// settings panel.
		if(Game.role.address==null) {
			HandleMessage.sendMsg(UIRoom.game,50,22,null);
		}
		else {
			MainSet.ShowMainSet();
		}
	}

	public void ClickOnStore() {
		MainStore.ShowStore(3);
	}
	
	public void ClickOnChange() {
		// The loading screen is shown unless roomBAutoFind is 1, and the player's own clock is
		// hidden before the change-room request.
		if(Game.role.roomBAutoFind!=1) {
			LoadingManager.ShowLoading(5002,"正在为您寻找房间..",12);
		}
		room.myRole.GetComponent<PlayObj>().clock.SetActive(false);
		HandleMessage.sendMsg(UIRoom.game,50,6,null);
	}
	
	public static void quitGameScene() {
		// The main scene is loaded with enterMainSceneType 2 and then the leave message 50/7 is
		// sent.
		MainScene.enterMainSceneType=2;
		Application.LoadLevel("MainScene");
		HandleMessage.sendMsg(UIRoom.game,50,7,null);
	}

	//退出房间
	public void ClickOnQuit() {
		// A shown queue panel is cancelled first; state 1 asks for confirmation, state -1 leaves
		// at once, and any other state sends 50/2.
		if(room.obj_paiDui.activeSelf) {
			HandleMessage.SendCancelPaiDui(UIRoom.game,1);
		}
		else {
			if(room.room.state==1) {
				obj_quitTips.SetActive(true);
			}
			else if(room.room.state==-1) {
				quitGameScene();
			}
			else {
				HandleMessage.sendMsg(UIRoom.game,50,2,null);
			}
		}
	}

	//点击自己名字
	public void ClickOnMyName() {
		UISeeOther.SeeOther(DontDestroy.game,Game.role.roleObj.uid,InfoButObj.EnumInfo.Type_Rank);
	}

	//任务
	public void ClickOnTask() {
		// A null task list sends 10/31, and a loaded one sends 10/32.
		if(Game.role.taskList==null) {
			HandleMessage.sendMsg(DontDestroy.game,10,31,null);
		}
		else {
			HandleMessage.sendMsg(DontDestroy.game,10,32,null);
		}
	}

	//聊天室
	public void ClickOnChat() {
		room.chat.SetActive(true);
		if(UIRoom.bSendBiaoQingMsg) {
			room.chat.GetComponent<UIGameChat>().ClickOnPage2();
		}
		else {
			room.chat.GetComponent<UIGameChat>().ClickOnPage1();
		}
	}

	//表情
	public void ClickOnBiaoQing() {
		UIBiaoQing.ShowBiaoQing(5,0);
	}

	//排行榜
	public void ClickOnTop() {
		HandleMessage.SendSeeTop(DontDestroy.game);
	}

	//获取更多欢乐豆
	public void ClickOnAddDou() {
		MainStore.ShowAddDou();
	}

	//充值
	public void ClickOnAddGold() {
		MainStore.ShowChongZhi();
	}

	//查看喇叭
	public void ClickOnLaba() {
		UIWorldChat.ShowWorldChat(1);
	}

	//确定退出
	public void ClickOnQuitOK() {
		// Confirming closes the room socket directly instead of sending a leave message, then
		// returns to the main scene.
		UIRoom.game.socket.close();
		MainScene.enterMainSceneType=2;
		Application.LoadLevel("MainScene");
	}

	//取消退出
	public void ClickOnQuitCancel() {
		obj_quitTips.SetActive(false);
	}
}
