/*
 * One pifu card: owned items (bHas 1) show the use button, others the buy button with price. Both
 * buttons hide for the pifu the manager currently shows. The card background loads from FileDir_BG
 * plus the image id.
 */
using UnityEngine;

using game;

public class PiFuObj : MonoBehaviour
{
	public UILabel lab_gold;
	public GameObject but_buy;
	public GameObject but_use;
	public UILabel lab_name;
	public UILabel lab_tips;
	private int pifuId;

	public void init(MPiFuObj pifu, GameTypeManager manager)
	{
		string pifuName = pifu.name;

		lab_name.text = pifuName;

		if (pifu.bHas == 1)
		{
			but_buy.SetActive(false);
			but_use.SetActive(true);
		}
		else
		{
			but_buy.SetActive(true);
			lab_gold.text = pifu.gold + "";
			but_use.SetActive(false);
		}
		if (manager != null && pifu.image == manager.curShowPiFuId)
		{
			but_buy.SetActive(false);
			but_use.SetActive(false);
		}
		pifuId = pifu.image;
		string texBgName = TextureManager.FileDir_BG + pifu.image;
		GetComponentInChildren<TextureObj>().setTextrueName(texBgName);
		if (string.IsNullOrEmpty(pifu.tips))
		{
			lab_tips.gameObject.SetActive(false);
			return;
		}
		lab_tips.gameObject.SetActive(true);
		lab_tips.text = pifu.tips;
	}
	public void ClickOnBuy()
	{
		HandleMessage.SendBuyPiFu(DontDestroy.game, pifuId);
	}
	public void ClickOnUse()
	{
		// The local curPiFu is set before both the game and room connections are told.
		Game.role.roleObj.curPiFu = pifuId;
		HandleMessage.SendUsePiFu(DontDestroy.game, pifuId);
		HandleMessage.SendUsePiFuInRoom(UIRoom.game, pifuId);
	}
}
