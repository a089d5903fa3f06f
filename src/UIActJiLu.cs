/*
 * Keeps a scrolling activity record list. init seeds the rows and starts a timer. Every
 * setUpdateTime seconds, Update asks the server for records newer than lastTime, and addJiLus
 * appends the returned entries as rows. The static actJiLuUI points at the most recently
 * initialized instance.
 */
using UnityEngine;
using game;
using System.Collections.Generic;
using System;

public class UIActJiLu : MonoBehaviour
{
	
	public static UIActJiLu actJiLuUI;
	
	public Transform listTran;
	
	private List<MActJiLuObj> list;
	
	private int actId;
	
	private int setUpdateTime;
	
	private long beforTime;
	private int lastTime;
	
	// Update is called once per frame
	void Update ()
	{
		if (setUpdateTime <= 0) {
			return;
		}
		long now = DateTime.Now.Ticks;
		// Ticks are 100 ns, so setUpdateTime 5 means 50,000,000 ticks; a value of 0 or less
		// disables polling.
		if (now - beforTime < setUpdateTime * 10000000L) {
			return;
		}
		beforTime = now;
		
		HandleMessage.SendActUpdateJiLu (DontDestroy.game, actId, lastTime);
	}
	
	/**增加记录**/
	public void addJiLus (List<MActJiLuObj> list)
	{
		if (list == null || list.Count == 0) {
			return;
		}
		// The next poll sends this value, so it must be the last entry's time. An empty batch
		// returns early and leaves it unchanged.
		lastTime = list [list.Count - 1].time;
		this.list.AddRange (list);
		
		UnityEngine.Object prefab = Resources.Load ("Prefabs/ActJiLuObj");
		foreach (MActJiLuObj entry in list) {
			GameObject gobj = Instantiate (prefab) as GameObject;
			gobj.transform.parent = listTran;
			gobj.transform.localPosition = new Vector3 (0, 0, 0);
			gobj.transform.localScale = new Vector3 (1, 1, 1);
			gobj.GetComponent<ActJiLuObj>().init(entry.time,entry.name,entry.jilu,entry.uid);
		}
		listTran.GetComponent<UIGrid>().repositionNow = true;
	}
	
	/**初始化**/
	public void init (int actId, List<MActJiLuObj> jiluList, int setUpdateTime)
	{
		// addJiLus appends to list, so the list has to exist before the first call.
		this.list = new List<MActJiLuObj> ();
		addJiLus (jiluList);
		this.actId = actId;
		this.setUpdateTime = setUpdateTime;
		
		actJiLuUI = this;
		beforTime = DateTime.Now.Ticks;
	}
}
