// Stand-in for NGUI's UIInput: keeps the typed value and shows it on its label; no keyboard.
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public UILabel label;

	string mValue = "";
	bool mSelected = false;

	/// <summary>
	/// The text typed in; setting it shows it on the label, as NGUI does.
	/// </summary>
	public string value
	{
		get { return mValue; }
		set
		{
			mValue = value;
			if (label != null) label.text = value;
		}
	}

	public bool isSelected
	{
		get { return mSelected; }
		set { mSelected = value; }
	}
}
