// Stand-in for NGUI's NGUITools: the helpers the game's code calls.
using UnityEngine;

public static class NGUITools
{
	/// <summary>
	/// As NGUI does while playing: each child leaves the parent at once and is destroyed at the end of the frame.
	/// </summary>
	public static void DestroyChildren(Transform t)
	{
		while (t.childCount != 0)
		{
			Transform child = t.GetChild(0);
			child.parent = null;
			Object.Destroy(child.gameObject);
		}
	}

	/// <summary>
	/// There is no sound out here: the clip is not played.
	/// </summary>
	public static void PlaySound(AudioClip clip)
	{
	}
}
