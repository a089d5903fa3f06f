// Stand-in for NGUI's UISprite: keeps its sprite name, colour, depth and size; nothing renders.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	string mSpriteName;
	Color mColor = Color.white;
	int mDepth = 0;
	int mWidth = 100;
	int mHeight = 100;

	public string spriteName
	{
		get { return mSpriteName; }
		set { mSpriteName = value; }
	}

	public Color color
	{
		get { return mColor; }
		set { mColor = value; }
	}

	public int depth
	{
		get { return mDepth; }
		set { mDepth = value; }
	}

	public int width
	{
		get { return mWidth; }
		set { mWidth = value; }
	}

	public int height
	{
		get { return mHeight; }
		set { mHeight = value; }
	}

	/// <summary>
	/// NGUI sizes the sprite to its picture in the atlas; there is no atlas here, so the size stays.
	/// </summary>
	public void MakePixelPerfect()
	{
	}
}
