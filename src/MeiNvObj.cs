/*
 * Animates a character picture and shows a timed speech bubble with the static tell text. Start
 * hides the contact object when the client is newer than the server, hides the whole object for
 * plamId 0, and shows the activity icon per showActivityIcon.
 */
using System;
using UnityEngine;

public class MeiNvObj : MonoBehaviour
{
	public static string tell = "管家小悠: Hello";

	public UITexture meinv;
	public UITexture activity;
	public GameObject obj_contact;

	public GameObject obj_qipao;
	private int count;

	void Start()
	{
		if (Game.version > Game.role.curSevVersion) {
			obj_contact.SetActive(false);
		}
		if (Game.plamId == 0)
		{
			gameObject.SetActive(false);
		}
		if (Game.role.showActivityIcon == 0)
		{
			activity.gameObject.SetActive(false);
		}else
		{
			activity.gameObject.SetActive(true);
		}
	}
	public void setTell()
	{
		if (tell == null || tell.Equals(""))
		{
			return;
		}
		obj_qipao.GetComponentInChildren<UILabel>().text = tell;
	}

	private long setTime = System.DateTime.Now.Ticks;
	void Update()
	{
		// Width grows by 1 at counts 0, 20 and 40 and shrinks by 1 at 140, 160 and 180, then count
		// resets to -100. The net change over each 281-frame cycle is zero.
		if (count >= 0 && count < 50)
		{
			if (count % 20 == 0)
			{
				meinv.width++;
			}
		}else if (count > 130)
		{
			if (count % 20 == 0)
			{
				meinv.width--;
			}
		}
		count++;
		if (count > 180)
		{
			count = -100;
		}
		if (tell == null || tell.Equals(""))
		{
			if (obj_qipao.activeSelf)
			{
				obj_qipao.SetActive(false);
			}
			return;
		}
		
		long now = System.DateTime.Now.Ticks;

		// The bubble stays up for 10 s (100,000,000 ticks), then stays hidden for 30 s before it
		// reappears with the current tell.
		if (obj_qipao.activeSelf && now - setTime > 100000000)
		{
			setTime = now;
			obj_qipao.SetActive(false);
		}else if (obj_qipao.activeSelf == false && now - setTime > 300000000)
		{
			obj_qipao.SetActive(true);
			setTell();
			setTime = now;
		}
	}
}
