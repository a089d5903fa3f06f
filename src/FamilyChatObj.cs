/*
 * Renders one family chat message in one of three forms: a red-packet entry when hbuid is nonzero,
 * an emoticon sprite when the text starts with "/", or plain text otherwise.
 */
using UnityEngine;
using game.GFamily;

public class FamilyChatObj : MonoBehaviour
{
	
	/**时间**/
	public UILabel lab_time;
	/**名称**/
	public UILabel lab_name;
	/**内容**/
	public UILabel lab_tell;
	//表情
	public UISprite spx_bq;
	//红包
	public UISprite spx_hongbao;
	public UILabel lab_hbTell;
	
	
	/// <summary>
	/// Kept for ClickOnHongBao; a value of 0 means the message is not a red packet.
	/// </summary>
	private long hbuid;
	
	private long uid;
	
	public void init (MFamilyChatObj obj)
	{
		uid = obj.uid;
		lab_name.text = obj.name;
		hbuid = obj.hbuid;
		lab_time.text = CommonUtils.getShowTime (obj.time);
		if (obj.hbuid!=0) {
			lab_tell.gameObject.SetActive(false);
			spx_bq.gameObject.SetActive(false);
			spx_hongbao.gameObject.SetActive(true);
			lab_hbTell.text = obj.tell;
		} else {
			spx_hongbao.gameObject.SetActive(false);
			if(obj.tell.StartsWith("/"))
			{
				string id = obj.tell.Substring(1);
				// Example: "/12" shows sprite "12". Either "/" alone or "/ab" leaves icon at 0,
				// because the parse failure is caught, so sprite "0" is shown.
				int icon = 0;
				if(!string.IsNullOrEmpty(id))
				{
					try{
						icon = int.Parse(id);
					}catch(System.Exception)
					{

					}
				}
				
				
				lab_tell.gameObject.SetActive(false);
				spx_bq.gameObject.SetActive(true);
				spx_bq.spriteName = icon+"";
				
			}else{
				spx_bq.gameObject.SetActive(false);
				lab_tell.gameObject.SetActive(true);
				lab_tell.text = obj.tell;
			}
		}
	}
	
	/**点击名字**/
	public void ClickOnName ()
	{
		UISeeOther.SeeOther (DontDestroy.game, uid, InfoButObj.EnumInfo.Type_Rank);;
	}
	
	/**领取红包**/
	public void ClickOnHongBao ()
	{
		HandleMessage.SendGetHongBao (DontDestroy.game, hbuid);
	}
}
