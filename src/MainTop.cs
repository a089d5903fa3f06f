/*
 * Shows the five-tab leaderboard window from Game.role.topData. For the chosen type, init shows
 * the player's own entry from myList in a fixed slot, then fills the list with one row per entry.
 * Rows named "TopObjN" are reused across tab switches, and surplus rows are hidden. The static
 * initData creates the window only when none named "UITop" exists and opens tab 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using game;

public class MainTop : MonoBehaviour
{
	private int type;
	public Transform listTran;
	public GameObject TopObjPrefab;

	public Transform tran_myTop;
	private GameObject myTopObj;

	public Transform tran_second;
	void Awake()
	{
		List<string> tList = new List<string> { "icon_title_rib", "icon_title_jifen", "icon_title_rqyue", "icon_title_rqzong", "icon_title_jifenzong" };
		UISecondBG.AddSecondBg(5, tran_second, gameObject, "icon_title_top", tList);

	}
	private void init(int type)
	{
		// myList needs at least five entries because index 4 is read; otherwise the window is left
		// unchanged.
		if (Game.role.topData == null || Game.role.topData.myList.Count <= 4)
		{
			return;
		}

		MTopObj meObj = null;
		// Own-entry index per type: 0→4, 1→0, 2→2, 3→1, 4→3.
		if (type == 0)
		{
			meObj = Game.role.topData.myList[4];
		}
		else if (type == 1)
		{
			meObj = Game.role.topData.myList[0];
		}
		else if (type == 2)
		{
			meObj = Game.role.topData.myList[2];
		}
		else if (type == 3)
		{
			meObj = Game.role.topData.myList[1];
		}
		else if (type == 4)
		{
			meObj = Game.role.topData.myList[3];
		}

		// The own-entry row is created once under tran_myTop and reused on later tab switches.
		if (myTopObj == null)
		{
			myTopObj = (GameObject)Instantiate(TopObjPrefab);
			myTopObj.transform.parent = tran_myTop;
			myTopObj.transform.localScale = new Vector3(1,1,1);
			myTopObj.transform.localPosition = new Vector3(0,0,0);
		}

		myTopObj.GetComponent<TopObj>().init(type, meObj, "icon_topself", false);
		myTopObj.GetComponent<TopObj>().setAwardTell();

		List<MTopObj> tempList = new List<MTopObj>();
		// Type 3, and any value outside 0–4, fall through to zhanList.
		if (type == 1)
		{
			tempList = Game.role.topData.jifenList;
		}
		else if (type == 2)
		{
			tempList = Game.role.topData.zhanYueList;
		}
		else if (type == 4)
		{
			tempList = Game.role.topData.jfAllList;
		}else if (type == 0)
		{
			tempList = Game.role.topData.jifendayList;
		}
		else
		{
			tempList = Game.role.topData.zhanList;
		}

		for (int i = 0; i < tempList.Count; i++)
		{
			string rowName = "TopObj" + i;
			Transform rowTran = listTran.Find(rowName);
			GameObject row = null;
			if (rowTran == null)
			{
				row = (GameObject)Instantiate(TopObjPrefab);
			}else
			{
				row = rowTran.gameObject;
				row.transform.localScale = new Vector3(1, 1, 1);
			}
			row.name = rowName;
			row.transform.parent = listTran;
			row.SetActive(true);

			string tempHeadBgName = null;
			bool first = false;
			// In type 0, row 37 gets the "icon_topshouwei" head background and the first flag; in
			// types 0–2, row 0 also gets the first flag.
			if (type == 0 && i == 37)
			{
				tempHeadBgName = "icon_topshouwei";
				first = true;
			}
			else if (i == 0 && type <= 2)
			{
				first = true;
			}

			row.GetComponent<TopObj>().init(type, tempList[i], tempHeadBgName, first);
			row.transform.localScale = new Vector3(1, 1, 1);
		}
		// Rows left over from a longer earlier list are only deactivated, so the UIGrid reposition
		// skips them.
		if (tempList.Count < listTran.childCount)
		{
			for (int i = tempList.Count; i < listTran.childCount; i++)
			{
				string objName = "TopObj" + i;
				Transform rowTran = listTran.Find(objName);
				if (rowTran != null)
				{
					rowTran.gameObject.SetActive(false);
				}
			}
		}
		listTran.GetComponent<UIGrid>().repositionNow = true;
	}

	public void ClickOnTitle(int index)
	{
		if (index == 10)
		{
			ClickOnClose();
		}else
		{
			// Tab indexes are passed straight through as the leaderboard type.
			init(index);
		}
	}
	public void ClickOnClose()
	{
		Destroy(gameObject);
	}

	public static void initData()
	{
		if (GameObject.Find("UITop") != null)
		{
			return;
		}
		GameObject window = (GameObject)Instantiate(Resources.Load("Prefabs/UITop"));
		window.name = "UITop";
		window.transform.localScale = new Vector3(1, 1, 1);
		window.transform.localPosition = new Vector3(0, 0, 0);
		window.GetComponent<MainTop>().init(0);
	}

	public static void ShowTop()
	{
		HandleMessage.SendSeeTop(DontDestroy.game);
	}
}
