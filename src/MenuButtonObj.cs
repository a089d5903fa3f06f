/*
 * A menu button for one activity, with a default look and a chosen look that setChoise swaps
 * between. init writes the title to both, shows a countdown when endTime is positive and sets the
 * red point. A click passes the activity's actId to the listener.
 */
using UnityEngine;

using game;
using GActivity = game.GActivity;

public class MenuButtonObj : MonoBehaviour
{
	public GameObject but_default;
	public GameObject but_chose;

	public GameObject obj_redpoint;
	private GActivity.MActivityObj activityObj;
	public UILenTime lenTime;

	private MenuListoner listoner;

	public void init(GActivity.MActivityObj obj,MenuListoner listoner)
	{
		activityObj = obj;
		this.listoner = listoner;
		but_default.GetComponentInChildren<UILabel>().text = obj.title;
		but_chose.GetComponentInChildren<UILabel>().text = obj.title;
		// An endTime of zero or below hides the countdown.
		if (obj.endTime > 0)
		{
			lenTime.gameObject.SetActive(true);
			lenTime.setTime(obj.endTime);
		}else
		{
			lenTime.gameObject.SetActive(false);
		}
		setRedpoint();
	}
	public GActivity.MActivityObj getActObj()
	{
		return activityObj;
	}
	public void setRedpoint()
	{
		// Only a redPoint of exactly 1 shows the dot.
		if (activityObj.redPoint == 1)
		{
			obj_redpoint.GetComponent<RedpointObj>().setVisible(true);
		}else
		{
			obj_redpoint.GetComponent<RedpointObj>().setVisible(false);
		}
	}

	public void setTextureName(string defTexName, string choiseTexName)
	{
		but_default.GetComponent<TextureObj>().setTextrueName(defTexName);
		but_chose.GetComponent<TextureObj>().setTextrueName(choiseTexName);
	}

	public void setChoise(bool choise)
	{
		if (choise)
		{
			but_chose.SetActive(true);
			but_default.SetActive(false);
		}else
		{
			but_default.SetActive(true);
			but_chose.SetActive(false);
		}
	}
	public void clickOnButton()
	{
		// Uses the activityObj and listener stored by init, so init must run before any click.
		listoner.ClickOnMenu(activityObj.actId);
    }
}
