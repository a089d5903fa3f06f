/*
 * Displays one area entry from a game.MLogicObj and starts entering it. Every click goes through
 * LoginLogic, which checks the linitDou and limitJiFen requirements, remembers the area type, and
 * hands the request to LoginLogicObj on MainScene.
 */
using UnityEngine;

public class UIXuanQu : MonoBehaviour
{		
	private string url;
	public UILabel lab_online;
	public UISprite spx_title;
	public GameObject obj_icon_fzhan;
	public GameObject obj_icon_juan;
	private game.MLogicObj logic;
	// Use this for initialization
	void Start ()
	{
		
	}

	public void init (game.MLogicObj obj)
	{
		logic = obj;
		url = obj.url;
		// online values of 0 and -1 show fixed words; any other value is shown as the number.
		if (obj.online == 0) {
			lab_online.text = "热闹";
		} else if (obj.online == -1) {
			lab_online.text = "空闲";
		} else {
			lab_online.text = "" + obj.online;
		}
		if (obj.isFZhan == 1) {
			obj_icon_fzhan.SetActive (true);
		} else {
			obj_icon_fzhan.SetActive (false);
		}
		if (obj.isJuan == 1) {
			obj_icon_juan.SetActive (true);
		} else {
			obj_icon_juan.SetActive (false);
		}
		spx_title.spriteName = "icon_qu" + obj.img;
	}

	public int getXuanQuId ()
	{
		return logic.logicId;
	}

	public int getGameType ()
	{
		return logic.type;
	}

	#region 后台服务器分配
	public void ChoiseXuanQu (string tips)
	{
		LoginLogic (2, tips);
	}

	#endregion
	public void ClickOnXuanQu ()
	{
		LoginLogic (2, "正在为您寻找房间..");
	}

	public void ClickOnCreate ()
	{
		if (logic.type == 2) {
			//不需要创建
			LoginLogic (2, "正在为您寻找房间..");
		} else {
			//进入创建
			LoginLogic (1, "正在为您寻找房间..");
		}
	}

	private void LoginLogic (int type, string tips)
	{
		// A limit of 0 or less means no requirement. Otherwise a role below the limit, for example
		// 3000 held against 5000 required, gets a tip and nothing is sent.
		if (logic.linitDou > 0 &&
		    logic.linitDou > Game.role.roleObj.huanLeDou) {
			DontDestroy.ShowTips ("您的欢乐豆不足" + logic.linitDou + ",请您选择其它专区游戏");
			return;
		}
		if (logic.limitJiFen > 0 &&
		    logic.limitJiFen > Game.role.roleObj.jiFen) {
			DontDestroy.ShowTips ("您的积分不足" + logic.limitJiFen + ",请您选择其它专区游戏");
			return;
		}
		// The type is written to saveObj and PlayerPrefs only when it differs from the stored one.
		if (logic.type != Game.role.saveObj.beforqu) {
			Game.role.saveObj.beforqu = logic.type;
			PlayerPrefs.SetInt ("set_beforqu", logic.type);
		}

		GameObject.Find ("MainScene").GetComponent<LoginLogicObj> ().LoginLogic (type, logic.type, this.url, 0, tips);
	}
}
