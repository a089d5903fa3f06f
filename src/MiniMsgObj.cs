/*
 * Shows chat notices one at a time in a small panel: the static addMsg reaches the instance by its
 * scene path, setMsg formats the line and either shows it or queues it while the panel is busy,
 * and Update advances the queue.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MiniMsgObj : MonoBehaviour
{
	public UILabel lab_text;

	public GameObject obj;

	private List<string> msgList = new List<string>();

	private long endTextTime;

	private string type;

	private void setMsg(string type, string name, string msg)
	{
		this.type = type;
		string text = string.Format("[E0CA41]{0} [-][07ACE3]{1}[-] : {2}", type, name, msg);
		Debug.Log("_______________setMsg:" + text);
		if (!this.obj.activeSelf)
		{
			this.obj.SetActive(true);
			this.setText(text);
		}
		else
		{
			this.msgList.Add(text);
		}
	}

	private void setText(string text)
	{
		this.endTextTime = DateTime.Now.Ticks + 50000000L;
		this.lab_text.text = text;
	}

	private void Update()
	{
		if (!this.obj.activeSelf)
		{
			return;
		}
		long ticks = DateTime.Now.Ticks;
		// A queued line waits an extra half second (5,000,000 ticks) after the current five-second
		// line ends, and the label is blanked below during that gap; with an empty queue the panel
		// hides instead.
		if (this.msgList.Count > 0 && ticks > this.endTextTime + 5000000L)
		{
			this.setText(this.msgList[0]);
			this.msgList.RemoveAt(0);
		}
		else if (ticks > this.endTextTime)
		{
			if (this.msgList.Count == 0)
			{
				this.obj.SetActive(false);
			}
			else
			{
				this.lab_text.text = string.Empty;
			}
		}
	}

	public void ClickOnMsg()
	{
		if (this.type == "家族")
		{
			UIWorldChat.ShowWorldChat(3);
		}
		else if (this.type == "私聊")
		{
			UIWorldChat.ShowWorldChat(4);
		}
		else
		{
			UIWorldChat.ShowWorldChat(1);
		}
	}

	public static void addMsg(string type, string name, string msg)
	{
		if (Application.loadedLevelName.Equals("GameScene"))
		{
			GameObject.Find("GameScene/Camera/UI/miniMsg").GetComponent<MiniMsgObj>().setMsg(type, name, msg);
		}
	}
}
