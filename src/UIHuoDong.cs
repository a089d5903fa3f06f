/*
 * Shows the event text from Game.role.huodongstr, or a placeholder object when that text is null
 * or empty; showHuoDong reuses or loads the UIHuoDong object and refreshes it on each call.
 */
using UnityEngine;

public class UIHuoDong : MonoBehaviour{
	public UILabel lab_tell;
	public GameObject obj_none;
	void init(){
		if (string.IsNullOrEmpty (Game.role.huodongstr)) {
			lab_tell.gameObject.SetActive(false);
			obj_none.SetActive(true);
		} else {
			obj_none.SetActive(false);
			lab_tell.gameObject.SetActive(true);
			lab_tell.text = Game.role.huodongstr;
		}
		GameObject.Find ("MainScene");
	}

	public static void showHuoDong(){
		GameObject go = GameObject.Find ("UIHuoDong");
		if (go == null) {
			go = (GameObject)GameObject.Instantiate (Resources.Load ("Prefabs/UIHuoDong"));
		}
		go.name = "UIHuoDong";
		go.GetComponent<UIHuoDong>().init();
		go.transform.localScale = new Vector3 (1, 1, 1);
		go.transform.localPosition = new Vector3 (0, 0, 0);
	}

	public void ClickOnClose(){
		Destroy(gameObject);
	}
}
