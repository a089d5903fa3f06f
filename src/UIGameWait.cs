/*
 * Shows the matchmaking wait panel with a seconds counter and the number of matched players.
 * ShowGameWait reuses the scene object named UIGameWait when one exists, otherwise it instantiates
 * the prefab; either way, init resets the counter. Update adds one second once 10,000,000 ticks
 * (one second) have passed since the last step, then drops the remainder, so a 1.6 s frame gap
 * counts once. Reaching maxWaitTime sends the cancel message, destroys the panel and shows a
 * timeout tip.
 */
using UnityEngine;
using System;

public class UIGameWait : MonoBehaviour {
		
		public UILabel lab_tips;
		public UILabel lab_wait;
		public UILabel lab_time;

		private int waitSecond;
		private long beforTime;
		private int maxWaitTime;

		public void init(string tips,int waitNum,int maxWaitTime){
				this.maxWaitTime = maxWaitTime;
				waitSecond = 0;
				beforTime = System.DateTime.Now.Ticks;

				if(String.IsNullOrEmpty(tips)){
						lab_tips.gameObject.SetActive(false);
				}else{
						lab_tips.gameObject.SetActive(true);
						lab_tips.text = tips;
				}
				setWaitNum(waitNum);
		}


		private void setWaitNum(int num){
				lab_wait.text = "已匹配到"+num+"人";
		}

		void Update ()
		{
				long nowTime = System.DateTime.Now.Ticks;
				long second = (nowTime-beforTime)/10000000;
				if((int)second < 1){
						return;
				}
				beforTime = nowTime;
				setTimeText(nowTime);
		}

		/// <summary>
		/// Type 1 updates the tip text, type 2 the player count, and type 3 both; any other value
		/// changes nothing.
		/// </summary>
		public void setUpdate(int type,string tips,int num){
				if(type == 1){
						lab_tips.text = tips;
				}else if(type == 2){
						setWaitNum(num);
				}else if(type == 3){
						lab_tips.text = tips;
						setWaitNum(num);
				}
		}

		private void setTimeText(long curTime){
				waitSecond++;
				lab_time.text = waitSecond+"";

				if(waitSecond >= maxWaitTime){
						ClickOnCancel();
						Destroy(gameObject);
						DontDestroy.ShowTips("匹配已超时，请您重新匹配！");
				}
		}
		public void ClickOnCancel(){
				HandleMessage.sendMsg(UIRoom.game,50,19,null);
		}


		public static void ShowGameWait(string tips,int waitNum,int maxWaitTime){
				LoadingManager.StopLoading();

				GameObject o=GameObject.Find("UIGameWait");
				if(o!=null){
						o.GetComponent<UIGameWait>().init(tips,waitNum,maxWaitTime);
						return;
				}

				o=GameObject.Instantiate(Resources.Load("Prefabs/UIGameWait")) as GameObject;
				o.GetComponent<UIGameWait>().init(tips,waitNum,maxWaitTime);
				o.transform.localScale=new Vector3(1,1,1);
				o.transform.localPosition=new Vector3(0,0,0);
				o.name="UIGameWait";
		}
}
