using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// GM panel: one button for each entry of Game.role.gmButList. An entry is a JSON object
/// {"name": button text, "evt": module*100+sub}; a tap sends that message with no body on the
/// lobby socket.
/// </summary>
public class UIGM : MonoBehaviour, ButtonListListener
{
	public Transform buttonsTran;

	private void init()
	{
		int index = 0;
		foreach (System.Object but in Game.role.gmButList)
		{
			Dictionary<string, object> item = but as Dictionary<string, object>;
			ButtonObj butObj = CommonUtils.copyPrefabObj(buttonsTran, "button", false, 1).GetComponent<ButtonObj>();
			butObj.init(this, index);
			butObj.setText(item["name"].ToString());
			index++;
		}
		buttonsTran.GetComponent<UIGrid>().repositionNow = true;
	}

	public void ClickOnButtonList(int index)
	{
		Dictionary<string, object> item = Game.role.gmButList[index] as Dictionary<string, object>;
		int evt = int.Parse(item["evt"].ToString());
		HandleMessage.sendMsg(DontDestroy.game, evt / 100, evt % 100, null);
	}

	public void ClickOnClose()
	{
		Destroy(gameObject);
	}

	public static void showGMUI()
	{
		if (GameObject.Find("UIGM") != null)
		{
			return;
		}
		GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/UIGM"));
		obj.name = "UIGM";
		obj.transform.localScale = new Vector3(1, 1, 1);
		obj.transform.localPosition = new Vector3(0, 0, 0);
		obj.GetComponent<UIGM>().init();
	}
}
