/*
 * Shows one private chat message row. init chooses between a hongbao view, an emote sprite and
 * plain text, then sets button labels from the message type or from an '&'-separated buts string.
 * Button clicks dispatch on the label text and message type: reply, open the pay page, accept a
 * friend, join a room, or send a chat-button message.
 */
using System;
using UnityEngine;

using game;
using game.GFriend;

public class MessageObj : MonoBehaviour
{

	public UILabel lab_me;
	public UILabel lab_type;
	public UILabel lab_other;
	public UILabel lab_message;
	public UISprite spx_biaoqing;

	public UISprite spx_bg;
	public UISprite spx_head;

	public UISprite spx_hongbao;
	public UILabel lab_hbTell;
	public UILabel but_but1;
	public UILabel but_but2;
	private Msg_20_7_ body;
	private UISiLiao uiSiLiao;

	void Awake()
	{
		// Fills in the current time with a zero-padded minute (for example 9:05); init later
		// replaces it with the message time.
		DateTime now = System.DateTime.Now;
		string fen = "" + now.Minute;
		if (now.Minute < 10)
		{
			fen = 0 + fen;
		}
		lab_me.text = "" + now.Hour + ":" + fen;
	}

	public void init(UISiLiao siliao, Msg_20_7_ body)
	{
		uiSiLiao = siliao;
		this.body = body;
		lab_other.text = body.name;
		lab_other.color = MainMenu.colorList[0];
		lab_message.text = body.tell;
		string headName = "icon_nv";
		// A head code with hundreds digit 1 uses "icon_nan", anything else "icon_nv"; the last two
		// digits pick the number, so 103 gives icon_nan3 and 7 gives icon_nv7.
		if (body.head / 100 == 1)
		{
			headName = "icon_nan";
		}
		spx_head.spriteName = headName + body.head % 100;

		// A non-zero hbuid shows the hongbao view in place of the text and emote.
		if (body.hbuid != 0)
		{
			spx_biaoqing.gameObject.SetActive(false);
			lab_message.gameObject.SetActive(false);
			spx_hongbao.gameObject.SetActive(true);
			lab_hbTell.text = body.tell;
		}else
		{
			spx_hongbao.gameObject.SetActive(false);
			
			// "/12" shows sprite "12"; "/" or a non-number like "/x" leaves id at 0 and shows
			// sprite "0".
			if (body.tell.StartsWith("/"))
			{
				string biaoqing = body.tell.Substring(1);
				int id = 0;
				if (!string.IsNullOrEmpty(biaoqing))
				{
					try
					{
						id = Int32.Parse(biaoqing);
					}
					catch (Exception)
					{ }
				}
				lab_message.gameObject.SetActive(false);
				spx_biaoqing.gameObject.SetActive(true);
				spx_biaoqing.spriteName = "" + id;

			}
			else
			{
				spx_biaoqing.gameObject.SetActive(false);
				lab_message.gameObject.SetActive(true);
				lab_message.text = body.tell;
			}
		}

		but_but1.gameObject.SetActive(false);
		but_but2.gameObject.SetActive(false);
		
		int type = body.type;
		if (type == 1 || type == 2)
		{
			but_but1.gameObject.SetActive(true);
			but_but1.text = "回复";
            but_but2.gameObject.SetActive(true);
			but_but2.text = "同意";
		}else if (type == 10)
		{
			but_but1.gameObject.SetActive(true);
			but_but1.text = "回复";
		}

		lab_me.text = CommonUtils.getShowTime(body.time);
		if (type == 200)
		{
			lab_type.text = "发送给";
			spx_bg.color = Color.white;
		}

		// buts overrides the type's labels: "A&B" labels both buttons; a single label changes only
		// the first button and leaves the second as the type set it.
		if (!string.IsNullOrEmpty(body.buts))
		{
			string[] labels = body.buts.Split('&');
			but_but1.gameObject.SetActive(true);
			but_but1.text = labels[0];
			if (labels.Length > 1)
			{
				but_but2.gameObject.SetActive(true);
				but_but2.text = labels[1];
			}
		}
	}
	public void ClickOnHongBao()
	{
		HandleMessage.SendGetHongBao(DontDestroy.game, body.hbuid);
	}
	private void ClickSeeOther()
	{
		if (body.uid != 0)
		{
			UISeeOther.SeeOther(DontDestroy.game, body.uid, InfoButObj.EnumInfo.Type_Rank);
		}
	}
	private void ClickOnBut1()
	{
		// Dispatch goes by label text, so a buts label equal to "回复" or "充值" triggers reply or the
		// pay page, not SendChatBut.
		if (but_but1.text.Equals("回复"))
		{
			uiSiLiao.GetComponent<UISiLiao>().setCurSiLiaoObj(body.uid, body.name);
		}else if (but_but1.text.Equals("充值"))
		{
			MainStore.ClickOnPayUrl();
		}
		else if (!String.IsNullOrEmpty(body.buts))
		{
			HandleMessage.SendChatBut(DontDestroy.game, body.uid, body.type, but_but1.text);
		}
	}
	private void ClickOnBut2()
	{
		// Type 2 joins the sender's room, passing tid as the server id; type 1 sends SendDoOther
		// with code 4.
		if (body.type == 2)
		{
           addToRoom(body.uid, body.tid);
		}else if (body.type == 1)
		{
			HandleMessage.SendDoOther(DontDestroy.game, body.uid, 4);
		}
		else if (!String.IsNullOrEmpty(body.buts))
		{
			HandleMessage.SendChatBut(DontDestroy.game, body.uid, body.type, but_but2.text);
		}
	}
	void addToRoom(long uid, int serverId)
	{
		// Inside GameScene, joining is refused while the current room's state is 1 or more.
		if (Application.loadedLevelName.Equals("GameScene"))
		{
			UIRoom uiRoom = GameObject.Find("GameScene/Camera/UI").GetComponent<UIRoom>();
			if (uiRoom.room != null && uiRoom.room.state >= 1)
			{
				DontDestroy.ShowTips("您还在游戏中,不能切换房间");
				return;
			}
			HandleMessage.SendAddRoomByUid(UIRoom.game, uid);
		}else
		{
			// A sender on another server triggers a server lookup; on the same server it only logs
			// in through the first logic url when MainScene is loaded.
			if (serverId != Game.role.saveObj.sreverId)
			{
				HandleMessage.SendGetUidServer(DontDestroy.game, uid);
			}
			else if (Application.loadedLevelName.Equals("MainScene"))
			{
				string url = Game.role.logics[0].url;
				GameObject.Find("MainScene").GetComponent<LoginLogicObj>().LoginLogic(1, 0, url, uid, "正在为您寻找目标房间..");
			}
		}
	}
}
