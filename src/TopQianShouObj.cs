/*
 * Fills one row of a pairing leaderboard: two player heads and names, a value, a rank badge and a
 * centred row of stars, and sends clicks on either name to that player's profile. init must run
 * before the name clicks, as they read the two ids it stores. Calling init again on the same row
 * rebuilds the heads, reuses star objects by name and trims stars left over from a longer row.
 */
using game;
using UnityEngine;

public class TopQianShouObj : MonoBehaviour {

	public GameObject prefab_head;
	public UISprite spx_self;
	public Transform tran_head1;
	public Transform tran_head2;
	public UILabel lab_name1;
	public UILabel lab_name2;
	public UILabel lab_value;
	public GameObject no;

	public Transform tranStarList;
	public GameObject prefab_star;

	/// <summary>
	/// Ids of the first and second player, saved by init for the name-click handlers; both are 0
	/// until init runs.
	/// </summary>
	public long nanUid = 0;
	private long nvUid = 0;
	public void init (MQianShouTopObj qianshou, string selfName)
	{
		nanUid = qianshou.uid1;
		nvUid = qianshou.uid2;

		lab_name1.text = qianshou.name1;
		lab_name2.text = qianshou.name2;
		
		// If the local player is either member of the pair, the passed marker is replaced by the
		// own-row marker; an empty or null result hides the marker sprite.
		if (qianshou.uid1 == Game.role.roleObj.uid || qianshou.uid2 == Game.role.roleObj.uid) {
			selfName = "icon_topself";
		}
		if(!string.IsNullOrEmpty(selfName))
		{
			spx_self.gameObject.SetActive(true);
			spx_self.spriteName = selfName;
		}else{
			spx_self.gameObject.SetActive(false);
		}

		// Heads from an earlier init are removed, as the stars below are reused.
		NGUITools.DestroyChildren(tran_head1);
		NGUITools.DestroyChildren(tran_head2);
		GameObject head1 = GameObject.Instantiate (prefab_head);
		head1.transform.parent = tran_head1;
		head1.GetComponent<HeadObj> ().init (qianshou.uid1, qianshou.sex1, qianshou.head1, qianshou.vipLevel1, "mainheadbg", qianshou.wxHeadUrl1, qianshou.headbg1);
		// Scale and position are reset after parenting so the head sits at the anchor's origin at
		// unit size.
		head1.transform.localScale = new Vector3(1,1,1);
		head1.transform.localPosition = new Vector3(0,0,0);

		GameObject head2 = GameObject.Instantiate (prefab_head);
		head2.transform.parent = tran_head2;
		head2.GetComponent<HeadObj> ().init (qianshou.uid2, qianshou.sex2, qianshou.head2, qianshou.vipLevel2, "mainheadbg", qianshou.wxHeadUrl2, qianshou.headbg2);
		head2.transform.localScale = new Vector3(1, 1, 1);
		head2.transform.localPosition = new Vector3(0, 0, 0);
		
		lab_value.text = qianshou.value.ToString();

		// Ranks 1 to 3 show a sprite named icon_top_1 to icon_top_3; any other index, including 0
		// or a negative one, is shown as plain text.
		if (qianshou.index <= 3 && qianshou.index > 0) {
			no.transform.Find("lab_NO").gameObject.SetActive(false);

			no.transform.Find("spx_NO").gameObject.SetActive(true);
			no.transform.Find("spx_NO").GetComponent<UISprite>().spriteName = "icon_top_"+qianshou.index;
		}else{
			no.transform.Find("lab_NO").gameObject.SetActive(true);
			no.transform.Find("spx_NO").gameObject.SetActive(false);
			no.transform.Find("lab_NO").GetComponent<UILabel>().text = qianshou.index.ToString();
		}

		// Stars are 60 units apart and centred on zero: for 3 stars startVec is -60, so they sit
		// at -60, 0 and 60; a single star sits at 0.
		int startVec = -30*(qianshou.starNum-1);
		for(int i=0;i<qianshou.starNum;i++)
		{
			GameObject starObj = null;
			// A star named start0, start1 and so on from an earlier call is reused; only missing
			// ones are instantiated.
			Transform tran = tranStarList.Find("start"+i);
			if(tran!=null)
			{
				starObj = tran.gameObject;
			}else{
				starObj = GameObject.Instantiate(prefab_star);
			}
			starObj.name = "start"+i;
			starObj.transform.parent = tranStarList;
			starObj.transform.localScale = new Vector3(1, 1, 1);
			starObj.transform.localPosition = new Vector3(startVec+i*60, 0, 0);
			starObj.GetComponent<QianShouStarObj>().init(qianshou.uid1, qianshou.uid2);
		}

		// Stars beyond starNum, left from a row that had more, are looked up by name and
		// destroyed.
		if (tranStarList.childCount > qianshou.starNum) {
			for(int i=qianshou.starNum;i<tranStarList.childCount;i++)
			{
				GameObject.Destroy(tranStarList.Find("start"+i).gameObject);
			}
		}
	}
	
	/// <summary>
	/// Opens the first player's profile with the rank source; ClickOnNvName does the same for the
	/// second player.
	/// </summary>
	public void ClickOnNanName()
	{
		UISeeOther.SeeOther(DontDestroy.game, nanUid, InfoButObj.EnumInfo.Type_Rank);
	}
	
	public void ClickOnNvName()
	{
		UISeeOther.SeeOther(DontDestroy.game, nvUid, InfoButObj.EnumInfo.Type_Rank);
	}
}
