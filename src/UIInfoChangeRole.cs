/*
 * Rebuilds the change-role list from a Msg_10_67_ body, one prefab per role laid out in a centred
 * row. It also holds the uid chosen for deletion between showDelTips and ClickOnDelOk.
 */
using UnityEngine;

public class UIInfoChangeRole : MonoBehaviour {

	public UILabel lab_tips;
	public UILabel lab_Del_tips;
	public GameObject changeRole_prefab;
	public Transform tranList;
	public GameObject obj_delTips;
	private long delUid;

	public void init(game.GUser.Msg_10_67_ msg){
		obj_delTips.SetActive(false);
		bool hasAdd=false;
		int cur;
		// Destroy is deferred to the end of the frame, so childCount stays fixed while the loop
		// runs.
		for(int j=0;j<tranList.childCount;j++){
			Object.Destroy(tranList.GetChild(j).gameObject);
		}
		// The starting x is -250*(count-1) and cards are 500 apart, so three roles sit at -500, 0
		// and 500.
		cur= -250-(msg.roles.Count-2)*250;
		for(int i=0;i<msg.roles.Count;i++){

			game.MChangeRoleObj role = msg.roles[i];
			// A uid of 0 marks an empty slot, which is left out of the role count in the tip.
			if(role.uid==0){
				hasAdd=true;
			}
			GameObject instantiatedObject;
			instantiatedObject = Object.Instantiate(changeRole_prefab) as GameObject;
			instantiatedObject.transform.parent=tranList;
			instantiatedObject.GetComponent<ChangeRoleObj>().init(this, role);
			instantiatedObject.transform.localScale = new Vector3(1,1,1);
			int curpox=i*500;
			instantiatedObject.transform.localPosition = new Vector3(cur+curpox,60,0);
		}

		if(hasAdd){
			lab_tips.text="（您当前拥有"+(msg.roles.Count-1)+"个角色,还可以创建一个角色）";
		}else{
			lab_tips.text="（您当前拥有"+msg.roles.Count+"个角色）";
		}


	}


	public void showDelTips (string tips,long delUid){
		obj_delTips.SetActive(true);
		lab_Del_tips.text = tips;
		this.delUid=delUid;
	}

	public void ClickOnDelOk (){
		HandleMessage.SendDelRole (DontDestroy.game, delUid);
		ClickOnDelCancel();
	}

	public void ClickOnDelCancel (){
		obj_delTips.SetActive (false);
	}
}
