/*
 * Shows a task's reward state. Status 2 shows a claimed texture, status 1 a claim button, and any
 * other value a go button, each labelled from the activity's butstatusMap or a default name. A
 * press sends the stored actId with 1 and the task id.
 */
using UnityEngine;

public class ActTaskGetButObj : MonoBehaviour, ButtonListListener
{
    public TextureObj hasGet;



    private int actId;
	private int id;

	public void init(AbstractActivity actTask, int butStatus,int id)
	{
		this.id = id;
		this.actId = actTask.data.actId;
		if (butStatus == 2) {
			//完成
			//显示已经领取
			string textName = "hasget";
			if(actTask.butstatusMap.ContainsKey(2)){textName = actTask.butstatusMap[2].ToString();}
			hasGet.setTextrueName(textName);

		} else {

			hasGet.gameObject.SetActive(false);
			ButtonObj butObj=CommonUtils.copyPrefabObj(transform,"button",true,1).GetComponent<ButtonObj>();
			// ClickOnButtonList ignores the index passed here and always sends the task id.
			butObj.init (this,0);
			if(butStatus == 1)
			{
				//显示领取按钮
				string textName="getaward";
				if(actTask.butstatusMap.ContainsKey(1)){textName = actTask.butstatusMap[1].ToString();}
				butObj.setBg(textName);

			}
			else
			{
				//去完成
				string textName="gofinish";
				if(actTask.butstatusMap.ContainsKey(0)){textName = actTask.butstatusMap[0].ToString();}
				butObj.setBg(textName);
			}
		}
	}
	public void ClickOnButtonList(int index)
	{
		HandleMessage.SendActEvent (DontDestroy.game,this.actId, 1, id);
	}
}
