/*
 * Shows or hides a red dot. About once per second it checks whether the shared static redpointList
 * contains this object's redpointId. Id 0 stops the checks, and setVisible sets the dot directly
 * until the next check overrides it.
 */
using UnityEngine;
using System.Collections.Generic;

public class RedpointObj : MonoBehaviour
{

	public int redpointId = 0;

	public GameObject obj_redpoint;


	private long beforTime = System.DateTime.Now.Ticks;


	public static List<int> redpointList = new List<int>();

	void Awake ()
	{
		obj_redpoint.SetActive (false);
		beforTime = System.DateTime.Now.Ticks;
	}
	public void setVisible (bool set)
	{
		obj_redpoint.SetActive (set);
	}
	
	void Update ()
	{
		//id为0或没有管理列表停止刷新
		if (redpointId == 0 || redpointList == null) {
			return;
		}
		//1秒刷一次
		long now = System.DateTime.Now.Ticks;
		// Ticks are 100 ns, so dividing by 10,000,000 gives whole seconds. For example, 0.9 s
		// elapsed gives 0 and the check is skipped.
		if ((now - beforTime) / 10000000 < 1) {
			return;	
		}	
		beforTime = now;	
		if (redpointList.Contains(redpointId)) {
			obj_redpoint.SetActive (true);
		} else {
			obj_redpoint.SetActive (false);
		}

	}

	public void setId (int redpointId)
	{
		this.redpointId = redpointId;
		beforTime = System.DateTime.Now.Ticks;
	}
}
