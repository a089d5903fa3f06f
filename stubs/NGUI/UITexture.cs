// Stand-in for NGUI's UITexture: keeps its texture, colour and size; nothing renders.
using UnityEngine;

public class UITexture : MonoBehaviour
{
	Texture mTexture;
	Color mColor = Color.white;
	int mWidth = 100;
	int mHeight = 100;

	public Texture mainTexture
	{
		get { return mTexture; }
		set { mTexture = value; }
	}

	public Color color
	{
		get { return mColor; }
		set { mColor = value; }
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
	/// NGUI sizes the widget to the texture's pixels; textures here have no pixels, so the size stays.
	/// </summary>
	public void MakePixelPerfect()
	{
	}
}
