using UnityEngine;

using game;

/// <summary>
/// Partner ranking window (牵手): the pairs' ranking as TopQianShouObj rows, and the player's own
/// partnership (partner, points, games, stars) with the break-up button, or a note that there is
/// none.
/// </summary>
public class UIQianShou : MonoBehaviour
{
	public Transform tran_list;
	public GameObject prefab_top;

	public UILabel lab_myJiFen;
	public UILabel lab_myZan;

	public GameObject obj_qianshou;
	public GameObject obj_none;
	public Transform tran_head;
	public GameObject prefab_head;
	public UILabel lab_name;
	public UILabel lab_jifen;
	public UILabel lab_gameNum;
	public Transform tranStarList;
	public GameObject prefab_star;

	private long otherUid;

	private void init(game.GUser.Msg_10_85_ data)
	{
		lab_myJiFen.text = data.myJiFen.ToString();
		lab_myZan.text = data.myZan.ToString();

		NGUITools.DestroyChildren(tran_list);
		for (int i = 0; i < data.tops.Count; i++)
		{
			GameObject obj = Instantiate(prefab_top);
			obj.name = "top" + i;
			obj.transform.parent = tran_list;
			obj.GetComponent<TopQianShouObj>().init(data.tops[i], null);
			obj.transform.localScale = new Vector3(1, 1, 1);
			obj.transform.localPosition = new Vector3(0, 0, 0);
		}
		tran_list.GetComponent<UIGrid>().repositionNow = true;

		// Without a partner the server sends no qianshou and no other.
		if (data.qianshou == null || data.other == null)
		{
			otherUid = 0;
			obj_qianshou.SetActive(false);
			obj_none.SetActive(true);
			return;
		}
		obj_none.SetActive(false);
		obj_qianshou.SetActive(true);
		MFriendObj other = data.other;
		otherUid = other.uid;
		lab_name.text = other.name;
		lab_jifen.text = data.qianshou.jifen.ToString();
		lab_gameNum.text = data.qianshou.gameNum.ToString();

		NGUITools.DestroyChildren(tran_head);
		GameObject headObj = Instantiate(prefab_head);
		headObj.name = "headObj";
		headObj.transform.parent = tran_head;
		headObj.GetComponent<HeadObj>().init(other.uid, other.sex, other.head, other.vipLevel, "mainheadbg", other.wxHeadUrl, other.headbg);
		headObj.transform.localScale = new Vector3(1, 1, 1);
		headObj.transform.localPosition = new Vector3(0, 0, 0);

		// Stars are centred on zero, 60 apart, as in TopQianShouObj.
		NGUITools.DestroyChildren(tranStarList);
		int startVec = -30 * (data.qianshou.starNum - 1);
		for (int i = 0; i < data.qianshou.starNum; i++)
		{
			GameObject starObj = Instantiate(prefab_star);
			starObj.name = "start" + i;
			starObj.transform.parent = tranStarList;
			starObj.transform.localScale = new Vector3(1, 1, 1);
			starObj.transform.localPosition = new Vector3(startVec + i * 60, 0, 0);
			starObj.GetComponent<QianShouStarObj>().init(data.qianshou.uid1, data.qianshou.uid2);
		}
	}

	/// <summary>
	/// Asks to confirm first; TipsTwoButs type 7 calls ClickFenShouOk on this window.
	/// </summary>
	public void ClickOnFenShou()
	{
		TipsTwoButs.ShowTips(gameObject, 7, "确定要与" + lab_name.text + "分手吗？", otherUid, null, null);
	}

	/// <summary>
	/// The break-up is the 牵手 request (20/1 type 8) sent to the partner; the server, which knows
	/// the two are partners, ends the partnership and answers with a tip.
	/// </summary>
	public void ClickFenShouOk()
	{
		HandleMessage.SendDoOther(DontDestroy.game, otherUid, 8);
	}

	public void ClickOnClose()
	{
		Destroy(gameObject);
	}

	/// <summary>
	/// Opens the window, or refreshes it when it is open.
	/// </summary>
	public static void ShowQianShou(game.GUser.Msg_10_85_ data)
	{
		GameObject obj = GameObject.Find("UIQianShou");
		if (obj == null)
		{
			obj = (GameObject)Instantiate(Resources.Load("Prefabs/UIQianShou"));
			obj.name = "UIQianShou";
			obj.transform.localScale = new Vector3(1, 1, 1);
			obj.transform.localPosition = new Vector3(0, 0, 0);
		}
		obj.GetComponent<UIQianShou>().init(data);
	}
}
