/*
 * On an upType 0 update, replaces the rows under listTran with one row per task, then repositions
 * the grid. The prefab name includes actType, so actType 3 uses ActTask3BlankObj.
 */
using game.GActivity;
using UnityEngine;
/// <summary>
/// 活动任务，由服务器组装
/// </summary>
public class ActTask:AbstractActivity
{
	public Transform listTran;//列表

	public override void readBody()
	{
		//刷新界面
		if (this.data.upType == 0)
		{
			MActTask taskObj=ProtoBuf.Serializer.deserialize<game.GActivity.MActTask>(this.data.actbody);
			showUI(taskObj);
		}
	}
	
	
	
	/// <summary>
	/// 刷新ui列表
	/// </summary>
	void showUI(MActTask taskObj)
	{
		NGUITools.DestroyChildren(listTran);
		foreach(MActTaskObj task in taskObj.tasks)
		{
			GameObject taskRow= CommonUtils.copyPrefabObj(listTran,"ActTask"+data.actType+"BlankObj",false,1);
			taskRow.GetComponent<ActTaskBlankObj>().init(this,task);
		}
		listTran.GetComponent<UIGrid>().repositionNow = true;
	}
}
