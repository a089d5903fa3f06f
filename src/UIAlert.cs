/*
 * Shows short floating text tips through one shared UIAlert object, at most one new tip per half
 * second. Tips arriving sooner are queued, and Update releases one per half second. Each shown tip
 * is named tips plus a running index, and its start time is kept in map; Update moves it up during
 * its first second, removes the tip before it after that, and destroys it at 2.5 seconds.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;
using game;

public class UIAlert : MonoBehaviour {

	/// <summary>
	/// Tip index to the tick count when that tip was shown.
	/// </summary>
	private Dictionary<int, long> map = new Dictionary<int, long>(); 
	public Transform perant;
	private int index = 0;
	public GameObject obj_prefab;

	/// <summary>
	/// Tips waiting for the half-second gap, shown oldest first.
	/// </summary>
	private List<string> list = new List<string>();

	private long addTime;

	void Start () 
	{
		
	}

	/// <summary>
	/// Adds the tips.
	/// </summary>
	/// <param name="tips">Tips.</param>
	public void addTips(string tips)
	{
		// DateTime ticks are 100 ns, so 5,000,000 ticks is 0.5 s.
		long now = System.DateTime.Now.Ticks;
		if (now - addTime < 5000000) {//0.5秒内只显示一次
			list.Add (tips);
		}else{
			addTips (tips, now);
		}
	}
	
	private void addTips(string tips, long now)
	{
		addTime = now;
		// The index is incremented before use, so the first tip is named tips1.
		index++;
		
		GameObject tipObj = (GameObject)GameObject.Instantiate(obj_prefab);
		tipObj.name = "tips"+index;
		tipObj.GetComponent<UILabel>().text = tips;
		tipObj.transform.parent = perant;
		tipObj.transform.localScale = new Vector3(1f,1f, 1f);
		tipObj.transform.localPosition = new Vector3(0,0,0);
		map.Add (index, now);
	}

	public static void showTips(string tips)
	{
		// Reuses the one UIAlert object in the scene and creates it from the prefab only when none
		// exists.
		GameObject obj = GameObject.Find("UIAlert");
		if (obj == null) {
			obj = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/UIAlert"));
			obj.name = "UIAlert";
		}
		obj.GetComponent<UIAlert> ().addTips (tips);
		obj.transform.localScale =new Vector3(1f,1f,1f);
		obj.transform.localPosition =new Vector3(0f,0f,0f);
	}
	
	void Update () 
	{
		long now = System.DateTime.Now.Ticks;
		if (list.Count > 0) {
			if(now - addTime > 5000000)
			{//0.5秒内只显示一次
				addTips(list[0], now);
				list.RemoveAt(0);
			}
		}

		// Keys are copied because entries are removed from map inside the loop.
		List<int> tempList = new List<int>(map.Keys);
		foreach(int key in tempList)
		{
			Transform obj = perant.Find("tips"+key);
			if(obj == null)
			{
				map.Remove(key);
				continue;
			}
			// Age in ms: a tip shown 1.2 s ago gives 1200 and falls in the middle branch.
			long time = (now - map[key])/System.TimeSpan.TicksPerMillisecond;
			if(time <1000)
			{
				obj.Translate(0,0.0015f,0);
			}else if(time >=2500){
				map.Remove(key);
				GameObject.Destroy(obj.gameObject);
			}else{
				// Between 1 and 2.5 s the tip shown just before this one is destroyed, so the
				// older tip gives way to the newer one.
				Transform tran = perant.Find("tips"+(key-1));
				if(tran!=null)GameObject.Destroy(tran.gameObject);
			}
		}
	}
}
