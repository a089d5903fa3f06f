/*
 * Shows a monthly sign-in calendar from a server message and handles sign-in and make-up clicks.
 * init decodes the packed fields, lays out one cell per day, sets the reward checkmarks and picks
 * which button to show. doQianDao updates the local date string and signed total, then reruns
 * init. The click handlers also send the matching request code to the server, and Update refreshes
 * the make-up card count label every frame.
 */
using System;
using UnityEngine;

public class UIQianDao : IWindowHandler{

	public GameObject prefab_qiandao;
	public GameObject gou_1;
	public GameObject gou_2;
	public GameObject gou_3;
	public GameObject gou_4;
	public UILabel lab_jiang1;
	public UILabel lab_jiang2;
	public UILabel lab_jiang3;
	public UILabel lab_jiang4;

	public UILabel lab_lishiDay;
	public UILabel lab_curDay;
	public UILabel lab_hasBuQianKaNum;
	public UILabel lab_keBuQianNum;
	public Transform listStartXY;
	public GameObject but_qiandao;
	public GameObject but_buqian;
	game.GUser.Msg_10_4_ body;
	int todayIndex = 0;
	int keBuQianNum = 0;
	public void init(game.GUser.Msg_10_4_ body){
		this.body = body;
		gou_1.SetActive (false);
		gou_2.SetActive (false);
		gou_3.SetActive (false);
		gou_4.SetActive (false);

		// shuangSet holds four two-digit card counts, e.g. 1020304 gives 1, 2, 3 and 4 for the
		// four rewards.
		lab_jiang1.text = "送1万豆、"+ body.shuangSet/1000000 +"张双倍积分卡";
		lab_jiang2.text = "送1万豆、"+ body.shuangSet/10000%100 +"张双倍积分卡";
		lab_jiang3.text = "送1万豆、"+ body.shuangSet/100%100 +"张双倍积分卡";
		lab_jiang4.text = "送1万豆、"+ body.shuangSet%100 +"张双倍积分卡";
		string date = body.date;
		int today = body.curday;
		// allhas packs the total days as allhas/1000, the month length in the tens and hundreds
		// digits and the first weekday in the units digit, e.g. 45311 gives 45 total, 31 days and
		// first weekday 1.
		int totalLiShi=body.allhas/1000;
		int firstDay = body.allhas%10;//这个月的第一天是周几
		int monthDays = body.allhas/10%100;
		//第一行
		int x = 0;
		int y = 0;
		x = (int)listStartXY.localPosition.x;
		y = (int)listStartXY.localPosition.y;

		int hasSignInday = 0;
		keBuQianNum = 0;
		Debug.Log ("reve monthDays:"+monthDays+",body.allhas:"+body.allhas+",body.date:"+body.date);
		for(int i=0;i<monthDays;i++){
			bool bQian = false;
			// date has one digit per day, with 1 for signed; a 0 before today's day of the month
			// counts as a make-up day.
			if(i<date.Length){
				int dayMark =int.Parse(date[i].ToString());
				if(dayMark==1){
					bQian = true;
					hasSignInday++;
				}else if(dayMark == 0 && i+1 < today%100){
					keBuQianNum ++;
				}
			}
			bool bToday = false;
			//判断是为0 并且 是比today小的，那个增加一个不签到，最后一个是不签到的减去一个天数
			
			if(i+1==today%100){
				bToday = true;
				todayIndex = i;
			}

			String childName = "qiandao"+(i+1);
			Transform tran = listStartXY.Find(childName);
			GameObject go = null;
			if(tran == null){
				go = GameObject.Instantiate(prefab_qiandao);
			}else{
				go = tran.gameObject;
			}
			go.name =childName;
			go.transform.parent = listStartXY;
			go.GetComponent<QianDaoObj>().init(i+1,bQian,bToday);
			// Cells shift by the first weekday in a seven-column grid, e.g. day 1 with firstDay 3
			// sits in column 3 at x 624, row 0.
			int index = i+firstDay;
			x = 208*(index%7) ;
			y = -80 * (index/7);
			go.transform.localPosition = new Vector3 (x, y, 0);
			go.transform.localScale = new Vector3 (1,1,1);
		}
		
		if(hasSignInday>=7){
			gou_1.SetActive (true);
		}
		if(hasSignInday>=14){
			gou_2.SetActive (true);
		}
		if(hasSignInday>=21){
			gou_3.SetActive (true);
		}
		if(hasSignInday>=monthDays){
			gou_4.SetActive (true);
		}
		lab_curDay.text = body.curday/10000+"年"+body.curday/100%100+"月"+body.curday%100+"日";
		lab_lishiDay.text = totalLiShi+"";
		
		lab_keBuQianNum.text = keBuQianNum+"";

		lab_hasBuQianKaNum.text = Game.role.roleObj.buQianKaNum+"";
		
		but_qiandao.SetActive (true);
		but_buqian.SetActive (false);
		//根据今日来取值，取不到说明是新月份 开启
		if(todayIndex >= date.Length || date[todayIndex].ToString ()=="0"){
			but_qiandao.GetComponent<UIButton>().SetState(UIButtonColor.State.Normal,true);
			but_buqian.SetActive (false);
			return;
		}
		
		but_qiandao.GetComponent<BoxCollider>().enabled = false;
		but_qiandao.GetComponent<UIButton>().SetState(UIButtonColor.State.Disabled,true);
		// Today is signed; if make-up days remain, the make-up button replaces the sign-in button.
		if(keBuQianNum>0){
			but_buqian.SetActive (true);
			but_qiandao.SetActive (false);
		}
	}
	
	void Update(){
		lab_hasBuQianKaNum.text = Game.role.roleObj.buQianKaNum+"";
	}

	public static void ShowQianDao(game.GUser.Msg_10_4_ body){
		GameObject go = GameObject.Find ("UIQianDao");
		if (go != null) {
			Destroy(go);
		}
		go = (GameObject)GameObject.Instantiate (Resources.Load ("Prefabs/UIQianDao"));
		go.name = "UIQianDao";
		go.transform.localScale = new Vector3 (1,1,1);
		go.transform.localPosition = new Vector3 (0,0,0);
		go.GetComponent<UIQianDao>().init (body);
	}

	public void ClickOnQianDao(){
		doQianDao (false);
		HandleMessage.SendQianDao (DontDestroy.game, 0);
	}

	public void ClickOnBuQian(){
		// The local card count and calendar change only when a card and a make-up day both exist,
		// but the request is sent in every case.
		if(Game.role.roleObj.buQianKaNum > 0 && keBuQianNum>0){
			Game.role.roleObj.buQianKaNum--;
			doQianDao(true);
		}
		HandleMessage.SendQianDao (DontDestroy.game, 1);
	}

	public void ClickOnBuQianKa(){
		HandleMessage.SendQianDao (DontDestroy.game, 2);
	}

	public void ClickOnShowJiLv(){
		HandleMessage.SendQianDao (DontDestroy.game, 3);
	}

	void doQianDao(bool bBuQian){
		String newDate = "";

		bool bDone = false;
		for(int i=0;i<body.date.Length;i++){
			String dayMark = body.date[i].ToString();
			if(dayMark=="0"){
				// A make-up fills only the earliest unsigned day before today, and a normal
				// sign-in fills today; each filled day adds 1000 to allhas, which raises the total
				// by one.
				if((bBuQian && i<todayIndex && !bDone)||(!bBuQian && i==todayIndex)){
					newDate+="1";
					bDone = true;
					body.allhas+=1000;
					continue;
				}
			}
			newDate+=dayMark;
		}
		body.date = newDate;
		init (body);
	}
}
