using System.Collections.Generic;
using UnityEngine;

using game;

/// <summary>
/// Game records window (战绩): one RoleJiLuObj row a hand, the latest first. The player's own
/// records are kept in Game.role.roleJiLu, and UIResult appends each new hand to them; another
/// player's records come with the 10/60 reply and are not kept. The own window also lists the
/// recent partners (搭档) that UIResult keeps in Game.role.daDanList, as RoleDaDangObj rows.
/// </summary>
public class UIRoleJiLu : MonoBehaviour
{
	public Transform tran_list;
	public GameObject prefab_jilu;
	public GameObject obj_daDang;
	public Transform tran_daDangList;
	public GameObject prefab_daDang;

	/// <summary>
	/// daDanList is null for another player's records, which hides the partners.
	/// </summary>
	private void init(MRoleJiLuObj jilu, List<MTopObj> daDanList)
	{
		// Rows of earlier records are dropped; jilvs is in playing order, the last hand at the end.
		NGUITools.DestroyChildren(tran_list);
		for (int i = jilu.jilvs.Count - 1; i >= 0; i--)
		{
			GameObject obj = Instantiate(prefab_jilu);
			obj.name = "jilu" + (jilu.jilvs.Count - 1 - i);
			obj.transform.parent = tran_list;
			obj.GetComponent<RoleJiLuObj>().init(jilu.jilvs[i]);
			obj.transform.localScale = new Vector3(1, 1, 1);
			obj.transform.localPosition = new Vector3(0, 0, 0);
		}
		tran_list.GetComponent<UIGrid>().repositionNow = true;

		NGUITools.DestroyChildren(tran_daDangList);
		if (daDanList == null)
		{
			obj_daDang.SetActive(false);
			return;
		}
		obj_daDang.SetActive(true);
		// daDanList too is oldest first, at most ten.
		for (int i = daDanList.Count - 1; i >= 0; i--)
		{
			GameObject obj = Instantiate(prefab_daDang);
			obj.transform.parent = tran_daDangList;
			obj.GetComponent<RoleDaDangObj>().init(daDanList[i]);
			obj.transform.localScale = new Vector3(1, 1, 1);
			obj.transform.localPosition = new Vector3(0, 0, 0);
		}
		tran_daDangList.GetComponent<UIGrid>().repositionNow = true;
	}

	public void ClickOnClose()
	{
		Destroy(gameObject);
	}

	private static void ShowJiLu(MRoleJiLuObj jilu, List<MTopObj> daDanList)
	{
		GameObject obj = GameObject.Find("UIRoleJiLu");
		if (obj == null)
		{
			obj = (GameObject)Instantiate(Resources.Load("Prefabs/UIRoleJiLu"));
			obj.name = "UIRoleJiLu";
			obj.transform.localScale = new Vector3(1, 1, 1);
			obj.transform.localPosition = new Vector3(0, 0, 0);
		}
		obj.GetComponent<UIRoleJiLu>().init(jilu, daDanList);
	}

	/// <summary>
	/// The player's own records; the first time they are asked for (10/60 with no body), and the
	/// reply comes back here.
	/// </summary>
	public static void ShowRoleJiLu()
	{
		if (Game.role.roleJiLu == null)
		{
			HandleMessage.SendSeeRoleJiLu(DontDestroy.game, 0);
			return;
		}
		ShowJiLu(Game.role.roleJiLu, Game.role.daDanList);
	}

	/// <summary>
	/// Another player's records from the 10/60 reply; uid is that player's.
	/// </summary>
	public static void ShowRoleJiLuByJiLu(long uid, MRoleJiLuObj jilu)
	{
		ShowJiLu(jilu, null);
	}
}
