/*
 * Shows a small ranking with the top three entries and the player's own index, value and name.
 * init stores actId and the rank object for the click handlers to use later. A name click opens
 * that entry's profile, or its family when rankType is 2, and ClickSeeAllRank asks the server for
 * the full ranking of actId.
 */
using UnityEngine;

public class UIMiniRank : MonoBehaviour{

	public UILabel lab_name1;
	public UILabel lab_name2;
	public UILabel lab_name3;
	public UILabel lab_value1;
	public UILabel lab_value2;
	public UILabel lab_value3;
	public UILabel lab_myValue;
	public UILabel lab_myIndex;
	public UILabel lab_myName;
	private game.MMiniRankObj miniRank;
	private int actId;

	public void ClickOnMyName(){
		UISeeOther.SeeOther (DontDestroy.game, Game.role.roleObj.uid,InfoButObj.EnumInfo.Type_Rank);
	}
	public void ClickOnName1(){
		// An empty slot shows a wait prompt instead of reading past the end of the tops list.
		if (miniRank.tops.Count>0) {
			ClickOnName (miniRank.tops[0].uid);
		}else{
			UIAlert.showTips ("等待大家抢占该位置！");
		}
	}
	public void ClickOnName2(){
		if (miniRank.tops.Count>1) {
			ClickOnName (miniRank.tops[1].uid);
		}else{
			UIAlert.showTips ("等待大家抢占该位置！");
		}
	}
	public void ClickOnName3(){
		if (miniRank.tops.Count>2) {
			ClickOnName (miniRank.tops[2].uid);
		}else{
			UIAlert.showTips ("等待大家抢占该位置！");
		}
	}

	
	void ClickOnName(long id){
		if (miniRank.rankType == 2) {
			// Family ids are sent as int, so the long id is narrowed here.
			HandleMessage.SendSeeFamily(DontDestroy.game,(int) id);
		}else{
			UISeeOther.SeeOther (DontDestroy.game, id,InfoButObj.EnumInfo.Type_Rank);
		}
	}

	public void ClickSeeAllRank(){
		HandleMessage.SendDoActRankThing (DontDestroy.game, actId, 1);
	}
	public void init(int actId,game.MMiniRankObj miniRank){
		this.actId = actId;
		this.miniRank = miniRank;

		// A zero or negative index means the player has no rank, and it is shown as a dash.
		if (miniRank.myIndex <= 0) {
			lab_myIndex.text = "-";
		}else{
			lab_myIndex.text = miniRank.myIndex+"";
		}
		lab_myValue.text = miniRank.myValue+"";
		lab_myName.text = Game.role.roleObj.name;

		if(miniRank.tops.Count>0){
			lab_name1.text = miniRank.tops[0].name+"";
			lab_value1.text = miniRank.tops[0].value+"";
		}

		if(miniRank.tops.Count>1){
			lab_name2.text = miniRank.tops[1].name+"";
			lab_value2.text = miniRank.tops[1].value+"";
		}

		if(miniRank.tops.Count>2){
			lab_name3.text = miniRank.tops[2].name+"";
			lab_value3.text = miniRank.tops[2].value+"";
		}
	}
}
