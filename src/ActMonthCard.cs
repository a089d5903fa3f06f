/*
 * On an upType 0 update, rebuilds the month card list. Old rows under listTran are destroyed, one
 * ActMonthCardBlankObj row is created and given this activity for each entry, and then the grid is
 * repositioned. Other update types are ignored.
 */
using game.GActivity;
using UnityEngine;
/// <summary>
/// 月卡活动
/// </summary>
public class ActMonthCard:AbstractActivity
{
	
	public Transform listTran;
	
	public override void readBody()
	{
		//刷新界面
		if (this.data.upType == 0)
		{
			MActMonthCard cardData=ProtoBuf.Serializer.deserialize<game.GActivity.MActMonthCard>(this.data.actbody);
			showUI(cardData);
		}
	}
	
	
	
	/// <summary>
	/// 刷新ui列表
	/// </summary>
	void showUI(MActMonthCard cardData)
	{
		NGUITools.DestroyChildren(listTran);
		foreach(MMonthCardObj monthCard in cardData.months)
		{
			GameObject cardRow= CommonUtils.copyPrefabObj(listTran,"ActMonthCardBlankObj",false,1);
			cardRow.GetComponent<ActMonthCardBlankObj>().init(this,monthCard);
		}
		listTran.GetComponent<UIGrid>().repositionNow = true;
	}

}
