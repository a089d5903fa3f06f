/*
 * Counts the shared role's hushenTime down by one per elapsed second and shows it in lab_time; on
 * reaching zero it hides the label and opens the store prompt.
 */
using System;
using UnityEngine;

public class HuShengFuObj : MonoBehaviour
{
	public UILabel lab_time;

	private long beforTime = DateTime.Now.Ticks;

	private void Start()
	{
		if (Game.role.roleObj != null && Game.role.roleObj.hushenTime <= 0)
		{
			this.lab_time.gameObject.SetActive(false);
		}
		if (Game.role.roleObj != null)
		{
			Debug.Log("_________Game.role.roleObj.hushenTime__________" + Game.role.roleObj.hushenTime);
		}
	}

	private void Update()
	{
		if (Game.role.roleObj == null || Game.role.roleObj.hushenTime <= 0)
		{
			return;
		}
		long ticks = DateTime.Now.Ticks;
		// Whole seconds since the last step; beforTime is reset to now, so 1.7 s counts as one
		// step and the 0.7 s remainder is dropped.
		if ((int)((ticks - this.beforTime) / 10000000L) < 1)
		{
			return;
		}
		this.beforTime = ticks;
		Game.role.roleObj.hushenTime--;
		if (!this.lab_time.gameObject.activeSelf)
		{
			this.lab_time.gameObject.SetActive(true);
		}
		this.lab_time.text = CommonUtils.getLenTime(Game.role.roleObj.hushenTime);
		if (Game.role.roleObj.hushenTime <= 0)
		{
			this.lab_time.gameObject.SetActive(false);
			UIGoStore.ShowGoStore("您的护身符已失效，建议您去商城重新购买！", 5, 1508);
		}
	}

	public void ClickOnHuShengFu()
	{
		HandleMessage.SendGetTell(DontDestroy.game, 16);
	}
}
