// Stand-in for NGUI's UILabel: keeps its text, colour and size; nothing renders.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	string mText = "";
	Color mColor = Color.white;
	int mFontSize = 16;
	int mWidth = 100;
	int mMaxLineCount = 0;

	public string text
	{
		get { return mText; }
		set { mText = value; }
	}

	public Color color
	{
		get { return mColor; }
		set { mColor = value; }
	}

	public int fontSize
	{
		get { return mFontSize; }
		set { mFontSize = value; }
	}

	public int width
	{
		get { return mWidth; }
		set { mWidth = value; }
	}

	public int maxLineCount
	{
		get { return mMaxLineCount; }
		set { mMaxLineCount = value; }
	}
}
