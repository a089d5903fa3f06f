using UnityEngine;

/// <summary>
/// A countdown label: counts whole seconds down to zero on game time, shows the time left in
/// lab_time and tells the handler once when it reaches zero.
/// </summary>
public class UILenTime : MonoBehaviour
{
	public UILabel lab_time;

	private int lenTime;
	private float addTime;
	private bool pause;
	private bool showDayAndHour = true;
	private string tips = "{0}";
	private LenTimeHandler handler;

	/// <summary>
	/// Seconds left; the count starts again from here.
	/// </summary>
	public void setTime(int time)
	{
		lenTime = time;
		addTime = 0;
		showTime();
	}

	public void setHandler(LenTimeHandler handler)
	{
		this.handler = handler;
	}

	/// <summary>
	/// A paused countdown keeps its time and shows it without counting.
	/// </summary>
	public void setPause(bool pause)
	{
		this.pause = pause;
	}

	/// <summary>
	/// With false the time shows as minutes and seconds only ("mm:ss").
	/// </summary>
	public void setShowDayAndHour(bool show)
	{
		showDayAndHour = show;
		showTime();
	}

	/// <summary>
	/// A format whose {0} receives the time text, e.g. "倒计时:{0}".
	/// </summary>
	public void setTips(string tips)
	{
		this.tips = tips;
		showTime();
	}

	void Update()
	{
		if (pause || lenTime <= 0) {
			return;
		}
		addTime += Time.deltaTime;
		if (addTime < 1) {
			return;
		}
		lenTime -= (int)addTime;
		addTime -= (int)addTime;
		if (lenTime < 0) {
			lenTime = 0;
		}
		showTime();
		if (lenTime == 0 && handler != null) {
			handler.doTimeEnd();
		}
	}

	private void showTime()
	{
		string str;
		if (showDayAndHour) {
			str = CommonUtils.getLenTime(lenTime);
		} else {
			str = string.Format("{0:D2}:{1:D2}", lenTime / 60, lenTime % 60);
		}
		lab_time.text = string.Format(tips, str);
	}
}
