/*
 * Opens the activity ranking window from a ranking message, replacing any open copy, and sends a
 * ranking request for an activity id.
 */
using UnityEngine;
using LitJson;

public class UIActivityRank : IWindowHandler {

	public static void showUI(game.GActivity.Msg_80_3_ msg)
	{
		// The old window is destroyed first so only the new one carries the name UIActivityRank.
		GameObject oldRank = GameObject.Find("UIActivityRank");
		if(oldRank!=null)
		{
			GameObject.Destroy(oldRank);
		}

		GameObject obj = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/UIActivityRank"));
		obj.name = "UIActivityRank";
		obj.GetComponent<ActTopBuilder>().init(msg.actTop);
		obj.transform.localPosition = new Vector3(0, 0, 0);
		obj.transform.localScale = new Vector3(1, 1, 1);
	}
	public static void seeActRank(int actId)
	{
		HandleMessage.SendDoActRankThing(DontDestroy.game, actId, 1);
	}
}
