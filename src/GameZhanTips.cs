/*
 * Puts each tip in the first inactive of three labels, reusing the third when all are shown;
 * Update hides all of them and this object once the newest tip is over six whole seconds old.
 */
using System;
using UnityEngine;

public class GameZhanTips : MonoBehaviour
{
	public UILabel lab_tips0;

	public UILabel lab_tips1;

	public UILabel lab_tips2;

	private long showTime;

	public void addTips(string tips)
	{
		this.showTime = DateTime.Now.Ticks;
		UILabel label = this.lab_tips0;
		if (this.lab_tips0.gameObject.activeSelf)
		{
			label = this.lab_tips1;
			if (this.lab_tips1.gameObject.activeSelf)
			{
				label = this.lab_tips2;
			}
		}
		label.gameObject.SetActive(true);
		label.text = tips;
	}

	private void Update()
	{
		if (this.showTime == 0L)
		{
			return;
		}
		long elapsed = DateTime.Now.Ticks - this.showTime;
		// Ticks are 100 ns, so 10,000,000 make a second; 65,000,000 ticks truncate to 6 and do not
		// hide yet.
		if ((int)(elapsed / 10000000L) > 6)
		{
			this.lab_tips0.gameObject.SetActive(false);
			this.lab_tips1.gameObject.SetActive(false);
			this.lab_tips2.gameObject.SetActive(false);
			base.gameObject.SetActive(false);
		}
	}
}
