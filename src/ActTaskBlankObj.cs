/*
 * Fills one task row with its name and progress, the reward goods and a claim button.
 */
using UnityEngine;

public class ActTaskBlankObj : MonoBehaviour {
	public UILabel lab_text; //任务名title
	public Transform goodListTran; //需要展示的东西
	public Transform getButTran;//领取奖励按钮
	private ActTask actTask;

	//初始化
	public void init(ActTask actTask,game.GActivity.MActTaskObj task){
		this.actTask = actTask;
		int hasFinishs = task.hasFinish;
		// Shown progress is capped, e.g. 7 of 5 shows (5/5).
		if(hasFinishs>task.needFinish){
			hasFinishs = task.needFinish;
		}
		lab_text.text = task.text+"("+hasFinishs+"/"+task.needFinish+")";
		GameObject getButObj = CommonUtils.copyPrefabObj(getButTran,"ActTaskGetButObj",true);
		// 0 = not finished, 1 = finished with hasGet not 1, 2 = hasGet is 1; a claimed task shows
		// 2 even when finished.
		int butStatus = 0;
		if(task.hasGet==1){
			butStatus=2;
		}else{
			if(task.hasFinish>=task.needFinish){
				butStatus=1;
			}
		}
		getButObj.GetComponent<ActTaskGetButObj>().init(actTask,butStatus,task.id);
		GoodListObj.showUI(goodListTran,130,task.goods);
	}
}
