// Stand-in for NGUI's UIPopupList: keeps its items and the chosen value; no list pops up. A new value
// calls the list's onChange delegates, as NGUI does.
using System.Collections.Generic;
using UnityEngine;

public class UIPopupList : MonoBehaviour
{
	public List<string> items = new List<string>();

	public List<EventDelegate> onChange = new List<EventDelegate>();

	string mSelectedItem;

	public string value
	{
		get { return mSelectedItem; }
		set
		{
			if (mSelectedItem != value)
			{
				mSelectedItem = value;
				EventDelegate.Execute(onChange);
			}
		}
	}

	public void AddItem(string text)
	{
		items.Add(text);
	}
}
