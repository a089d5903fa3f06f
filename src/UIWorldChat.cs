/*
 * Runs the chat window's four tabbed panels: 1 shows every world message, 2 only filtered entries
 * of Game.role.worldLiaoList, 3 family chat, and 4 private chat handled by UISiLiao. ShowWorldChat
 * replaces any open chat or family window with a fresh one and picks the tab through initPannel.
 * initPannel rebuilds that panel's rows from the shared lists on Game.role and clears the matching
 * unseen counter. The add*Message methods reuse rows during a rebuild and append rows otherwise.
 * Send, emoji and online-list buttons route by whichever panel is active.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIWorldChat : IWindowHandler
{
	public Transform listTransform;
	public Transform listLabaTransform;
	public Transform listFamilyTransform;
	public GameObject messageObjPrefab;
	public UIInput mInput;
	public UILabel lab_inputSet;
	public UIInput labaInput;
	public UILabel lab_labainput;
	public UIInput familyInput;
	public UILabel lab_familyinput;
	public UILabel lab_labanum;
	public UILabel lab_siliaoTisNum;
	public UILabel lab_familyTisNum;
	public UILabel lab_allTisNum;
	public GameObject lab_NofamilyTips;
	public GameObject lab_NoOpenLabaTips;
	public GameObject obj_title1;
	public GameObject obj_title2;
	public GameObject obj_title3;
	public GameObject obj_title4;
	public GameObject obj_pannel1;
	public GameObject obj_pannel2;
	public GameObject obj_pannel3;
	public GameObject obj_pannel4;



	// Use this for initialization
	void Start ()
	{
		base.Start ();
		mInput.label.maxLineCount = 1;
	}
	#region static
	public static void ShowWorldChat (int type)
	{
		
		// The old chat window and the family window are destroyed first; Destroy takes effect at
		// frame end.
		GameObject obj = GameObject.Find ("UIWorldChat");
		if (obj != null) {
			Destroy (obj);
		}

		GameObject familyObj = GameObject.Find ("UIFamily");
		if (familyObj != null) {
			Destroy (familyObj);
		}

		GameObject window = Instantiate (Resources.Load ("Prefabs/UIWorldChat")) as GameObject;
		window.name = "UIWorldChat";	
		UIWorldChat worldChat = window.GetComponent<UIWorldChat> ();
		worldChat.initPannel (type);
		// Badges are refreshed after initPannel, because initPannel zeroes the counter of the
		// panel it opens.
		worldChat.setAllTisNum ();
		worldChat.setSiLiaoTisNum ();
		worldChat.setFamilyTisNum ();

		window.transform.localPosition = new Vector3 (0, 0, 0);
		window.transform.localScale = new Vector3 (1, 1, 1);
	}

	public static void ShowSiLiao (long saveuid, string savename)
	{
		// The private-chat target is stored before tab 4 is opened, because initPannel(4) calls
		// UISiLiao.init right away.
		UISiLiao.saveuid = saveuid;
		UISiLiao.savename = savename;
		ShowWorldChat (4);
		UIWorldChat worldChat = GameObject.Find ("UIWorldChat").GetComponent<UIWorldChat> ();
		Game.role.siLiaoNoSeeNum = 0;
		worldChat.setAllTisNum ();
		worldChat.setSiLiaoTisNum ();
		worldChat.setFamilyTisNum ();
	}
	#endregion


	/// <summary>
	/// Every title is first reset to a normal, clickable button, then the chosen title is disabled
	/// so it cannot be clicked while open. Types 4, 3 and 2 open the private, family and filtered
	/// panels; any other value, such as 0 or 1, opens the all-messages panel.
	/// </summary>
	private void initPannel (int type)
	{
		obj_title1.GetComponent<UIButton> ().SetState (UIButtonColor.State.Normal, true);
		obj_title2.GetComponent<UIButton> ().SetState (UIButtonColor.State.Normal, true);
		obj_title3.GetComponent<UIButton> ().SetState (UIButtonColor.State.Normal, true);
		obj_title4.GetComponent<UIButton> ().SetState (UIButtonColor.State.Normal, true);

		obj_title1.GetComponent<BoxCollider> ().enabled = true;
		obj_title2.GetComponent<BoxCollider> ().enabled = true;
		obj_title3.GetComponent<BoxCollider> ().enabled = true;
		obj_title4.GetComponent<BoxCollider> ().enabled = true;
		if (type == 4) {
			obj_pannel4.SetActive (true);
			obj_pannel1.SetActive (false);
			obj_pannel2.SetActive (false);
			obj_pannel3.SetActive (false);
			obj_title4.GetComponent<BoxCollider> ().enabled = false;
			obj_title4.GetComponent<UIButton> ().SetState (UIButtonColor.State.Disabled, true);
			obj_pannel4.GetComponent<UISiLiao> ().init ();
			Game.role.siLiaoNoSeeNum = 0;
			setSiLiaoTisNum ();
		} else {
			UIWorldChat worldChat = GetComponent<UIWorldChat> ();
			if (type == 3) {
				obj_pannel3.SetActive (true);
				obj_pannel1.SetActive (false);
				obj_pannel2.SetActive (false);
				obj_pannel4.SetActive (false);
				obj_title3.GetComponent<BoxCollider> ().enabled = false;
				obj_title3.GetComponent<UIButton> ().SetState (UIButtonColor.State.Disabled, true);
				worldChat.initFamilyPannel ();
			} else if (type == 2) {
				obj_pannel2.SetActive (true);
				obj_pannel1.SetActive (false);
				obj_pannel4.SetActive (false);
				obj_pannel3.SetActive (false);
				obj_title2.GetComponent<BoxCollider> ().enabled = false;
				obj_title2.GetComponent<UIButton> ().SetState (UIButtonColor.State.Disabled, true);
				worldChat.initLabaPannel ();
			} else {
				obj_pannel1.SetActive (true);
				obj_pannel2.SetActive (false);
				obj_pannel3.SetActive (false);
				obj_pannel4.SetActive (false);
				obj_title1.GetComponent<BoxCollider> ().enabled = false;
				obj_title1.GetComponent<UIButton> ().SetState (UIButtonColor.State.Disabled, true);

				worldChat.initAllPannel ();
			}
		}
	}


	private void initFamilyPannel ()
	{
		List<game.GFriend.Msg_20_7_> list = Game.role.familyLiaoList;
		Game.role.familyChatNoSeeNum = 0;
		if (list != null) {
			// Rows beyond the list length are destroyed. Since Destroy waits for frame end,
			// childCount stays fixed during the loop. For 12 rows and 9 messages, children 9, 10
			// and 11 go, and rows 0 to 8 are reused below.
			if (listFamilyTransform.childCount > list.Count) {
				for (int j=0; j<listFamilyTransform.childCount-list.Count; j++) {
					GameObject obj = listFamilyTransform.GetChild (list.Count + j).gameObject;
					Destroy (obj);
				}
			}

			for (int i=0; i<list.Count; i++) {						
				game.GFriend.Msg_20_7_ body = list [i];
				addFamilyMessage (body, i, true);
			}
			listFamilyTransform.GetComponent<UIGrid> ().repositionNow = true;
		}
		setFamilyTisNum ();
		// The no-family hint appears only when there are no rows and the role's familyId is 0.
		if (listFamilyTransform.childCount == 0 && Game.role.roleObj.familyId == 0) {
			lab_NofamilyTips.SetActive (true);
		} else {
			lab_NofamilyTips.SetActive (false);
		}
	}

	private void initLabaPannel ()
	{
		List<game.GFriend.Msg_20_7_> list = Game.role.worldLiaoList;
		if (list != null) {
			// Panel 2 keeps only messages whose uid is above 1000000 and whose text does not end
			// with 】. count is the number of such messages, and surplus rows past it are removed
			// as in the family panel.
			int count = list.FindAll (m => m.uid > 1000000 && !m.tell.EndsWith ("】")).Count;
			if (listLabaTransform.childCount > count) {
				for (int j=0; j<listLabaTransform.childCount - count; j++) {
					GameObject obj = listLabaTransform.GetChild (count + j).gameObject;
					Destroy (obj);
				}
			}

			// index counts only kept messages, so rows stay contiguous: for [kept, skipped, kept]
			// the rows get indexes 0 and 1.
			int index = 0;
			for (int i = 0; i < list.Count; i++) {					
				game.GFriend.Msg_20_7_ body = list [i];
				if (body.uid > 1000000 && !body.tell.EndsWith ("】")) {
					addLabaMessage (body, index, true);
					index++;
				}
			}
			listLabaTransform.GetComponent<UIGrid> ().repositionNow = true;
		}

		// The hint shows when the panel is empty and setWorldChat is non-zero.
		if(listLabaTransform.childCount == 0 && Game.role.roleObj.setWorldChat != 0){
			lab_NoOpenLabaTips.SetActive (true);
		}else{
			lab_NoOpenLabaTips.SetActive (false);
		}
	}

	private void initAllPannel ()
	{
		List<game.GFriend.Msg_20_7_> list = Game.role.worldLiaoList;
		Game.role.labaNoSeeNum = 0;
		if (list != null && listTransform.childCount > list.Count) {
			for (int j=0; j<listTransform.childCount-list.Count; j++) {
				GameObject obj = listTransform.GetChild (list.Count + j).gameObject;
				Destroy (obj);
			}
		}
		if (list != null) {
			for (int i=0; i<list.Count; i++) {						
				game.GFriend.Msg_20_7_ body = list [i];
				addAllMessage (body, i, true);
			}
		}
		// Refreshes the labaNum label and hides this tab's badge, since labaNoSeeNum was just set
		// to 0.
		setLabaNum ();
		setAllTisNum ();
		listTransform.GetComponent<UIGrid> ().repositionNow = true;
	}

	public void setLabaNum ()
	{
		lab_labanum.text = Game.role.roleObj.labaNum.ToString ();
	}

	/// <summary>
	/// The badge is capped at two digits: a count of 0 or less hides it, and 150 displays 99.
	/// </summary>
	public void setAllTisNum ()
	{
		if (Game.role.labaNoSeeNum <= 0) {
			lab_allTisNum.gameObject.SetActive (false);
		} else {
			lab_allTisNum.gameObject.SetActive (true);
			int num = Game.role.labaNoSeeNum;
			if (num > 99) {
				num = 99;
			}
			lab_allTisNum.text = num.ToString ();
		}
	}

	public void setSiLiaoTisNum ()
	{
		if (Game.role.siLiaoNoSeeNum <= 0) {
			lab_siliaoTisNum.gameObject.SetActive (false);
		} else {
			lab_siliaoTisNum.gameObject.SetActive (true);
			int num = Game.role.siLiaoNoSeeNum;
			if (num > 99) {
				num = 99;
			}
			lab_siliaoTisNum.text = num.ToString ();
		}
	}

	/// <summary>
	/// Unlike the other two badges, the family count is shown without the 99 cap.
	/// </summary>
	public void setFamilyTisNum ()
	{
		if (Game.role.familyChatNoSeeNum <= 0) {			
			lab_familyTisNum.gameObject.SetActive (false);
		} else {
			lab_familyTisNum.gameObject.SetActive (true);
			lab_familyTisNum.text = Game.role.familyChatNoSeeNum.ToString ();
		}
		if (RedpointObj.redpointList.Contains (7)) {
			RedpointObj.redpointList.Add (7);
		}
	}

	/// <summary>
	/// The three add methods share one pattern. During a rebuild (bInit) the row at index is reused
	/// if it exists, otherwise a new row is made from messageObjPrefab; live additions always make
	/// a new row. The row is renamed by index, filled by WorldMessageObj.init and parented to the
	/// list.
	/// </summary>
	public void addLabaMessage (game.GFriend.Msg_20_7_ body, int index, bool bInit)
	{
		GameObject obj = null;		
		if (bInit && index < listLabaTransform.childCount) {
			Transform trans = listLabaTransform.GetChild (index);
			if (trans != null) {
				obj = trans.gameObject;
			}
		} else {
			obj = Instantiate (messageObjPrefab);
		}

		obj.name = "MessageObj" + index;				
		obj.GetComponent<WorldMessageObj> ().init (body, index);		
		obj.transform.parent = listLabaTransform;
		obj.transform.localPosition = new Vector3 (0, 0, 0);
		obj.transform.localScale = new Vector3 (1, 1, 1);

		// Once a new row pushes the count past 100, the first (oldest) child is destroyed at frame
		// end.
		if (listLabaTransform.childCount > 100) {
			Destroy (listLabaTransform.GetChild (0).gameObject);
		}		

		// A rebuild repositions the grid once after its loop, so only single live additions
		// trigger a layout here.
		if (!bInit) {
			listLabaTransform.GetComponent<UIGrid> ().repositionNow = true;
		}
	}

	public void addFamilyMessage (game.GFriend.Msg_20_7_ body, int index, bool bInit)
	{
		GameObject obj = null;		
		if (bInit && index < listFamilyTransform.childCount) {
			Transform trans = listFamilyTransform.GetChild (index);
			if (trans != null) {
				obj = trans.gameObject;
			}
		} else {
			obj = Instantiate (messageObjPrefab);
		}

		obj.name = "MessageObj" + index;				
		obj.GetComponent<WorldMessageObj> ().init (body, index);		
		obj.transform.parent = listFamilyTransform;
		obj.transform.localPosition = new Vector3 (0, 0, 0);
		obj.transform.localScale = new Vector3 (1, 1, 1);

		if (listFamilyTransform.childCount > 100) {
			Destroy (listFamilyTransform.GetChild (0).gameObject);
		}		

		if (!bInit) {
			listFamilyTransform.GetComponent<UIGrid> ().repositionNow = true;
		}
	}

	public void addAllMessage (game.GFriend.Msg_20_7_ body, int index, bool bInit)
	{
		GameObject obj = null;		
		if (bInit && index < listTransform.childCount) {
			Transform trans = listTransform.GetChild (index);
			if (trans != null) {
				obj = trans.gameObject;
			}
		} else {
			obj = Instantiate (messageObjPrefab);
		}

		obj.name = "MessageObj" + index;				
		obj.GetComponent<WorldMessageObj> ().init (body, index);		
		obj.transform.parent = listTransform;
		obj.transform.localPosition = new Vector3 (0, 0, 0);
		obj.transform.localScale = new Vector3 (1, 1, 1);

		if (listTransform.childCount > 100) {
			Destroy (listTransform.GetChild (0).gameObject);
		}		

		if (!bInit) {
			listTransform.GetComponent<UIGrid> ().repositionNow = true;
		}
	}

	/// <summary>
	/// Private messages go to the UISiLiao panel, whose grid is repositioned right away.
	/// </summary>
	public void addSiLiaoMessage (game.GFriend.Msg_20_7_ body)
	{
		UISiLiao ui = obj_pannel4.GetComponent<UISiLiao>();
		ui.addMessage (body, -1);
		ui.listTransform.GetComponent<UIGrid> ().repositionNow = true;
	}

	/// <summary>
	/// Collects distinct recent speakers, from the family chat when panel 3 is open and from the
	/// world chat otherwise. Messages are read newest first. Each uid above 1000000, other than the
	/// player's own, is kept once and inserted at the front. For chats [A, B, A] this gives [B, A],
	/// so the speaker with the newest message ends last.
	/// </summary>
	public List<game.MFriendObj> getOnlineFriends ()
	{
		List<game.MFriendObj> list = new List<game.MFriendObj> ();
		List<game.GFriend.Msg_20_7_> chats = Game.role.worldLiaoList;
		if (obj_pannel3.activeSelf) {
			chats = Game.role.familyLiaoList;
		}
		List<long> uidlist = new List<long> ();	
		for (int j = 0; j< chats.Count; j++) {
			game.GFriend.Msg_20_7_ body = chats [chats.Count - 1 - j];
			if (body.uid > 1000000 && !uidlist.Contains (body.uid) &&
				body.uid != Game.role.roleObj.uid) {
				game.MFriendObj friend = new game.MFriendObj ();
				friend.uid = body.uid;
				friend.name = body.name;
				list.Insert (0, friend);
				uidlist.Add (body.uid);
			}						
		}
		return list;
	}

	public void OnSubmit ()
	{
		ClickOnSend ();
	}

	public void ClickOnOnlines ()
	{
		// The online list is opened with 2 from the filtered panel and with 3 from any other
		// panel.
		if (obj_pannel2.activeSelf) {
			UISiLiaoOnline.showOnlineList (this, 2);
		} else {
			UISiLiaoOnline.showOnlineList (this, 3);
		}
	}

	public void ClickOnBiaoQing ()
	{
		// On the private tab the emoji choice goes to UISiLiao; otherwise UIBiaoQing opens with 4
		// for family and 2 for the remaining tabs.
		if (obj_pannel4.activeSelf) {
			obj_pannel4.GetComponent<UISiLiao> ().ClickOnBiaoQing ();
		} else if (obj_pannel3.activeSelf) {
			UIBiaoQing.ShowBiaoQing (4, 0);
		} else { 
			UIBiaoQing.ShowBiaoQing (2, 0);
		}
	}

	public void ClickOnClose ()
	{
		// The online-list popup is closed along with the window so it is not left open on its own.
		GameObject obj = GameObject.Find ("UISiLiaoOnline");
		if (obj != null) {
			Destroy (obj);
		}
		Destroy (this.gameObject);
	}

	public void ClickOnLaba ()
	{
		HandleMessage.SendGetTell (DontDestroy.game, 1);
	}

	public void ClickOnSend ()
	{				
		// The active panel is checked in the order 4, 3, 2, then 1. Empty input is ignored, and
		// sent input is cleared and deselected. Panels 2 and 1 send with identical arguments and
		// differ only in which input they read.
		if (obj_pannel4.activeSelf) {
			obj_pannel4.GetComponent<UISiLiao> ().ClickOnSend ();
		} else if (obj_pannel3.activeSelf) {
			if (!string.IsNullOrEmpty (familyInput.value)) {
				HandleMessage.SendFamilyChat (DontDestroy.game, familyInput.value, 0);
				familyInput.value = "";	
				familyInput.isSelected = false;
			}
		} else if (obj_pannel2.activeSelf) {
			if (!string.IsNullOrEmpty (labaInput.value)) {
				HandleMessage.SendChat (DontDestroy.game, 0, labaInput.value, 0);				
				labaInput.value = "";
				labaInput.isSelected = false;
			}
		} else {			
			if (!string.IsNullOrEmpty (mInput.value)) {
				HandleMessage.SendChat (DontDestroy.game, 0, mInput.value, 0);				
				mInput.value = "";
				mInput.isSelected = false;
			}
		}
	}

	public void ClickOnTitle1 ()
	{					
		initPannel (1);
	}

	public void ClickOnTitle2 ()
	{					
		initPannel (2);
	}

	public void ClickOnTitle3 ()
	{					
		initPannel (3);
	}

	public void ClickOnTitle4 ()
	{					
		initPannel (4);
	}

}
