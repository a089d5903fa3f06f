/*
 * Hosts the shared activity window. showActivity creates the window or reuses the open one, then
 * init rebuilds the left menu from the message's activity list. init also loads or updates the
 * right-hand activity prefab chosen by actType. upType 0 replaces the content and its data; any
 * other value patches actbody, upType and upEvent into the existing activity, but only if it still
 * belongs to actId. Menu clicks request an activity through HandleMessage, and red-point messages
 * update the matching menu button.
 */
using game;
using game.GActivity;
using UnityEngine;

/**
 * 通用活动UI
 **/
public class UIActivity : IWindowHandler, MenuListoner
{
	/// <summary>
	/// The last message with a non-empty activity list. It stays null until one arrives and is read
	/// by showActivity, ClickOnMenu and the red-point update.
	/// </summary>
	private Msg_80_1_ data;

	public Transform tran_menuList;
	public Transform tran_center;

	public TextureObj tex_bg;
	/** 初始化**/
	private void init(Msg_80_1_ body)
	{

		//初始化左侧活动菜单
		if (body.activitys.Count > 0) {
			tex_bg.setTextrueName("actbg" + body.curActSys.showType);

			//初始化左侧菜单
			//移除并按钮
			if(tran_menuList.childCount > 0)
			{
				NGUITools.DestroyChildren(tran_menuList);
			}
			for (int i = 0; i < body.activitys.Count; i++) {
				GameObject obj = Object.Instantiate(Resources.Load("Prefabs/MenuButtonObj")) as GameObject;
				obj.transform.parent = tran_menuList;
				obj.transform.localPosition = new Vector3(0,0,0);
				obj.transform.localScale = new Vector3(1,1,1);
				MenuButtonObj menubut  = obj.GetComponent<MenuButtonObj>();
				MActivityObj aobj = body.activitys[i];
				
				menubut.init(aobj,this);
				
				menubut.setTextureName("butDef"+body.curActSys.showType, "butChoise"+body.curActSys.showType);

				if (aobj.actId == body.actId) {
					menubut.setChoise(true);
				} else {
					menubut.setChoise(false);
				}
			}
			tran_menuList.GetComponent<UIGrid> ().repositionNow = true;

			data = body;

		}

		//初始化右侧活动内容
		if (body.actType > 0) {
				
				AbstractActivity act = null;
				// Looked up before anything is destroyed, so when upType is not 0 it is the
				// activity already shown.
				Transform actObj = tran_center.Find("act");
				// Example: upType 1 for actId 5 while "act" holds actId 3 shows the tip and drops
				// the update.
				if(body.upType == 0)
				{
					if(tran_center.childCount>0)
					{
						NGUITools.DestroyChildren(tran_center);
					}
					GameObject obj = Object.Instantiate(Resources.Load("Prefabs/Activity/Act" + body.actType)) as GameObject;
					obj.transform.parent = tran_center;
					obj.name = "act";
					obj.transform.localPosition = new Vector3(0,0,0);
					obj.transform.localScale = new Vector3(1,1,1);
					act = obj.GetComponent<AbstractActivity>();

				}else if(actObj!=null&&body.actId==actObj.GetComponent<AbstractActivity>().data.actId)
				{
					act = actObj.GetComponent<AbstractActivity>();
				}else{
					UIAlert.showTips("您慢一点操作，系统都跟不上您的手速啦！");
					return ;
				}
				if (act != null) {
					// A full load replaces the activity's data. A partial update keeps the stored
					// message and copies only three fields into it before setCommon and readBody
					// run.
					if(body.upType == 0)
					{
						act.data = body;
					}else{
						act.data.actbody = body.actbody;
						act.data.upType = body.upType;
						act.data.upEvent = body.upEvent;
					}
					act.setCommon (body);
					act.readBody ();
				}
		}



	}




	/**显示活动**/
	public static void showActivity(Msg_80_1_ body)
	{
		GameObject act = GameObject.Find ("UIActivity");
		if (act == null) {
			// A new window needs a menu, so a message without activities is rejected before
			// anything is created.
			if(body.activitys.Count==0)
			{
				UIAlert.showTips("数据出错！");
				return ;
			}
			act = Object.Instantiate(Resources.Load("Prefabs/UIActivity")) as GameObject;
			act.name = "UIActivity";
			act.transform.localScale = new Vector3(1,1,1);
			act.transform.localPosition = new Vector3(0,0,0);
			UIActivity window = act.GetComponent<UIActivity>();
			window.init(body);
		} else {
			UIActivity window = act.GetComponent<UIActivity>();
			if(window.data == null)
			{
				UIAlert.showTips("活动数据出错！");
				return ;
			}
			window.init(body);
			MActivityObj setaobj = null;
			// Only whether some entry matches actId matters; if several match, the last one is
			// kept.
			foreach (MActivityObj obj in window.data.activitys) {
				if(obj.actId == body.actId)
				{
					setaobj = obj;
				}
			}
			if (setaobj == null) {
				UIAlert.showTips ("活动未找到！");
				return;
			} 
			// Selection is reapplied by index, pairing menu child i with activity i in data.
			for (int i = 0; i < window.data.activitys.Count; i++) {
				MenuButtonObj menubut = window.tran_menuList.GetChild(i).GetComponent<MenuButtonObj>();
				if(window.data.activitys[i].actId == body.actId)
				{
					menubut.setChoise(true);
				}else{
					menubut.setChoise(false);
				}
			}
		}
	}





	public void ClickOnMenu(int actId)
	{
		// loading 1 shows a loading indicator first. The request reuses the actType from the
		// stored data, so data must be set.
		if (SysData.actSysData.loading == 1) {
			LoadingManager.ShowLoading(8001, null, 0);
		}
		HandleMessage.SendOpenActUI (DontDestroy.game, data.actType, actId);
	}





	/// <summary>
	/// Nothing happens before data is set; otherwise only the button whose activity matches
	/// body.actId gets the new red-point value.
	/// </summary>
	public void updateMenuListRedpoint(Msg_80_7_ body)
	{
		if (data == null) {
			return ;
		}
		for (int i = 0; i < data.activitys.Count; i++) {
			
			MenuButtonObj menubut = tran_menuList.GetChild(i).GetComponent<MenuButtonObj>();
			if(data.activitys[i].actId == body.actId)
			{
				menubut.getActObj().redPoint = body.redpoint;
				menubut.setRedpoint();
			}
		}
	}

	
}
