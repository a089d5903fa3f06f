// Stand-in for NGUI's UIWidget: what labels, sprites and textures share (colour, depth, size); nothing renders.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
	public int depth;
	public int width = 100;
	public int height = 100;

	/// <summary>
	/// NGUI sizes the widget to its picture; there are no pixels here, so the size stays.
	/// </summary>
	public void MakePixelPerfect()
	{
	}
}
