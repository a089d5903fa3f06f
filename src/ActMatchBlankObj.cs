/*
 * Shows one match entry in an activity list. init copies the match's title, pepNum, description,
 * icon and entry-cost item into the widgets, then setMatchStatus sets up the status text,
 * countdown and action button for status 0 or status 1. When the countdown ends, it calls
 * doTimeEnd through LenTimeHandler. doTimeEnd moves status 0 to status 1 once and reapplies the
 * display. The button sends the act id, the current status and the match id through HandleMessage.
 */
using game;
using UnityEngine;

/**
 * 比赛 活动表格
 **/
public class ActMatchBlankObj : MonoBehaviour,LenTimeHandler
{

	
	/**比赛对象**/
	MMatchObj matchObj;

	public TextureObj tex_matchicon;
	public UILabel lab_pepNum;
	public UILabel lab_title;
	public UILabel lab_desc;
	public Transform tran_need;

	public UILabel lab_status;
	public UILenTime lenTime_status;

	public UILabel lab_but;
	public GameObject obj_baoming;
	public Transform needGoodTran;
	public Transform tran_but;


	/// <summary>
	/// Makes doTimeEnd advance the status at most once per instance, even if the countdown reports
	/// its end more than once.
	/// </summary>
	private bool nextSet;
	/**比赛结束处理**/
	public void doTimeEnd()
	{
		//为了保证二义性,增加这个判断
		if (nextSet||matchObj.status == 1 || matchObj.lenTime == 0) {
			return ;
		}
		// Example: status 0 with nextLenTime 3600 becomes status 1 with lenTime 3600, and
		// setMatchStatus restarts the countdown from that value.
		nextSet = true;
		matchObj.status ++ ;
		matchObj.lenTime = matchObj.nextLenTime;
		setMatchStatus ();



	}
	private int actId;
	/**初始化**/
	public void init(int actId, MMatchObj matchObj)
	{
		this.actId = actId;
		this.matchObj = matchObj;
		lab_title.text = matchObj.title;
		lab_pepNum.text = matchObj.pepNum + "";
		lab_desc.text = matchObj.desc;
		tex_matchicon.setTextrueName (matchObj.titleIcon);
		// The cost widget under tran_need is shown for every status. A second copy under
		// needGoodTran appears only while registration is open and the player has not registered.
		GoodNeedObj needgood = CommonUtils.copyPrefabObj (tran_need, "GoodNeedObj", true ).GetComponent<GoodNeedObj>();
		needgood.init (matchObj.needGoodId, matchObj.needNum);

		setMatchStatus ();


	}

	/**设置比赛状态**/
	void setMatchStatus()
	{
		// obj_baoming is hidden first and shown again only in the status 0, not-registered branch,
		// so every other case leaves it hidden.
		obj_baoming.SetActive (false);
		lenTime_status.setTime(matchObj.lenTime);
		if (matchObj.status == 0) {
			lab_status.text = "火热报名中";
			// Only this branch sets this object as the countdown handler, which is how the end of
			// the registration phase reaches doTimeEnd.
			lenTime_status.setHandler(this);

			if(matchObj.isBaoMing ==1)
			{
				tran_but.GetComponent<BoxCollider>().enabled = false;
				tran_but.GetComponent<UIButton>().SetState(UIButtonColor.State.Disabled,true);
				lab_but.gameObject.SetActive(true);
				lab_but.text = "已报名";
			}else{
				tran_but.GetComponent<BoxCollider>().enabled = true;
				tran_but.GetComponent<UIButton>().SetState(UIButtonColor.State.Normal,true);
				lab_but.gameObject.SetActive(false);
				obj_baoming.SetActive(true);
				GoodNeedObj needgood = CommonUtils.copyPrefabObj (needGoodTran, "GoodNeedObj", true ).GetComponent<GoodNeedObj>();
				needgood.init (matchObj.needGoodId, matchObj.needNum);
			}



		} else if (matchObj.status == 1) {
			lab_status.text = "比赛进行中";
			lab_but.gameObject.SetActive(true);
			// Status values other than 0 or 1 change only the countdown and obj_baoming, so the
			// labels and button keep their previous state.
			if(matchObj.isBaoMing == 1)
			{
				tran_but.GetComponent<BoxCollider>().enabled = true;
				tran_but.GetComponent<UIButton>().SetState(UIButtonColor.State.Normal,true);
				lab_but.text = "前往";
			}else{
				lab_but.text = "未报名";
				tran_but.GetComponent<BoxCollider>().enabled = false;
				tran_but.GetComponent<UIButton>().SetState(UIButtonColor.State.Disabled,true);
			}
		}



	}

	public void ClickOnButton()
	{
		// The server receives the current status, so the one button serves both the registration
		// phase and the in-progress phase.
		HandleMessage.SendActEvent (DontDestroy.game, actId, matchObj.status, matchObj.id);
	}
}
