/*
 * Fills one row of the round result with a player's name, head and score changes, and lets the
 * viewer rate each other player once per row through two buttons.
 */
using game;
using game.GRoom;
using UnityEngine;

public class RoleResultObj : MonoBehaviour
{
	public GameObject but_zhan;

	public GameObject but_chou;

	public UILabel lab_addDou;

	public UILabel lab_addJiFen;

	public UILabel lab_name;

	public UILabel lab_vipJifenEdd;

	public UISprite spx_gou;

	public UISprite spx_double;

	public HeadObj headObj;

	private long uid;

	public void init(UIRoom room, MPlayResultObj result, MPlayResultObj friend, PlayObj playobj)
	{
		// Cleared first, so rating is possible again after each init; the early returns below
		// leave the other fields untouched.
		this.spx_gou.gameObject.SetActive(false);
		if (playobj == null)
		{
			return;
		}
		MPlayObj play = playobj.getPlay();
		// friend must be non-null; when its PlayObj is not in the room, the row is left unfilled.
		PlayObj friendObj = room.getPlayObjByUid(friend.uid);
		if (friendObj == null)
		{
			return;
		}
		MPlayObj friendPlay = friendObj.getPlay();
		this.uid = result.uid;
		if (room.room.gameType == 2 && this.uid != Game.role.roleObj.uid)
		{
			this.lab_name.text = "我爱乱斗" + play.index;
		}
		else
		{
			this.lab_name.text = play.name;
		}
		this.headObj.init(play.uid, play.sex, play.head, play.vipLevel, "mainheadbg", play.wxHeadUrl, play.headbg);
		this.lab_addDou.text = result.addDou.ToString();
		this.lab_addJiFen.text = result.addJiFen.ToString();
		// The note prefers the server text in addETell, then a loss with the player's own VIP,
		// then a loss with the friend's VIP.
		if (!string.IsNullOrEmpty(result.addETell))
		{
			this.lab_vipJifenEdd.gameObject.SetActive(true);
			this.lab_vipJifenEdd.text = "(" + result.addETell + ")";
		}
		else if (play.vipLevel > 0 && result.addJiFen < 0)
		{
			this.lab_vipJifenEdd.gameObject.SetActive(true);
			this.lab_vipJifenEdd.text = "(VIP损失减半)";
		}
		else if (friendPlay.vipLevel > 0 && result.addJiFen < 0)
		{
			this.lab_vipJifenEdd.gameObject.SetActive(true);
			this.lab_vipJifenEdd.text = "(对家VIP损失减半)";
		}
		else
		{
			this.lab_vipJifenEdd.gameObject.SetActive(false);
		}
		if (result.doublejf == 1)
		{
			this.spx_double.gameObject.SetActive(true);
		}
		else
		{
			this.spx_double.gameObject.SetActive(false);
		}
		// Both labels get a plus sign when addJiFen is zero or more; otherwise they keep the plain
		// ToString text.
		if (result.addJiFen >= 0)
		{
			this.lab_addDou.text = "+" + result.addDou;
			this.lab_addJiFen.text = "+" + result.addJiFen;
		}
		if (result.uid == Game.role.roleObj.uid)
		{
			this.but_zhan.SetActive(false);
			this.but_chou.SetActive(false);
		}
		else
		{
			this.but_zhan.SetActive(true);
			this.but_chou.SetActive(true);
		}
	}

	private void ClickOnZhan()
	{
		// The check mark doubles as the already-rated flag; it is moved over the chosen button,
		// and SendDoOther goes out with 2 here or with 3 in ClickOnChou.
		if (this.spx_gou.gameObject.activeSelf)
		{
			DontDestroy.ShowTips("您已经对她评价过了!");
			return;
		}
		this.spx_gou.transform.localPosition = new Vector3(530f, 12f, 0f);
		HandleMessage.SendDoOther(DontDestroy.game, this.uid, 2);
		this.spx_gou.gameObject.SetActive(true);
	}

	private void ClickOnChou()
	{
		if (this.spx_gou.gameObject.activeSelf)
		{
			DontDestroy.ShowTips("您已经对她评价过了!");
			return;
		}
		this.spx_gou.transform.localPosition = new Vector3(365f, 12f, 0f);
		this.spx_gou.gameObject.SetActive(true);
		HandleMessage.SendDoOther(DontDestroy.game, this.uid, 3);
	}
}
