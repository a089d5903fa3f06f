using UnityEngine;
using System.Collections.Generic;
using System;

public class UIXiaoHua : MonoBehaviour
{
	public GameObject obj_none;
	public GameObject xiaohua_prefab;
	public Transform tran_list;
	public GameObject obj_panel1;
	public GameObject obj_panel2;
	public UIInput mInput;
	public Transform tran_second;

	void Awake ()
	{
		List<string> iconlist = new List<string> ();
		iconlist.Add ("icon_title_shouye");
		iconlist.Add ("icon_woyaofengxian");

		UISecondBG.AddSecondBg (4, tran_second, this.gameObject, "title_kaixinyike", iconlist);
	}

	void init (int type)
	{
		GameObject mainScene = GameObject.Find ("MainScene");				
		if (Game.role.xiaoHuaList == null ||
		   Game.role.xiaoHuaList.Count == 0) {
			obj_none.SetActive (true);
			return;
		}
		obj_none.SetActive (false);
		if (tran_list.childCount == 0) {
			for (int i = 0; i < Game.role.xiaoHuaList.Count + 1; i++) {
				game.MXiaoHuaObj logic = null;
				int num = 0;
				GameObject prefab = Instantiate (xiaohua_prefab) as GameObject;				
				prefab.transform.parent = tran_list;
				if (i < Game.role.xiaoHuaList.Count) {
					logic = Game.role.xiaoHuaList [i];
					num = logic.zhan;
					if (Game.role.xiaoHuaZhanList != null &&
						i < Game.role.xiaoHuaZhanList.Count) {
						num = Game.role.xiaoHuaZhanList [i];
					}
				}
				prefab.GetComponent<XiaoHuaObj> ().init (logic, num);
				prefab.transform.localScale = new Vector3 (1, 1, 1);
				prefab.transform.localPosition = new Vector3 (0, 0, 0);
			}
			tran_list.GetComponent<UIGrid> ().repositionNow = true;
		}
	}

	public void ClickOnTitle (int index)
	{											
		if (index == 0) {
			ClickOnTop0 ();
		} else if (index == 1) {
			ClickOnTop1 ();
		} else if (index == 10) {			
			ClickOnClose ();
		}
	}

	public void ClickOnTop0 ()
	{	
		if (!obj_panel1.activeSelf) {
			obj_panel1.SetActive (true);
			obj_panel2.SetActive (false);
		}
		init (0);
	}

	public void ClickOnTop1 ()
	{	
		if (!obj_panel2.activeSelf) {
			obj_panel2.SetActive (true);
			obj_panel1.SetActive (false);
		}
		init (1);
	}

	public void ClickOnClose ()
	{		
		Destroy (this.gameObject);
	}

	public static void ShowXiaoHua ()
	{
		if (GameObject.Find ("UIXiaoHua") != null) {
			return;
		}

		GameObject prefab = Instantiate (Resources.Load ("Prefabs/UIXiaoHua")) as GameObject;
		prefab.name = "UIXiaoHua";	
		UIXiaoHua mt = prefab.GetComponent<UIXiaoHua>();
		mt.init (0);
		prefab.transform.localPosition = new Vector3 (0, 0, 0);
		prefab.transform.localScale = new Vector3 (1, 1, 1);
	}

	public void OnSubmit ()
	{
		ClickOnAddTiJiao ();
	}

	public void ClickOnAddTiJiao ()
	{						
		if (!string.IsNullOrEmpty (mInput.value)) {			
			HandleMessage.SendTiJiaoXiaoHua (mInput.value);
			mInput.value = "";
			mInput.isSelected = false;
		} else {
			DontDestroy.ShowTips ("请输入您要分享给大家的内容！");
		}
	}
}
