// Stand-in for NGUI's UIButtonColor: keeps the button's state; no colours are tweened.
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
	public enum State
	{
		Normal = 0,
		Disabled = 3,
	}

	State mState = State.Normal;

	public State state
	{
		get { return mState; }
		set { SetState(value, false); }
	}

	public void SetState(State state, bool immediate)
	{
		mState = state;
	}
}
