/*
 * Shows one entry with its like count, or footer text when init gets null. The player can like an
 * entry whose id is not yet in Game.role.hasZanList.
 */
using UnityEngine;

public class XiaoHuaObj : MonoBehaviour
{
	public UILabel lab_name;
	public UILabel lab_zanNum;
	public UILabel lab_content;
	public UISprite spx_zan;
	public GameObject xiaohua;
	public UILabel lab_qi;
	private long uid;
	private int num;
	private int id;

	public void init (game.MXiaoHuaObj xh, int num)
	{
		if (xh == null) {
			xiaohua.SetActive (false);
			lab_qi.gameObject.SetActive (true);
			lab_qi.text = Game.role.xiaoHuaQi; 
			if (!string.IsNullOrEmpty (Game.role.xiaoHuaTell)) {
				lab_qi.transform.Find ("lab_tell").GetComponent<UILabel> ().text = Game.role.xiaoHuaTell;
			}
		} else {
			lab_qi.gameObject.SetActive (false);
			xiaohua.SetActive (true);
			lab_name.text = xh.name;
			lab_zanNum.text = num + "";
			lab_content.text = xh.content;
			uid = xh.uid;
			id = xh.id;

			// Entries already liked start with the like button disabled.
			if (Game.role.hasZanList != null &&
			    Game.role.hasZanList.Contains(xh.id)) {
				setZanFalse ();
			}

			this.num = num;
		}
	}

	public void ClickOnName ()
	{
		UISeeOther.SeeOther (DontDestroy.game, uid, InfoButObj.EnumInfo.Type_Rank);	
	}

	public void ClickOnZan ()
	{
		// Liking needs at least 1000 huanLeDou. The id is recorded and the count raised locally
		// before the request is sent, and then the button is disabled.
		if (Game.role.roleObj.huanLeDou < 1000) {
			DontDestroy.ShowTips ("您的欢乐豆不足1000，不能点赞！");
			return;
		}
		if (Game.role.hasZanList == null) {
			Game.role.hasZanList = new System.Collections.Generic.List<int> ();
		}
		Game.role.hasZanList.Add (id);
		num++;

		HandleMessage.SendSongXiaoHuaZan (DontDestroy.game, id);
		setZanFalse ();
		lab_zanNum.text = num + "";
	}

	private void setZanFalse ()
	{
		spx_zan.GetComponent<UIButton> ().SetState (UIButtonColor.State.Disabled, true);
		spx_zan.GetComponent<BoxCollider> ().enabled = false;
	}
}
