// Stand-in for NGUI's UIButton: keeps whether it is enabled; taps come from the player, not from here.
using UnityEngine;

public class UIButton : UIButtonColor
{
	public Color disabledColor = new Color(0.5f, 0.5f, 0.5f, 1f);

	bool mEnabled = true;

	/// <summary>
	/// As in NGUI, enabling shows the button as Normal and disabling as Disabled, and switches its
	/// collider with it.
	/// </summary>
	public bool isEnabled
	{
		get { return mEnabled; }
		set
		{
			if (mEnabled != value)
			{
				mEnabled = value;
				GetComponent<BoxCollider>().enabled = value;
				SetState(value ? State.Normal : State.Disabled, false);
			}
		}
	}
}
