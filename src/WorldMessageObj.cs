/*
 * Fills one chat row from a Msg_20_7_. It shows the hongbao sprite when hbuid is non-zero, an
 * emoji sprite when the text starts with "/", or plain text otherwise. It then colours the name
 * and text and sets the time. The stored body lets the click handlers act on this message.
 */
using UnityEngine;
using System;

public class WorldMessageObj : MonoBehaviour
{
	public UILabel lab_time;
	public UILabel lab_name;
	public UILabel lab_message;
	public UISprite spx_biaoqing;
	public UISprite spx_bg;
	public UISprite spx_hongbao;
	public UILabel lab_hbTell;

	private game.GFriend.Msg_20_7_ body;


	void Awake ()
	{
		DateTime nowTime = DateTime.Now;
		string minute = nowTime.Minute.ToString ();
		if (nowTime.Minute < 10) {
			// Pads single-digit minutes, so 9:5 becomes 9:05; init later replaces this with the
			// message's own time.
			minute = 0 + minute;
		}
		lab_time.text = nowTime.Hour + ":" + minute;
	}

	public void init (game.GFriend.Msg_20_7_ body, int index)
	{
		this.body = body;
		lab_name.text = body.name;
		lab_message.text = body.tell;

		if (body.hbuid != 0) {
			lab_message.gameObject.SetActive (false);
			spx_biaoqing.gameObject.SetActive (false);
			spx_hongbao.gameObject.SetActive (true);
			lab_hbTell.text = body.tell;
		} else {
			spx_hongbao.gameObject.SetActive (false);
			if (body.tell.StartsWith ("/")) {
				//表情
				string iconStr = body.tell.Substring (1);
				int icon = 0;
				if (!string.IsNullOrEmpty (iconStr)) {
					try {
						// Text after the slash that is not a number leaves icon at 0, so "/x"
						// shows sprite 0.
						icon = int.Parse (iconStr);
					} catch (Exception) {
					}
				}
				lab_message.gameObject.SetActive (false);
				spx_biaoqing.gameObject.SetActive (true);
				spx_biaoqing.spriteName = icon + "";
			} else {
				spx_biaoqing.gameObject.SetActive (false);
				lab_message.gameObject.SetActive (true);
				lab_message.text = body.tell;
			}
		}

		// A colour below colorList.Count indexes that list. A larger one is read as packed decimal
		// RGB, three digits per channel: 255128064 gives 255, 128 and 64, each divided by 255.
		// Zero or a negative value falls back to colorList[0].
		if (body.color != 0 && body.color >= 0) {
			Color color = MainMenu.colorList [0];
			if (body.color < MainMenu.colorList.Count) {
				color = MainMenu.colorList [body.color];
			} else {
				color = new Color (body.color / 1000000 / 255.0f, body.color / 1000 % 1000 / 255.0f, (body.color % 1000) / 255.0f);
			}
			lab_name.color = color;
			lab_message.color = lab_name.color;
		} else {
			lab_name.color = MainMenu.colorList [0];
			lab_message.color = lab_name.color;
		}
		lab_time.text = CommonUtils.getShowTime (body.time);

		// Index -1 hides the background, and odd indexes tint it white.
		if (index == -1) {
			spx_bg.gameObject.SetActive (false);
		} else {
			if (index % 2 == 1) {
				spx_bg.color = Color.white;
			}
		}
	}

	public void ClickOnHongBao ()
	{
		HandleMessage.SendGetHongBao (DontDestroy.game, body.hbuid);
	}

	private void ClickSeeOther ()
	{
		if (body.uid != 0) {
			UISeeOther.SeeOther (DontDestroy.game, body.uid, InfoButObj.EnumInfo.Type_Rank);
		}
	}
}
