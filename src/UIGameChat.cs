/*
 * Runs the in-game chat panel with three pages that share one set of toggles: preset phrases,
 * emoji, and the room's chat history in room.chatJiLuList. Pages 1 and 2 build their children only
 * on first open. Page 3 is refreshed on every setJiLuText call by reusing children named by index.
 * Typed or preset text goes through SendTell, which shows the message locally when the room lists
 * at most one uid and otherwise sends it with HandleMessage.SendRoomChat.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIGameChat : MonoBehaviour {

		public UIRoom room;
		public GameObject GameChatObjPrefab;
		public GameObject GameChatJiLuObjPrefab;
		public Transform listTran;
		public Transform listJiLuTran;
		public UILabel lab_tell;
		public UIInput input;

		public GameObject obj_page1;
		public GameObject obj_page2;
		public GameObject obj_page3;

		public GameObject biaoQingPrefab;
		public Transform biaoqingListTran;

		public static string[] tells = new string[]{"1.快点吧，我等到花儿都谢了","2.大家好,很高兴认识大家",
			"3.你的牌打的也太好啦！","4.不要走,决战到天亮","5.跟你合作真是太棒了","6.有点急事,下次再战,拜拜！","7.青山不改，绿水长流，咱们明日再战！",
			"8.不好意思，网络太差啦！","9.谢谢亲，么么哒！","10.道友，加个好友呗！"};

		public void ClickOnPage1(){
				if(obj_page1.activeSelf){
						return;
				}
				obj_page1.SetActive(true);
				obj_page2.SetActive(false);
				obj_page3.SetActive(false);
				input.gameObject.SetActive(true);
				// The phrase list is built only once; later visits keep the existing children.
				if(listTran.childCount <= 0){
						for(int i=tells.Length-1;i>=0;i--){
								string tell = tells[i];
								GameObject gameChatObj = (GameObject)GameObject.Instantiate(GameChatObjPrefab);
								gameChatObj.transform.parent = listTran;
								gameChatObj.transform.localScale = new Vector3(1, 1, 1);
								gameChatObj.GetComponent<GameChatObj>().init(this, tell);
						}
						listTran.GetComponent<UIGrid>().repositionNow = true;
				}
		}

		public void setJiLuText(){
				if(!obj_page3.activeSelf){
						obj_page1.SetActive(false);
						obj_page2.SetActive(false);
						obj_page3.SetActive(true);
						input.gameObject.SetActive(true);
				}
				// Children named GameChatJiLuObj0, GameChatJiLuObj1 and so on are found and
				// reused, and only missing ones are instantiated. A later call therefore adds only
				// rows for new entries, and the UIGrid then lays them out again.
				for(int i=0;i<room.chatJiLuList.Count;i++){
						string jiLuName = "GameChatJiLuObj"+i;
						GameObject jiLuGo = null;
						Transform jiLu_tran = listJiLuTran.Find(jiLuName);
						if(jiLu_tran == null){
								jiLuGo = (GameObject)GameObject.Instantiate(GameChatJiLuObjPrefab);
						}else{
								jiLuGo = jiLu_tran.gameObject;
						}
						jiLuGo.name = jiLuName;
						jiLuGo.transform.parent = listJiLuTran;
						jiLuGo.GetComponent<GameChatJiLuObj>().init(room.chatJiLuList[i]);
						jiLuGo.transform.localScale = new Vector3(1, 1, 1);
				}
				listJiLuTran.GetComponent<UIGrid>().repositionNow = true;
		}

		public static List<long> hbUids = null;
		public void initBiaoQing(){
				for(int i=0;i<=3;i++){
						GameObject biaoQingGo = (GameObject)GameObject.Instantiate(biaoQingPrefab);
						biaoQingGo.name = "biaoqing"+i;
						biaoQingGo.transform.parent = biaoqingListTran;
						biaoQingGo.GetComponent<UISprite>().depth = 41;
						// The top row holds ids 0, 1, 2 and 8 at x = -450, -300, -150 and 150.
						// Setting i to 8 also ends the loop, and that object keeps the name
						// biaoqing3 because it was named before the change.
						int xx =-450+i*150;
						if(i == 3){
								i= 8;
								xx = 150;
						}
						biaoQingGo.GetComponent<GameBiaoQingObj>().init(this, i);
						biaoQingGo.transform.localPosition= new Vector3(xx, 167, 0);
						biaoQingGo.transform.localScale = new Vector3(1, 1, 1);
						biaoQingGo.transform.localScale = new Vector3(1, 1, 1);
				}
				for(int i=10;i<58;i++){
						GameObject biaoQingGo = (GameObject)GameObject.Instantiate(biaoQingPrefab);
						biaoQingGo.name = "biaoqing"+i;
						biaoQingGo.transform.parent = biaoqingListTran;
                        biaoQingGo.GetComponent<GameBiaoQingObj>().init(this, i);
                        biaoQingGo.GetComponent<UISprite>().depth = 41;
                       
                        // Ids 10 to 57 fill a grid of seven columns, 150 apart, with each row 135
                        // lower; id 17 starts the second row at (-450, -105).
                        biaoQingGo.transform.localPosition = new Vector3(-450+(i-10)%7*150, 30-(i-10)/7*135, 0);
						biaoQingGo.transform.localScale = new Vector3(1, 1, 1);
				}
		}
		public void ClickOnPage2(){
				if(obj_page2.activeSelf){
						return;
				}
				obj_page1.SetActive(false);
				obj_page2.SetActive(true);
				obj_page3.SetActive(false);
				input.gameObject.SetActive(false);
				// A first build adds 52 children, so this check keeps the build from running
				// again.
				if(biaoqingListTran.childCount < 10){
						initBiaoQing();
				}
		}
		public void ClickOnPage3(){
				if(obj_page3.activeSelf){
						return;
				}
				setJiLuText();
		}

		public void submit(){
				ClickOnSend();
		}

		public void ClickOnSend(){
				if(!string.IsNullOrEmpty(input.value)){
						SendTell(input.value);
						input.value = "";
						input.isSelected = false;
				}
		}
		public void SendTell(string tell){
				// In a room with at most one uid, a locally built message goes straight to
				// setPlayChat and no message is sent.
				if(room.getAllUids().Count <= 1){
						game.AlteRix.Msg_60_30_ gs = new game.AlteRix.Msg_60_30_();
						gs.tell = tell;
						gs.uid = Game.role.roleObj.uid;
						gs.name = Game.role.roleObj.name;
						room.setPlayChat(gs);
				}else{
						HandleMessage.SendRoomChat(UIRoom.game,tell);
				}
				UIRoom.bSendBiaoQingMsg = false;
		}

		public void ClickOnClose(){
				gameObject.SetActive(false);
		}
}
