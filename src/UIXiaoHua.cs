/*
 * Shows the list in Game.role.xiaoHuaList together with a submit box. ShowXiaoHua opens a single
 * named window, and init fills the list with XiaoHuaObj rows only once, so later panel switches
 * keep the existing rows. A missing or empty list shows obj_none instead.
 */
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

		// Sets up the framed background and its two icons. This runs during Instantiate, so it
		// happens before ShowXiaoHua calls init.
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
		// Rows are built only while the list has no children, so a second init keeps them even if
		// the data has changed.
		if (tran_list.childCount == 0) {
			// One extra row is made past the end; it gets a null entry and 0, which XiaoHuaObj
			// shows as footer text. With 5 entries, rows 0 to 4 are entries and row 5 is the
			// footer.
			for (int i = 0; i < Game.role.xiaoHuaList.Count + 1; i++) {
				game.MXiaoHuaObj xiaoHua = null;
				int zanNum = 0;
				GameObject entry = Instantiate (xiaohua_prefab) as GameObject;				
				entry.transform.parent = tran_list;
				if (i < Game.role.xiaoHuaList.Count) {
					xiaoHua = Game.role.xiaoHuaList [i];
					zanNum = xiaoHua.zhan;
					// If xiaoHuaZhanList has a value at this index, it overrides the like count
					// stored on the entry.
					if (Game.role.xiaoHuaZhanList != null &&
						i < Game.role.xiaoHuaZhanList.Count) {
						zanNum = Game.role.xiaoHuaZhanList [i];
					}
				}
				entry.GetComponent<XiaoHuaObj> ().init (xiaoHua, zanNum);
				entry.transform.localScale = new Vector3 (1, 1, 1);
				entry.transform.localPosition = new Vector3 (0, 0, 0);
			}
			tran_list.GetComponent<UIGrid> ().repositionNow = true;
		}
	}

	public void ClickOnTitle (int index)
	{											
		// Only indexes 0, 1 and 10 are handled; any other index does nothing.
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

		GameObject window = Instantiate (Resources.Load ("Prefabs/UIXiaoHua")) as GameObject;
		window.name = "UIXiaoHua";	
		UIXiaoHua xiaoHua = window.GetComponent<UIXiaoHua>();
		xiaoHua.init (0);
		window.transform.localPosition = new Vector3 (0, 0, 0);
		window.transform.localScale = new Vector3 (1, 1, 1);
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
