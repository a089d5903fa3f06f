/*
 * Shows one family activity entry, its formatted time and its text, both set once in init.
 */
using UnityEngine;
using game.GFamily;

public class FamilyDongTaiObj : MonoBehaviour
{

	/**时间**/
	public UILabel lab_time;

	/**内容**/
	public UILabel lab_tell;

		
	public void init (MFamilyDongTaiObj obj)
	{
		lab_time.text =  CommonUtils.getShowTime (obj.time);
		lab_tell.text = obj.tell;
	}

	
}
