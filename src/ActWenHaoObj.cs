/*
 * Sends event code 100 for the actId given to init. Before init is called, that actId is 0.
 */
using UnityEngine;

public class ActWenHaoObj : MonoBehaviour {

	private int actId;
    public void ClickOnWenHao()
    {
		HandleMessage.SendActEvent (DontDestroy.game,actId, 100, 0);
    }
	public void init(int actId)
	{
		this.actId = actId;
	}
}
