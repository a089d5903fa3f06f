/*
 * Shows the claim list of one red envelope. ShowHongBao destroys any open UIHongBao popup, then
 * reuses or loads the UIHongBaoMore object and calls init. init takes the owner's head and name
 * from the hongbaoMap entry cached by UIHongBao.ShowHongBao and fills the remaining-share text. It
 * then finds the largest and smallest claims from the packed hb.hb.gets values and builds one row
 * per hb.gets entry.
 */
using System;
using UnityEngine;

public class UIHongBaoMore : MonoBehaviour{
	public Transform tran_list;
	public UILabel lab_tell;
	public GameObject prefab_get;
	public UILabel lab_moreTell;
	public UISprite spx_head;
	void init(game.GUser.Msg_10_36_ hb){
		long hbuid = hb.hb.uid;
		if (Game.role.hongbaoMap.ContainsKey (hbuid)) {
			game.GUser.Msg_10_35_ hongbao =Game.role.hongbaoMap[hbuid];
			String heads = hongbao.sex==1 ?"icon_nan":"icon_nv";
			spx_head.spriteName = heads + hongbao.head;
			lab_tell.text = "【"+hongbao.name +"】的红包";
		}

		bool isAllget = false;
		if(hb.hb.num == hb.hb.gets.Count){
			isAllget = true;
			lab_moreTell.text = "共"+hb.hb.num +"个名额已被抢光";
		}else{
			lab_moreTell.text = "（共"+hb.hb.num +"个名额还剩" + (hb.hb.num-hb.hb.gets.Count)+ "个）";
		}
		long best_moreUid = 0;
		long best_lessUid = 0;
		int best_moreGold=0 ;
		int best_lessGold = 0;
		//取出手气最好的人
		for(int i=0;i<hb.hb.gets.Count;i++){
			// Each packed entry is uid*10000 + gold, e.g. 1234500250 splits into uid 123450 and
			// 250 coins.
			long uid = hb.hb.gets[i] / 10000;
			int gold = (int)(hb.hb.gets[i] % 10000);
			//most
			if (best_moreUid == 0 || gold > best_moreGold) {
				best_moreUid = uid;
				best_moreGold = gold;
			}
			//less
			if (best_lessUid == 0 || gold <= best_lessGold) {
				best_lessUid = uid;
				best_lessGold = gold;
			}
		}
		NGUITools.DestroyChildren(tran_list);
		for(int i=0;i<hb.gets.Count;i++){
			game.MTopObj top = hb.gets[i];
			GameObject go = GameObject.Instantiate(prefab_get);
			go.transform.parent = tran_list;

			bool bestMore=false;
			bool bestLess=false;
			// The best and worst markers appear only once all shares are taken, and with a single
			// row the worst marker is dropped so one claim isn't marked both ways.
			if(isAllget){
				bestMore = top.uid==best_moreUid;
				bestLess = top.uid==best_lessUid;
				if(hb.gets.Count == 1){
					bestLess = false;
				}
			}
			go.GetComponent<HongBaoGetObj>().init(top.uid,top.value,top.name,bestMore,bestLess,gameObject);
			go.transform.localScale = new Vector3 (1, 1, 1);
			go.transform.localPosition = new Vector3 (0, 0, 0);
		}
		tran_list.GetComponent<UIGrid>().repositionNow=true;
	}


	public void ClickOnClose(){
		Destroy(gameObject);
	}
	public static void ShowHongBao(game.GUser.Msg_10_36_ hb){
		//先关闭拆开
		GameObject hongBaoObj = GameObject.Find ("UIHongBao");
		if (hongBaoObj != null) {
			Destroy(hongBaoObj);
		}
		
		GameObject go = GameObject.Find ("UIHongBaoMore");
		if (go == null) {
			go = (GameObject)GameObject.Instantiate (Resources.Load ("Prefabs/UIHongBaoMore"));
		}
		go.name = "UIHongBaoMore";
		go.GetComponent<UIHongBaoMore>().init(hb);
		go.transform.localScale = new Vector3 (1, 1, 1);
		go.transform.localPosition = new Vector3 (0, 0, 0);
	}

}
