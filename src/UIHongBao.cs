/*
 * Shows one red-envelope popup from a server message and lets the player open it or view its
 * claims. ShowHongBao caches the message in Game.role.hongbaoMap under hbuid, reuses or loads the
 * popup object, and calls init to set the head sprite, title and gold state. The stored hbuid is
 * what ClickOnChaiKai and ClickOnSeeMore send to the server, and updateGetGold later switches the
 * popup to the opened view.
 */
using System;
using UnityEngine;

public class UIHongBao : MonoBehaviour{
	public UILabel lab_tell;
	public GameObject obj_seeMore;
	public GameObject obj_chaikai;
	public GameObject prefab_head;
	public UILabel lab_getGold;
	public UISprite spx_head;
	/// <summary>
	/// Set only by init and zero until then, so the click handlers need init to have run first.
	/// </summary>
	long hbuid = 0;
	public void init(game.GUser.Msg_10_35_ hb){
		//init
		hbuid = hb.hbuid;
		String head = hb.sex==1 ?"icon_nan":"icon_nv";
		spx_head.spriteName = head + hb.head;
		if(hb.igetgold > 0){
			obj_seeMore.SetActive (true);
			lab_getGold.gameObject.SetActive (true);
			lab_getGold.text = hb.igetgold + "币";
		}else{
			obj_seeMore.SetActive (false);
			lab_getGold.gameObject.SetActive (false);
		}
		//初始化
		if(hb.state == 0 && hb.igetgold == 0){
			//拆开红包
			obj_chaikai.SetActive(true);
		}else{
			//立即拆开
			obj_chaikai.SetActive(false);
			obj_seeMore.SetActive(true);
			//显示修改
			if(hb.igetgold == 0){
				lab_getGold.gameObject.SetActive(true);
				lab_getGold.text = "您来晚了一步";
			}
		}
		lab_tell.text = "【"+hb.name +"】的红包";

	}

	public void updateGetGold(int gold){
		lab_getGold.gameObject.SetActive(true);
		lab_getGold.text = "获得" + gold + "币";
		obj_chaikai.SetActive(false);
		obj_seeMore.SetActive(true);
	}

	public void ClickOnClose(){
		Destroy(gameObject);
	}

	public void ClickOnChaiKai(){
		HandleMessage.SendChaiHongBao (DontDestroy.game,hbuid);
	}
	public void ClickOnSeeMore(){
		HandleMessage.SendHongBaoGetMore (DontDestroy.game, hbuid);
	}

	public static void ShowHongBao(game.GUser.Msg_10_35_ hb){
		//先存起来
		if(!Game.role.hongbaoMap.ContainsKey (hb.hbuid)){
			Game.role.hongbaoMap.Add (hb.hbuid, hb);
		}
		GameObject go = GameObject.Find ("UIHongBao");
		if (go == null) {
			go = (GameObject)GameObject.Instantiate (Resources.Load ("Prefabs/UIHongBao"));
		}
		go.name = "UIHongBao";
		go.GetComponent<UIHongBao>().init(hb);
		go.transform.localScale = new Vector3 (1, 1, 1);
		go.transform.localPosition = new Vector3 (0, 0, 0);
	}
}
