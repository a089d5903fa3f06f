/*
 * Base for activity screens: setCommon stores each activity's config by actId in a static map that
 * every screen shares. It then fills whichever optional anchors are assigned: mini rank, records,
 * help button, background, description, countdown, award list and go button. An anchor is skipped
 * when its Transform is null or the body has no data for it. The data field must be set before
 * setCommon, because several steps read data rather than the body. The go button reports back to
 * this object, which sends activity event 101 with the clicked index.
 */
using UnityEngine;
using System.Collections.Generic;
using game;

public abstract class AbstractActivity : MonoBehaviour,ActivityHandler,ButtonListListener
{
	/// <summary>
	/// Keyed by actId and shared by all screens, so a later message without config can reuse the
	/// last config received for that activity.
	/// </summary>
	public static Dictionary<int,game.GActivity.MActivityObj> curActDataMap = new Dictionary<int, game.GActivity.MActivityObj>();
	public static Dictionary<int,int> actVerMap = new Dictionary<int, int>();

	public Transform miniRankTran; //排行榜位置
	public Transform jiluTran; //记录栏
	public Transform wenHaoTran; //问号按钮位置
	public Transform lenTimeTran; //倒计时框位置
	public Transform awardsTran; //东西展示框（有排行榜）和
	public Transform goButTran; //打到排行榜
	public TextureObj topBg; //背景图片
	public UILabel lab_desc;

	public game.GActivity.Msg_80_1_ data;
	public Dictionary<int,object> butstatusMap = new Dictionary<int, object>();
	public abstract void readBody ();

	//初始化自己的数据
	public void initCommonData(game.GActivity.Msg_80_1_ body){
	}

	//东西排行榜、纪录等公共按钮处理
	public void setCommon(game.GActivity.Msg_80_1_ body){
		//1、本地缓存活动配置数据
		if(body.curActSys != null){
			// Remove-then-Add replaces an existing entry; Add alone throws on a duplicate key.
			if(curActDataMap.ContainsKey(body.actId)){
				curActDataMap.Remove(body.actId);
			}
			curActDataMap.Add(body.actId,body.curActSys);
		}else if(curActDataMap.ContainsKey(body.actId)){
			// A body without config is filled from the cache; if neither has one, curActSys stays
			// null.
			body.curActSys = curActDataMap[body.actId];
		}

		if(miniRankTran!=null && body.miniRank!=null){
			setMiniRank(data.actId,body.miniRank);
		}
		if(jiluTran!=null && body.jilus.Count>0){
			setActJiLu(data.actId,body.jilus,data.jiluSetTime);
		}
		if(wenHaoTran!=null){
			setActWenHao (data.actId);
		}
		if(topBg!=null && !string.IsNullOrEmpty(data.curActSys.bg)){
			topBg.setTextrueName(data.curActSys.bg);
		}
		if(lab_desc!=null && data.curActSys.desc!=null){
			lab_desc.text = data.curActSys.desc;
		}
		if(!string.IsNullOrEmpty(body.curActSys.butstatus)){
			// The map is replaced whole, so a button left out of the new string loses its old
			// status.
			butstatusMap = StringUtils.StringToDictionary(body.curActSys.butstatus);
		}
		if(lenTimeTran!=null && body.lenTime>0){
			UILenTime lenTime = CommonUtils.copyPrefabObj(lenTimeTran,"lentime",true).GetComponent<UILenTime>();
			lenTime.setTips("倒计时:{0}");
			lenTime.setTime(body.lenTime); //设置倒计时时间
		}
		if(awardsTran!=null && body.awards.Count>0){
			GoodListObj.showUI(awardsTran,130,body.awards);
		}
		if(goButTran!=null && !string.IsNullOrEmpty(body.goBut)){
			setGoButTran(body.goBut);
		}
	}

	private void setGoButTran(string goBut){
		ButtonObj button = CommonUtils.copyPrefabObj(goButTran,"button",true).GetComponent<ButtonObj>();
		button.setBg(goBut);
		// This object is the listener and the index is 0, so a click arrives in ClickOnButtonList
		// with index 0.
		button.init(this,0);
	}

	private void setMiniRank(int actId,MMiniRankObj mMiniRankObj){
		string subName = "UIMiniRank";
		// Reusing the child named UIMiniRank makes repeat calls refresh it instead of stacking
		// copies. Otherwise the prefab is loaded, given that name so the next Find matches, and
		// set to zero local position at unit scale.
		Transform findObj = miniRankTran.Find(subName);
		if(findObj!=null){
			findObj.GetComponent<UIMiniRank>().init(actId,mMiniRankObj);
			return;
		}
		GameObject subObj = Object.Instantiate(Resources.Load("Prefabs/"+subName)) as GameObject;
		subObj.name = subName;
		subObj.transform.parent = miniRankTran;
		subObj.transform.localPosition = new Vector3(0,0,0);
		subObj.transform.localScale = new Vector3(1,1,1);
		subObj.GetComponent<UIMiniRank>().init(actId,mMiniRankObj);
	}
	
	private void setActJiLu(int actId,List<MActJiLuObj> jiluList,int setUpdateTime){
		CommonUtils.copyPrefabObj(jiluTran,"UIActJiLu",true).GetComponent<UIActJiLu>().init(actId,jiluList,setUpdateTime);
	}

	private void setActWenHao(int actId){
		string subName = "ActWenHaoObj";
		Transform findObj = wenHaoTran.Find(subName);
		if(findObj!=null){
			findObj.GetComponent<ActWenHaoObj>().init(actId);
			return;
		}
		GameObject subObj = Object.Instantiate(Resources.Load("Prefabs/"+subName)) as GameObject;
		subObj.name = subName;
		subObj.transform.parent = wenHaoTran;
		subObj.transform.localPosition = new Vector3(0,0,0);
		subObj.transform.localScale = new Vector3(1,1,1);
		subObj.GetComponent<ActWenHaoObj>().init(actId);
	}

	#region ButtonListListener implementation
	/// <summary>
	/// Explicit implementation, so it is reached only through a ButtonListListener reference, such
	/// as the one the go button holds.
	/// </summary>
	void ButtonListListener.ClickOnButtonList (int index)
	{
		HandleMessage.SendActEvent(DontDestroy.game,data.actId,101,index);
	}
	#endregion
}
