/*
 * Shows a trophy-record list from a server message. ShowJiangBeiJiLu returns if the panel already
 * exists; otherwise it loads the panel and calls init. init uses the message's description or,
 * when that is empty, a built-in text chosen by body.type. It then fills one row per list entry
 * and sets the title sprite when the message gives one.
 */
using System;
using UnityEngine;

//排行榜界面
public class UIJiangBeiJiLu : MonoBehaviour{
	public UILabel lab_tell;
	private String[] defaultTells={"日榜冠军纪录：每天晚上24点更新当天的积分冠军并加入纪录","周榜冠军纪录：每周日晚上24点更新该周的积分冠军并加入纪录","人气王纪录：每月末最后一天更新当月的人气王并加入纪录","守卫纪录：每小时的第38分钟更新守卫士并加入纪录"};
	public Transform tran_list;
	public GameObject prefab_BeiJu;
	public UISprite spx_title;

	public void init(game.GUser.Msg_10_89_ body){
		if (body.desc != "") {
			lab_tell.text = body.desc;
		}else if(body.type < defaultTells.Length){
			lab_tell.text = defaultTells[body.type];
		}
		for(int i=0;i<body.list.Count;i++){
			game.MTopObj top = body.list[i];
			String childName = "obj"+ (i+1);
			// Rows are named obj1, obj2 and so on, so existing children are reused rather than
			// duplicated.
			Transform tran = tran_list.Find(childName);
			GameObject go = null;
			if(tran == null){
				go = GameObject.Instantiate(prefab_BeiJu);
			}else{
				go = tran.gameObject;
			}
			go.name = childName;
			go.transform.parent = tran_list;
			go.GetComponent<TopJiangBeiObj>().init(top,i);
			go.transform.localPosition = new Vector3 (0, 0, 0);
			go.transform.localScale = new Vector3 (1, 1, 1);
		}

		if (body.titleImg != "") {
			spx_title.spriteName = body.titleImg;
		}
	}

	public void ClickOnClose(){
		Destroy (gameObject);
	}

	public static void ShowJiangBeiJiLu(game.GUser.Msg_10_89_ body){
		if (GameObject.Find ("UIJiangBeiJiLu") != null) {
			return;
		}
		GameObject go = (GameObject)GameObject.Instantiate (Resources.Load ("Prefabs/UIJiangBeiJiLu"));
		go.name = "UIJiangBeiJiLu";
		go.transform.localScale = new Vector3 (1, 1, 1);
		go.transform.localPosition = new Vector3 (0, 0, 0);
		go.GetComponent<UIJiangBeiJiLu>().init(body);
	}

}
