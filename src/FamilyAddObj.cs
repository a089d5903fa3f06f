/*
 * Builds one row of the join-request list. init stores the requester's uid and the owning
 * FamilyPanel4. Accept sends that uid with action 1 and reject with action 2, and each then asks
 * the panel to remove the row.
 */
using UnityEngine;
using game.GFamily;

public class FamilyAddObj : MonoBehaviour
{
	
	/**时间**/
	public UILabel lab_time;
	/**名称**/
	public UILabel lab_name;
	
	
	private long uid;
	
	private FamilyPanel4 panel;
	
	public void init (MFamilyAddObj add, FamilyPanel4 panel)
	{
		this.panel = panel;
		lab_time.text = CommonUtils.getShowTime (add.time);
		lab_name.text = add.name;
		uid = add.uid;
		
		
	}
	
	/**点击名字**/
	public void ClickOnName ()
	{
		UISeeOther.SeeOther (DontDestroy.game, uid, InfoButObj.EnumInfo.Type_Rank);;
	}
	
	/**拒绝按钮**/
	public void ClickOnJuJue ()
	{
		HandleMessage.SendDoFamilyObj (DontDestroy.game, 2, uid);
		panel.removeObj (uid);
	}
	
	/**同意按钮**/
	public void ClickOnTongYi ()
	{
		HandleMessage.SendDoFamilyObj (DontDestroy.game, 1, uid);
		panel.removeObj (uid);
	}
}
