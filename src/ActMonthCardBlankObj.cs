/*
 * Fills one month-card row: an icon, three reward amounts of the same good, an optional amount for
 * the current claim, a day counter, and a claim button that reports to the owning activity.
 */
using UnityEngine;

public class ActMonthCardBlankObj : MonoBehaviour {
	public TextureObj tex_icon;
	public Transform tran_firstGet;
	public Transform tran_onedayGet;
	public Transform tran_allGet;
	public UILabel lab_curDay;
	public Transform tran_curGold; //必须是当次领取的元宝数量,没有就不需要初始化值
	public Transform tran_but;
	//初始化
	public void init(AbstractActivity actTask,game.GActivity.MMonthCardObj monthCard){
		tex_icon.setTextrueName(monthCard.icon);
		GameObject firstGetBut = CommonUtils.copyPrefabObj(tran_firstGet,"GoodNeedObj",true);
		firstGetBut.GetComponent<GoodNeedObj>().init(monthCard.goodId,monthCard.firstGet);
		firstGetBut.GetComponent<GoodNeedObj>().setLabelColor(ColorUtils.getColor(2));
		GameObject onedayGetBut = CommonUtils.copyPrefabObj(tran_onedayGet,"GoodNeedObj",true);
		onedayGetBut.GetComponent<GoodNeedObj>().init(monthCard.goodId,monthCard.onedayGet);
		onedayGetBut.GetComponent<GoodNeedObj>().setLabelColor(ColorUtils.getColor(2));
		GameObject allGetBut = CommonUtils.copyPrefabObj(tran_allGet,"GoodNeedObj",true);
		// Total over the whole card is the first-claim amount plus the daily amount times the
		// days, e.g. 300 + 100*30 = 3300.
		allGetBut.GetComponent<GoodNeedObj>().init(monthCard.goodId,monthCard.firstGet+monthCard.onedayGet*monthCard.maxDay);
		allGetBut.GetComponent<GoodNeedObj>().setLabelColor(ColorUtils.getColor(2));
		// At zero or below, tran_curGold is left empty, as its field comment requires.
		if(monthCard.curGold>0){
			GameObject curGoldTran = CommonUtils.copyPrefabObj(tran_curGold,"GoodNeedObj",false);
			curGoldTran.GetComponent<GoodNeedObj>().init(monthCard.goodId,monthCard.curGold);
			curGoldTran.GetComponent<GoodNeedObj>().setLabelColor(ColorUtils.getColor(2));
		}

		lab_curDay.text = string.Format("(第{0}/{1}天)",monthCard.curDay,monthCard.maxDay);
		GameObject getButObj = CommonUtils.copyPrefabObj(tran_but,"ActTaskGetButObj",false);
		ActTaskGetButObj butObj = getButObj.GetComponent<ActTaskGetButObj>();
		// The button status is taken straight from the card data, whereas task rows work it out
		// themselves.
		butObj.init(actTask,monthCard.butStatus,monthCard.id);
	}
}
