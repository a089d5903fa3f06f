/*
 * Builds a ranking panel from an MActTop message: init picks the entry list and row initializer by
 * rankType and clones one ActivityRankObj prefab per entry under tranList. It then adds one more
 * clone for the player's own entry under tranMyRank. The stored actId is what ClickOnDesc later
 * sends.
 */
using UnityEngine;
using game;
using game.GActivity;
using ProtoBuf;

public class ActTopBuilder : MonoBehaviour {
	public TextureObj name;
	public Transform tranMyRank;
	public Transform tranList;
	public GameObject obj_awrad;
	int actId;
	public void init(MActTop msg){
		actId = msg.actId;
		int i = 0;
		obj_awrad.SetActive(msg.hasAwrad == 1);
		// The award texture is set only when the award object is active and the first tops entry
		// has goods.
		if(obj_awrad.activeSelf&&msg.tops.Count>0&&msg.tops[0].goods.Count>0){
			obj_awrad.GetComponent<TextureObj>().setTextrueName("topaward");
		}
		// rankType 3 reads qsTops and myQsTop, 2 uses the family initializer, and any other value
		// uses the role initializer on tops and myTop.
		if(msg.rankType==3){
			foreach(MQianShouTopObj qsTop in msg.qsTops){
				GameObject objClone = (GameObject)Instantiate (Resources.Load ("Prefabs/ActivityRankObj"));
				objClone.transform.parent = tranList;
				ActivityRankObj obj = objClone.GetComponent<ActivityRankObj>();
				obj.initByQSRank(qsTop);
				// i counts clones, so only the first row gets setShowJilu, and only when hasJilv
				// is 1.
				if(msg.hasJilv==1&&i==0){
					obj.setShowJilu();
				}
				obj.setActId(actId);
				objClone.transform.localScale = new Vector3(1f,1f,1f);
				objClone.transform.localPosition = new Vector3(0f, 0f, 0f);
				i++;
			}
		}else{
			foreach(MTopObj top in msg.tops){
				GameObject objClone = (GameObject)Instantiate (Resources.Load ("Prefabs/ActivityRankObj"));
				objClone.transform.parent = tranList;
				ActivityRankObj obj = objClone.GetComponent<ActivityRankObj>();
				if(msg.rankType==2){
					obj.initByFamilyRank(top);
				}else{
					obj.initByRoleRank(top);
				}
				if(msg.hasJilv==1&&i==0){
					obj.setShowJilu();
				}
				// Only for actId 3001 does the 38th row (index 37) get setShowShouWei; with fewer
				// rows none is marked.
				if(i==37 && msg.actId==3001){
					obj.setShowShouWei();
				}
				obj.setActId(actId);
				objClone.transform.localScale = new Vector3(1f,1f,1f);
				objClone.transform.localPosition = new Vector3(0f, 0f, 0f);
				i++;
			}
		}
		
		// Clones start at local zero, so the grid must reposition them.
		tranList.GetComponent<UIGrid>().repositionNow = true;
		
		GameObject myRankClone = (GameObject)Instantiate (Resources.Load ("Prefabs/ActivityRankObj"));
		myRankClone.transform.parent = tranMyRank;
		// The title texture name appends rankType, e.g. rankType 2 gives "topname2".
		name.setTextrueName("topname"+msg.rankType);
		if(msg.rankType==2){
			myRankClone.GetComponent<ActivityRankObj>().initByFamilyRank(msg.myTop);
		}else if(msg.rankType==3){
			myRankClone.GetComponent<ActivityRankObj>().initByQSRank(msg.myQsTop);
		}else{
			myRankClone.GetComponent<ActivityRankObj>().initByRoleRank(msg.myTop);
		}
		
		myRankClone.transform.localScale = new Vector3(1f,1f,1f);
		myRankClone.transform.localPosition = new Vector3(0f, 0f, 0f);
	}
	public void ClickOnDesc(){
		HandleMessage.SendDoActRankThing(DontDestroy.game,actId,2);
	}
}
