/*
 * A prompt that ShowYinDao opens, with at most one open at a time, found by its object name. Type
 * 1, type 2 and any other value pick the text and button sprite for the bean store, VIP and
 * recharge, and init writes default text when tell is empty. A non-zero saved phone gives a
 * single-button layout; otherwise the text is extended and two buttons appear, the second for
 * binding an account. The buttons shown here destroy the prompt before acting.
 */
using System.Collections;
using UnityEngine;

public class UIShowYinDao : MonoBehaviour {
	public GameObject but1;
	public GameObject but2;
	public GameObject but3;
	public UILabel lab_tell;
	int type;

	// Use this for initialization
	void Start () {
	
	}
	
	void init(int type,string tell) {
		this.type=type;
		if(tell==null || tell.Equals("")) {
			if(type==1) {
				tell="您的欢乐豆不足,建议您去欢乐商城兑换";
			}
			else if(type==2) {
				tell="您可以成为我们尊贵的VIP,享受无比多的游戏特权！";
			}
			else {
				tell="您的欢乐币不足,建议您去充值,有充值活动哦";
				// Players with chongzhi at or below 0 get the first-recharge wording instead.
				if(Game.role.roleObj!=null && Game.role.roleObj.chongzhi<=0) {
					tell="您的欢乐币不足,建议您去充值,首次充值(不论数量)已经准备好给您惊喜哦";
				}
			}
		}

		// With a phone bound only but1 is shown; otherwise but2 carries the same type sprite and
		// but3 the bind sprite.
		if(Game.role.saveObj!=null && Game.role.saveObj.phone!=0) {
			but1.SetActive(true);
			if(type==1) {
				but1.GetComponent<UISprite>().spriteName="but_wydd";
			}
			else if(type==2){
				but1.GetComponent<UISprite>().spriteName="but_cwhy";
			}
			else {
				but1.GetComponent<UISprite>().spriteName="but_wycz";
			}
			but2.SetActive(false);
			but3.SetActive(false);
		}
		else {
			tell+=",您也可以为了帐号安全绑定平台帐号,获得10000欢乐豆和88欢乐币奖励.";
			but1.SetActive(false);
			but2.SetActive(true);
			if(type==1) {
				but2.GetComponent<UISprite>().spriteName="but_wydd";
			}
			else if(type==2){
				but2.GetComponent<UISprite>().spriteName="but_cwhy";
			}
			else {
				but2.GetComponent<UISprite>().spriteName="but_wycz";
			}
			but3.SetActive(true);
			but3.GetComponent<UISprite>().spriteName="but_bdzh";
		}

		lab_tell.text=tell;
	}

	public void ClickOnBut1() {
		Destroy(gameObject);
		// The type maps to the same store page as the sprite chosen in init.
		if(type==1) {
			MainStore.ShowAddDou();
		}
		else if(type==2) {
			MainStore.ShowBuyVIP();
		}
		else {
			MainStore.ShowChongZhi();
		}
	}

	IEnumerator ShowMainInfo() {
		yield return new WaitForSeconds(1f);
		MainInfo.ShowInfo();
	}

	public void ClickOnBut3() {
		Destroy(gameObject);
		// Binding is refused during a game; in the main scene the info panel opens at once.
		if(MainScene.bInTheGameIng()) {
			DontDestroy.ShowTips("您正在游戏中,不能去其它场景");
			return;
		}
		if(Application.loadedLevelName.Equals("MainScene")) {
			MainInfo.ShowInfo();
		}
		else {
			MainScene.enterMainSceneType=2;
			Application.LoadLevel("MainScene");
			// The scene is loaded before the info panel is opened, after a one-second wait; the root
			// runs the wait, since this prompt is gone by then.
			DontDestroy.dontObj.GetComponent<DontDestroy>().StartCoroutine(ShowMainInfo());
		}
	}

	public void ClickOnClose() {
		Destroy(gameObject);
	}

	public static void ShowYinDao(int type,string tell) {
		// The name is set just below, so a second call while a prompt exists is ignored.
		if(GameObject.Find("UIShowYinDao")!=null) {
			return;
		}
		GameObject prefab=Resources.Load("Prefabs/UIShowYinDao") as GameObject;
		GameObject go=Instantiate(prefab) as GameObject;
		go.name="UIShowYinDao";
		go.transform.localScale=new Vector3(1,1,1);
		go.GetComponent<UIShowYinDao>().init(type,tell);
	}
}
