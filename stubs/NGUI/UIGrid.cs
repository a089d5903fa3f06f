// Stand-in for NGUI's UIGrid: lays its children out in a row when asked to reposition.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public bool repositionNow = false;

	float cellWidth = 200f;

	void Update()
	{
		if (repositionNow)
		{
			repositionNow = false;
			Reposition();
		}
	}

	/// <summary>
	/// NGUI's default arrangement: active children side by side, one cell apart.
	/// </summary>
	void Reposition()
	{
		int x = 0;
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (!t.gameObject.activeSelf) continue;
			t.localPosition = new Vector3(cellWidth * x, 0f, t.localPosition.z);
			++x;
		}
	}
}
