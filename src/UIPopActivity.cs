/*
 * Shows a single activity in a pop-up. showActivity destroys any existing pop-up found by name,
 * instantiates a fresh one, and init loads the Act{actType} prefab into tran_center with the
 * message as its data. Unlike UIActivity, there is no menu and no partial-update path. An actType
 * of 0 or less leaves the pop-up empty.
 */
using game;
using game.GActivity;
using UnityEngine;

/**
 * 弹出活动
 **/
public class UIPopActivity : IWindowHandler
{

	public Transform tran_center;

	/** 初始化**/
	private void init(Msg_80_1_ body)
	{
		if (body.actType > 0) {
			
			if(tran_center.childCount>0)
			{
				NGUITools.DestroyChildren(tran_center);
			}
			GameObject obj = Object.Instantiate(Resources.Load("Prefabs/Activity/Act" + body.actType)) as GameObject;
			obj.transform.parent = tran_center;
			obj.name = "act";
			obj.transform.localPosition = new Vector3(0,0,0);
			obj.transform.localScale = new Vector3(1,1,1);
			AbstractActivity act = obj.GetComponent<AbstractActivity>();
			// Here readBody runs before setCommon, the reverse of the order UIActivity uses.
			act.data = body;
			act.readBody ();
			act.setCommon (body);

		}
	}



	/**显示活动**/
	public static void showActivity(Msg_80_1_ body)
	{
		GameObject act = GameObject.Find ("UIPopActivity");
		if (act != null) {
			Destroy(act);
		}
		act = Object.Instantiate(Resources.Load("Prefabs/UIPopActivity")) as GameObject;
		act.name = "UIPopActivity";
		act.transform.localScale = new Vector3(1,1,1);
		act.transform.localPosition = new Vector3(0,0,0);
		UIPopActivity window = act.GetComponent<UIPopActivity>();
		window.init(body);
		
	}
}
