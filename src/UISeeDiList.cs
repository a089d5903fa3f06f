/*
 * Shows the cards passed to init as a temporary row while the see control is held: PressOnSee
 * builds the row if needed and shows it, and ReleaseOnSee hides it. Each card is centred, drawn
 * above the one before it and cannot be clicked.
 */
using System.Collections.Generic;
using UnityEngine;

public class UISeeDiList : MonoBehaviour {
	public Transform listTran;
	private List<int> cards;
	private bool show=false;
	private bool bInitCards=false;
	private UIRoom uiRoom;
	public void init(UIRoom uiRoom,List<int> cards) {
		this.uiRoom=uiRoom;
		this.cards=cards;
		// New cards clear the built flag so the next press lays out the row again.
		bInitCards=false;
		this.show=false;
	}

	private void initCards() {
		bInitCards=false;
		int ge=UIRoom.ge;
		// Centres the row: 5 cards with ge 30 give beginX -60 and positions -60, -30, 0, 30, 60.
		int beginX=-(cards.Count-1)*ge/2;
		int fen=0;
		for(int i=0;i<cards.Count;i++) {
			int card=cards[i];
			int cardFen=GameUtils.getFenByCard(card);
			if(cardFen>0) {
				fen+=cardFen;
			}
			// An existing "poker" plus index child is reused, and a new one is made only when none
			// is found.
			Transform trans=listTran.Find("poker"+i);
			GameObject go=null;
			if(trans==null) {
				go=Instantiate(uiRoom.pokerPrefab) as GameObject;
				go.name="poker"+i;
			}
			else {
				go=trans.gameObject;
			}
			int depth=30+i+1;
			go.transform.GetComponent<UISprite>().depth=depth;
			go.transform.parent=listTran.transform;
			go.transform.localPosition=new Vector3(beginX+i*ge,0,0);
			go.transform.localScale=new Vector3(1,1,1);
			go.GetComponent<BoxCollider>().enabled=false;

			bool bnt=false;
			// A card is flagged when GameUtils.bNTCard says so or when its suit equals the room's
			// curXian.
			if(GameUtils.bNTCard(uiRoom,card) || GameUtils.getHuaByServerCard(card)==uiRoom.room.curXian) {
				bnt=true;
			}
			bool showBig=false;
			// Only the last card is drawn with showBig set.
			if(i==cards.Count-1) {
				showBig=true;
			}
			Poker poker=go.GetComponent<Poker>();
			poker.init(card,i+1,depth,4,bnt,showBig);
			poker.setDiSee(true);
		}
	}

	void PressOnSee() {
		if(!bInitCards) {
			initCards();
		}
		listTran.gameObject.SetActive(true);
		show=true;
	}

	void ReleaseOnSee() {
		show=false;
		listTran.gameObject.SetActive(false);
	}
}
