/*
 * Lays out seven daily login rewards; the get button closes the panel and passes the current day's
 * amount to MainScene.ShowAddDou.
 */
using System.Collections.Generic;
using UnityEngine;

public class UILoginAward : MonoBehaviour{

	public Transform listTran;
	public GameObject LoginAwardObjPrefab;

	int getDou = 0;
	public void init(game.GUser.Msg_10_7_ loginAward){
		GameObject obj = GameObject.Find ("UILoginAward/Camera/UI/List");
		int index =loginAward.has;

		for(int i=0;i<7;i++){
			bool bSel = false;
			// has is the 1-based current day: e.g. has 3 selects index 2, stores list[2] in getDou
			// and gives indices 0 to 2 res 0.
			if(i==index-1){
				getDou = loginAward.list[i];
				bSel = true;
			}

			int res = 1;
			if(index-1 >= i){
				res=0;
			}

			int x = -400;
			int y = 00;
			int column=i;
			// The first four items start at x -400 on the top row and the last three at x -265 on
			// a lower row, each 270 apart.
			if(i>=4){
				x = -265;
				y = -280;
				column=i-4;
			}

			GameObject awardObj = (GameObject)GameObject.Instantiate(LoginAwardObjPrefab);
			awardObj.transform.parent = listTran;
			awardObj.transform.localPosition = new Vector3 (x+column*(270), y, 0);
			awardObj.transform.localScale = new Vector3 (1,1,1);

			awardObj.transform.GetComponent<LoginAwradObj> ().init (res, i,loginAward.list[i],bSel);
		}
	}


	public void ClickOnGet(){
		Destroy (gameObject);
		MainScene.ShowAddDou (getDou);
	}
}
