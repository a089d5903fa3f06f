// Stand-in for NGUI's UISlider: keeps its value, 0 to 1; nothing renders.
using UnityEngine;

public class UISlider : MonoBehaviour
{
	float mValue = 1f;

	public float value
	{
		get { return mValue; }
		set { mValue = System.Math.Clamp(value, 0f, 1f); }
	}

	/// <summary>
	/// NGUI's older name for value.
	/// </summary>
	public float sliderValue
	{
		get { return value; }
		set { this.value = value; }
	}
}
