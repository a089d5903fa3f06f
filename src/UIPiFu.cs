/*
 * Lists the player's skins in GameScene. ShowPifuManager does nothing outside GameScene; it
 * refreshes an existing panel or loads a new one. init creates or reuses one row per
 * Game.role.pifuList entry and hands each row the scene's GameTypeManager before the grid
 * repositions.
 */
using System;
using UnityEngine;

//皮肤管理
public class UIPiFu : MonoBehaviour{
	public GameObject pifu_prefab;
	public Transform tran_list;
	

	public void init(){
		// Found by path, so this needs the GameScene hierarchy, which the level check in
		// ShowPifuManager ensures.
		GameTypeManager mainScene = GameObject.Find ("GameScene/Camera/UI").GetComponent<GameTypeManager> ();
		for(int i=0;i<Game.role.pifuList.Count;i++){
			game.MPiFuObj pifu = Game.role.pifuList[i];
			GameObject go = null;
			String childName = "pifu_obj"+i;
			// Rows named pifu_obj0, pifu_obj1 and so on let a refresh reuse the existing rows.
			Transform tran = tran_list.Find(childName);
			if(tran != null){
				go = tran.gameObject;
			}else{
				go = (GameObject)GameObject.Instantiate(pifu_prefab);
				go.transform.parent = tran_list;
				go.name = childName;
			}

			go.transform.localScale = new Vector3 (1,1,1);
			go.transform.localPosition = new Vector3 (0,0,0);
			if(go != null){
				go.GetComponent<PiFuObj>().init(pifu,mainScene);
			}
		}

		tran_list.GetComponent<UIGrid>().repositionNow=true;
	}

	public static void ShowPifuManager(){
		if (!Application.loadedLevelName.Equals ("GameScene")) {
			return;
		}
		GameObject go = GameObject.Find ("UIPiFu");
		if (go != null) {
			go.GetComponent<UIPiFu>().init();
		} else {

			go = (GameObject)GameObject.Instantiate (Resources.Load ("Prefabs/UIPiFu"));
			go.name = "UIPiFu";
			go.transform.localScale = new Vector3 (1,1,1);
			go.transform.localPosition = new Vector3 (0,0,0);
			go.GetComponent<UIPiFu>().init();
		}
	}

	public void ClickOnClose(){
		Destroy(gameObject);
	}

}
