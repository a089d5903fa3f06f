using game.GActivity;
using UnityEngine;
/// <summary>
/// 月卡活动
/// </summary>
public class ActMonthCard:AbstractActivity
{
	
	public Transform listTran;
	
	/// <summary>
	/// Only upType 0 rebuilds the list. Other update types are ignored.
	/// </summary>
	public override void readBody()
	{
		//刷新界面
		if (this.data.upType == 0)
		{
			MActMonthCard matchData=ProtoBuf.Serializer.deserialize<game.GActivity.MActMonthCard>(this.data.actbody);
			showUI(matchData);
		}
	}
	
	
	
	/// <summary>
	/// 刷新ui列表
	/// </summary>
	void showUI(MActMonthCard matchData)
	{
		// Clearing first keeps repeated updates from stacking duplicate rows.
		NGUITools.DestroyChildren(listTran);
		foreach(MMonthCardObj matchObj in matchData.months)
		{
			GameObject uiMatch= CommonUtils.copyPrefabObj(listTran,"ActMonthCardBlankObj",false,1);
			uiMatch.GetComponent<ActMonthCardBlankObj>().init(this,matchObj);
		}
		listTran.GetComponent<UIGrid>().repositionNow = true;
	}

}
