using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The title and tab bar of the store, the leaderboard, the help and the jokes windows. A tab tap
/// marks that tab and calls ClickOnTitle(index) on the window that added the bar; the bar's close
/// button calls it with 10, which every such window takes as "close".
/// </summary>
public class UISecondBG : MonoBehaviour
{
	public UISprite spx_title;
	public Transform tran_titles;
	public GameObject prefab_title;

	private GameObject listener;
	private List<TitleObj> titleList = new List<TitleObj>();

	private void init(GameObject listener, string title, List<string> titles)
	{
		this.listener = listener;
		spx_title.spriteName = title;
		for (int i = 0; i < titles.Count; i++)
		{
			GameObject obj = (GameObject)Instantiate(prefab_title);
			obj.name = "title" + i;
			obj.transform.parent = tran_titles;
			obj.transform.localScale = new Vector3(1, 1, 1);
			obj.transform.localPosition = new Vector3(0, 0, 0);
			TitleObj titleObj = obj.GetComponent<TitleObj>();
			// The first tab starts marked, as every window opens on its tab 0.
			titleObj.init(this, titles[i], i, i == 0);
			titleList.Add(titleObj);
		}
		tran_titles.GetComponent<UIGrid>().repositionNow = true;
	}

	public void ClickOnTitle(int index)
	{
		setTitle(index);
		listener.SendMessage("ClickOnTitle", index);
	}

	/// <summary>
	/// Marks the tab at index without telling the window; the store calls it when it opens on a
	/// tab of its own choosing.
	/// </summary>
	public void setTitle(int index)
	{
		for (int i = 0; i < titleList.Count; i++)
		{
			titleList[i].setBClick(i == index);
		}
	}

	public void ClickOnClose()
	{
		listener.SendMessage("ClickOnTitle", 10);
	}

	/// <summary>
	/// Builds the bar under parent for the window listener: title is the window's title sprite,
	/// titles the tab sprites in tab order. type is the caller's window number (2 help, 3 store,
	/// 4 jokes, 5 leaderboard), which the bar does not need.
	/// </summary>
	public static void AddSecondBg(int type, Transform parent, GameObject listener, string title, List<string> titles)
	{
		GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/UISecondBG"));
		obj.name = "UISecondBG";
		obj.transform.parent = parent;
		obj.transform.localScale = new Vector3(1, 1, 1);
		obj.transform.localPosition = new Vector3(0, 0, 0);
		obj.GetComponent<UISecondBG>().init(listener, title, titles);
	}
}
