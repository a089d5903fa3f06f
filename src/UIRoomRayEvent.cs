/*
 * Turns a press and drag across a row of poker sprites into a card selection. PressFirst, called
 * when a card is first pressed, records the start index and picks the bottom-card row for type 1
 * or the hand row otherwise; until then beginIndex is -1 and Update does nothing. While the button
 * is held and the pointer has moved over 2 pixels sideways, raycasts mark each card between the
 * start and current index as dragged. On release the dragged cards are toggled through
 * SelectPoker, or, when room.getNeedChuNum() is 1, the row is reset around the card at the last
 * index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIRoomRayEvent : MonoBehaviour {
	public UIRoom room;
	private RaycastHit hit;
	private bool press=false;//是否长按
	
	public Transform listMyTran;
	public Transform listDiTran;
	private Transform curListTran;

	private int beforIndex=0;
	private int curIndex=0;
	private float pressX=0f;
	
	// Update is called once per frame
	void Update() {
		if(beginIndex==-1) {
			return;
		}
		if(Input.GetMouseButtonUp(0)) {
			press=false;
			if(room.getNeedChuNum()==1) {
				for(int i=0;i<curListTran.childCount;i++) {
					Poker poker=curListTran.Find("poker"+i).GetComponent<Poker>();
					poker.setSelect(false);
					if(i==curIndex) {
						if(!poker.isSelect) {
							poker.setSelect(true);
						}
						else {
							poker.setSelect(false);
						}
					}
					poker.setDrag(false);
				}
				room.setChuPaiButtonStateAI();
			}
			else {
				if(SelectPoker()) {
					room.setChuPaiButtonStateAI();
				}
			}

			// Going back to -1 ends the gesture, so Update idles until the next PressFirst.
			beginIndex=-1;
		}
		else {
			if(Input.GetMouseButtonDown(0)) {
				pressX=Input.mousePosition.x;
			}
			else if(!press && Input.GetMouseButton(0) && Mathf.Abs(Input.mousePosition.x-pressX)>2) {
				press=true;
			}
			
			if(press && Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit)) {
				Poker poker=hit.collider.gameObject.GetComponent<Poker>();
				if(poker!=null && poker.transform.parent==curListTran) {
					curIndex=poker.getIndex();
					if(beforIndex!=curIndex) {
						int startIndex,endIndex;
						// The range is inclusive either way round: start 5 and current 2 marks
						// cards 2 to 5; it is rebuilt only when the index changes.
						if(curIndex>beginIndex) {
							startIndex=beginIndex;
							endIndex=curIndex;
						}
						else {
							startIndex=curIndex;
							endIndex=beginIndex;
						}
						for(int i=0;i<curListTran.childCount;i++) {
							Poker beginPoker=curListTran.GetChild(i).GetComponent<Poker>();
							if(beginPoker.getIndex()>=startIndex && beginPoker.getIndex()<=endIndex) {
								beginPoker.setDrag(true);
							}
							else {
								beginPoker.setDrag(false);
							}
						}

						beforIndex=curIndex;
					}
				
					poker.setDrag(true);
				}
			}
		}
	}

	//选择拖动经过的扑克
	public bool SelectPoker() {
		List<Poker> pokerList=new List<Poker>();
		List<int> cards=new List<int>();
		int selectNum=0;
		for(int i=0;i<curListTran.childCount;i++) {
			Poker poker=curListTran.GetChild(i).GetComponent<Poker>();
			if(poker.getDrag()) {
				pokerList.Add(poker);
				cards.Add(poker.getCard());
				poker.setDrag(false);
				if(poker.isSelect) {
					selectNum++;
				}
			}
		}
		// Returns false when nothing was dragged, so the caller skips refreshing the play button.
		if(cards.Count==0) {
			return false;
		}
		// If every dragged card was already selected they are all deselected; otherwise each one
		// is toggled.
		if(selectNum==pokerList.Count) {
			foreach(Poker poker in pokerList) {
				poker.setSelect(false);
			}
		}
		else {
			foreach(Poker poker in pokerList) {
				poker.ChangePaiSelect();
			}
		}
		return true;
	}

	//按下第一个
	private int beginIndex=-1;
	public void PressFirst(int index,int type) {
		beginIndex=index;
		beforIndex=index;
		curIndex=index;
		if(type==1) {
			curListTran=listDiTran;
		}
		else {
			curListTran=listMyTran;
		}
	}
}
