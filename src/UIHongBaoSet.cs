/*
 * Collects a red envelope's amount, share count and short message, checks them, and sends them
 * through the chat channel chosen by type. ShowHongBaoSet reuses or loads the UIHongBaoSet object
 * and calls init, which stores type and the private chat target and refills the inputs from the
 * last values sent. ClickOnOK packs amount and count into one int and passes it to sendMsg. It
 * then saves the values in the static fields and closes the panel.
 */
using System;
using UnityEngine;

public class UIHongBaoSet : MonoBehaviour{
	public UIInput vInput;
	public UIInput nInput;
	public UIInput tInput;
	int type = 0;
	long curSiLiaoUid =0;

	/// <summary>
	/// Static so the last accepted amount and count outlive the destroyed panel; zero means there
	/// is nothing to refill.
	/// </summary>
	static int hongBaoGold = 0;
	static int hongBaoNum = 0;

	void init(int type,long curSiLiaoUid){
		this.type = type;
		this.curSiLiaoUid = curSiLiaoUid;
		if (UIHongBaoSet.hongBaoGold != 0) {
			vInput.value = UIHongBaoSet.hongBaoGold+"";
		}
		if (UIHongBaoSet.hongBaoNum != 0) {
			nInput.value = UIHongBaoSet.hongBaoNum+"";
		}
	}

	public void ClickOnOK(){
		int gold = 0;
		int num = 0;
		if(!string.IsNullOrEmpty(vInput.value)){
			try{
				if(vInput.value.Length <= 0){
					DontDestroy.ShowTips("金额请您输入大于0的数字");
					return;
				}
				gold = int.Parse(vInput.value);
				if(gold <=0){
					DontDestroy.ShowTips("金额请您输入大于0的数字");
					return;
				}
				// Keeps gold*100 + num within int: at this limit gold*100 is at most int.MaxValue
				// - 99, and num is at most 99.
				if(gold > (int.MaxValue - 99) / 100){
					DontDestroy.ShowTips("金额太大！");
					return;
				}
			}catch(Exception){
				DontDestroy.ShowTips("金额请您输入大于0的数字");
				return;
			}
		}else{
			DontDestroy.ShowTips("金额请您输入大于0的数字");
			return;
		}
		
		if(!string.IsNullOrEmpty(nInput.value)){
			try{
				if(nInput.value.Length <= 0){
					DontDestroy.ShowTips("红包个数请您输入大于0的数字");
					return;
				}
				num = int.Parse(nInput.value);
				if(num <=0){
					DontDestroy.ShowTips("红包个数请您输入大于0的数字");
					return;
				}
				if(num > 99){
					DontDestroy.ShowTips("红包个数最多99个");
					return;
				}
			}catch(Exception){
				DontDestroy.ShowTips("红包个数请您输入大于0的数字");
				return;
			}
		}else{
			DontDestroy.ShowTips("红包个数请您输入大于0的数字");
			return;
		}
		if(tInput.value.Length > 15){
			DontDestroy.ShowTips("赠言字数太长！");
			return;
		}

		// Amount and count share one int as amount*100 + count, e.g. 50 coins into 8 shares gives
		// 5008; the checks above keep the count under 100 and the amount within int.
		int value = gold*100 + num;
		sendMsg(value,tInput.value);
		UIHongBaoSet.hongBaoGold = gold;
		UIHongBaoSet.hongBaoNum = num;
		ClickOnClose();
	}

	void sendMsg(int value,string message){
		// Type 5 also sends the uid list held in UIGameChat.hbUids.
		if(type == 1){		//私聊
			HandleMessage.SendChat(DontDestroy.game,curSiLiaoUid,message,value);
		}else if(type == 2){	//世界
			HandleMessage.SendChat(DontDestroy.game,0,message,value);
		}else if (type == 4) {		//区域
			HandleMessage.SendFamilyChat(DontDestroy.game,message,value);
		}else if(type == 5){		//游戏中的红包
			HandleMessage.SendGameHongBao(DontDestroy.game,message,value,UIGameChat.hbUids);
		}
	}

	public static void ShowHongBaoSet(int type,long curSiLiaoUid){
		GameObject go = GameObject.Find ("UIHongBaoSet");
		if (go == null) {
			go = (GameObject)GameObject.Instantiate (Resources.Load ("Prefabs/UIHongBaoSet"));
		}
		go.name = "UIHongBaoSet";
		go.GetComponent<UIHongBaoSet>().init(type,curSiLiaoUid);
		go.transform.localScale = new Vector3 (1, 1, 1);
		go.transform.localPosition = new Vector3 (0, 0, 0);
	}

	public void ClickOnClose(){
		Destroy(gameObject);
	}
}
