/*
 * Shows one selectable head icon, named from a sex prefix plus head number, and passes that number
 * to infoHead when clicked.
 */
using UnityEngine;

public class InfoHeadObj : MonoBehaviour {

	public UISprite spx_head;
	public UIInfoHead infoHead;
	private int head;

	void Start () {
	}

	public void init(int sex,int head){
		string headName = "icon_nv";
		if (sex == 1) {
			headName = "icon_nan";
		}
		spx_head.spriteName = headName+head;
		this.head = head;
	}

	void ClickOnHead(){
		if(infoHead!=null){
			infoHead.ChoiseHead(head);
		}
	}
}
