/*
 * A panel for giving gold to another player: ShowSongGold creates at most one, found by its object
 * name; init keeps the target uid and draws both players' heads and names, and ClickOnSong reads
 * the amount and sends it.
 */
using UnityEngine;
using game;

public class UISongGold : MonoBehaviour {
	public GameObject prefab_head;
	public Transform tran_my;
	public Transform tran_ot;
	public UILabel lab_name1;
	public UILabel lab_name2;
	public UIInput mInput;
	long uid;

	// Use this for initialization
	void Start () {
	}

	void init(MSeeOtherObj other) {
		uid=other.uid;
		lab_name1.text=Game.role.roleObj.name;
		lab_name2.text=other.name;
		//create head
		GameObject go1=Instantiate(prefab_head) as GameObject;
		go1.transform.parent=tran_my;
		go1.transform.localScale=new Vector3(1.2f,1.2f,1f);
		go1.transform.localPosition=new Vector3(0,0,0);
		int lev=0;
		// The player's own head shows a VIP level only while vipLenTime is above 0, and level 0
		// otherwise.
		if(Game.role.roleObj.vipLenTime>0) {
			lev=Game.role.roleObj.vipLev;
		}
		go1.transform.GetComponent<HeadObj>().init(0,Game.role.roleObj.sex,Game.role.roleObj.head,lev,"mainheadbg",HeadObj.getMyWxHeadUrl(),Game.role.roleObj.headbg);

		GameObject go2=Instantiate(prefab_head) as GameObject;
		go2.transform.parent=tran_ot;
		go2.transform.localScale=new Vector3(1.2f,1.2f,1f);
		go2.transform.localPosition=new Vector3(0,0,0);
		go2.transform.GetComponent<HeadObj>().init(0,other.sex,other.head,other.vipLevel,"mainheadbg",other.wxHeadUrl,other.headbg);
	}
	
	public void ClickOnSong() {
		if(!string.IsNullOrEmpty(mInput.value)) {
			int gold=0;
			// Text that does not parse leaves gold at 0 and gets the same tip as empty input.
			int.TryParse(mInput.value,out gold);
			// Only zero is turned away here; any other parsed value is sent.
			if(gold==0) {
				DontDestroy.ShowTips("请输入您要赠送的欢乐币数量");
				return;
			}
			HandleMessage.SendSongGold(DontDestroy.game,uid,gold);
			// After sending, the input is emptied and unfocused so the same amount is not resent
			// by accident.
			mInput.value="";
			mInput.isSelected=false;
		}
		else {
			DontDestroy.ShowTips("请输入您要赠送的欢乐币数量");
		}
	}
	
	public void ClickOnClose() {
		Destroy(gameObject);
	}
	
	public static void ShowSongGold(MSeeOtherObj other) {
		if(GameObject.Find("UISongGold")!=null) {
			return;
		}
		GameObject prefab=Resources.Load("Prefabs/UISongGold") as GameObject;
		GameObject go=Instantiate(prefab) as GameObject;
		go.name="UISongGold";
		go.transform.localScale=new Vector3(1,1,1);
		go.transform.localPosition=new Vector3(0,0,0);
		go.GetComponent<UISongGold>().init(other);
	}
}
