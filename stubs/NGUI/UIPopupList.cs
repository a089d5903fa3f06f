// Stand-in for NGUI's UIPopupList: keeps its items and the chosen value; no list pops up.
using System.Collections.Generic;
using UnityEngine;

public class UIPopupList : MonoBehaviour
{
	public List<string> items = new List<string>();

	string mSelectedItem;

	public string value
	{
		get { return mSelectedItem; }
		set { mSelectedItem = value; }
	}

	public void AddItem(string text)
	{
		items.Add(text);
	}
}
