// Stand-in for NGUI's UITexture: keeps its texture besides the widget's state; nothing renders.
using UnityEngine;

public class UITexture : UIWidget
{
	public Texture mainTexture;
}
