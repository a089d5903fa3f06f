/*
 * Shows a bag: a grid of goods, an enlarged preview and description of the selected good, and a
 * row of action buttons. readBody decodes the bag on an upType 0 update. init then builds the
 * cells, keeps or picks a selection, and calls ClickOnGood to highlight and preview it. Pressing
 * an action button sends the selected good id and the button's index.
 */
using System.Collections.Generic;
using UnityEngine;
using game.GBag;


public class UIBag:AbstractActivity ,ButtonListListener
{

	public UILabel lab_goodDesc;
	public Transform buttonsTran;
	public Transform goodList;
	public Transform curGoodTran;
	public Transform tran_price;

    private bool isSuo;
	/// <summary>
	/// Static so the selection survives the bag being rebuilt. It is reset when a different bag
	/// actId arrives, or when the good is no longer in the bag.
	/// </summary>
	private static int curChoiseGoodId;//当前选择的物质
    private static int beforBagActid;//当前背包的id如果不一样 清除选择的物品

    public override void readBody ()
	{
		if (this.data.upType == 0) {
            MBagObj bagObj= ProtoBuf.Serializer.deserialize<game.GBag.MBagObj>(this.data.actbody);
            // Opening a different bag clears the remembered selection so it does not carry over an
            // id from the previous bag.
            if (beforBagActid != data.actId)//背包的id不一样 清除选择的物品
            {
                curChoiseGoodId = 0;
                beforBagActid = data.actId;
            }
            init(bagObj);
		} 
	}


    public void init(MBagObj bagData)
    {
            tran_price.gameObject.SetActive(false);
            List < game.MGoodObj > goods=bagData.goods;
            isSuo = bagData.isSuo==1;
            // A selection that is no longer in the bag (used up) is dropped.
            if (!goods.Exists(g => g.id == curChoiseGoodId)) { curChoiseGoodId = 0; }
            foreach (game.MGoodObj good in goods)
            {
                if(curChoiseGoodId==0){
                curChoiseGoodId = good.id;//当前选择的物品
                }
                GameObject uiBagObj =  CommonUtils.copyPrefabObj(goodList,"BagComGoodObj",false,1);
        
                BagComGoodObj  goodobj = uiBagObj.GetComponent<BagComGoodObj>();
                goodobj.init(this, good);
                // Cells whose count is 0 show the lock mark when the bag is locked.
                goodobj.setSuo(isSuo);//是否显示所索
                if (bagData.useGoodId == good.id)//当前使用物品
                {
                    goodobj.setUsing(true);
                }
            }
            goodList.GetComponent<UIGrid>().repositionNow = true;
            // Must run after the cells exist, because ClickOnGood finds them among goodList's
            // children.
            this.ClickOnGood(curChoiseGoodId); 
            int index = 0;
            // Buttons get indices 0, 1, 2 and so on in the order of bagData.buttons, and that
            // index is sent when a button is pressed.
            foreach (string bt in bagData.buttons)
            {
                GameObject butObj = CommonUtils.copyPrefabObj(buttonsTran,"button",false,1);
                butObj.GetComponent<ButtonObj>().init(this, index);
                butObj.GetComponent<ButtonObj>().setText(bt);
                index++;
            }
    }
	public void ClickOnGood(int goodId)
	{
		// The preview lives under curGoodTran, so only grid cells are matched here.
		BagComGoodObj[] cells = goodList.GetComponentsInChildren<BagComGoodObj>();
		foreach (BagComGoodObj cell in cells) 
		{
			if (cell.good.id == goodId) 
			{
				curChoiseGoodId = goodId;
				cell.setChoise(true);
				// The preview is created at 1.5 scale and never shows the lock.
				GameObject uiBagObj = CommonUtils.copyPrefabObj(this.curGoodTran,"BagComGoodObj",true,1.5f);
				uiBagObj.GetComponent<BagComGoodObj>().init(this, cell.good);
                uiBagObj.GetComponent<BagComGoodObj>().setSuo(false);
				if (SysData.sysGoodMap.ContainsKey(goodId)) 
				{
					game.MGoodObj good=SysData.sysGoodMap[goodId];
					lab_goodDesc.text = good.info;
				}
			} 
			else 
			{
				cell.setChoise(false);
			}
		}
	}

	void ButtonListListener.ClickOnButtonList (int index)
	{
		// The selected good id is the event's third argument and the button index is its fourth.
		HandleMessage.SendActEvent (DontDestroy.game,this.data.actId, curChoiseGoodId, index);
	}





}
