/*
 * Fills and shows a goods detail panel for one MGoodObj, then buys the good or closes the panel.
 * init activates the panel and writes the name, price and description. Good 1201 gets a
 * description computed from the role's win and loss counts, and type 0 goods describe their
 * huanLeDou amount. The VIP price button appears only for type 1 goods, and ClickOnBuy sends a buy
 * request for the stored id and hides the panel without waiting for a reply.
 */
using System;
using UnityEngine;
using game;

public class GoodInfoObj : MonoBehaviour	
{
	public UILabel lab_name;
	public UISprite spx_gold;
	public UILabel lab_num;
	public UILabel lab_tell;
    public GameObject but_seeVipTell;
    
	private int goodId;

    private MainStore store;
    public void init(MainStore store, MGoodObj good)
    {
        this.store = store;

        gameObject.SetActive(true);
        goodId = good.id;
        lab_name.text = good.name;
        spx_gold.spriteName = "icon_gold";
        lab_num.text = good.price.ToString();
        lab_tell.text = good.info;


        // Good 1201 clears 50 losses, and its description is rebuilt from the current record. Win
        // rate is kept in hundredths of a percent: 30 wins and 20 losses give 6000, shown as
        // "60.00"; with no games played it is 0.
        if (goodId == 1201)
        {
            MRoleObj roleObj = Game.role.roleObj;

            int winNum = roleObj.winNum;
            int falseNum = roleObj.falseNum;
            int bifen = winNum + falseNum == 0 ? 0 : (int)(((double)winNum / (winNum + falseNum)) * 10000);
            // The remainder is padded to two digits, so 6005 reads "60.05", not "60.5".
            String bifenS = (bifen / 100) + "." + (bifen % 100).ToString("00");

            int yuanbifen = bifen;
            // Losses never go below 0. With 20 losses and any wins, cleaning leaves 0 losses and a
            // rate of 10000, shown as "100.00".
            int falseNum_0 = falseNum - 50;
            if (falseNum_0 < 0)
                falseNum_0 = 0;

            int bifen_0 = winNum + falseNum_0 == 0 ? 0 : (int)(((float)winNum / (winNum + falseNum_0)) * 10000);
            String bifen0S = (bifen_0 / 100) + "." + (bifen_0 % 100).ToString("00");
            lab_tell.text = "可以清洗负场50场，您目前拥有负场" + falseNum + "场，胜率为" + bifenS + "%；清洗后的胜率为" + bifen0S + "%，剩余负场" + falseNum_0 + "场。";

            // When cleaning 50 losses does not raise the whole percent, the text instead says how
            // many losses reach the next percent. For example, 6000 wins and 4000 losses give 60%
            // before cleaning and 6030 (still 60%) after, so the text asks for 61%, which needs
            // 164 losses cleared.
            if ((yuanbifen / 100) == (bifen_0 / 100))
            {
                // A player already at 100% has no higher percent to reach, so the first text
                // stays.
                if ((yuanbifen / 100) != 100)
                {
                    int num_bifen = (yuanbifen / 100) + 1;
                    // Solves wins/(wins+losses-x) = p/100 for x, rounded up: 60 wins, 40 losses,
                    // p 61 gives 2.
                    int num_falseNum = ((num_bifen - 100) * winNum + num_bifen * falseNum + num_bifen - 1) / num_bifen;

                    lab_tell.text = "可以清洗负场50场，您目前拥有负场" + falseNum + "场，胜率为" + bifenS + "%；清洗后的胜率为" + bifen0S + "%，升级至" + num_bifen + "%需要清洗" + num_falseNum + "负场。";
                }
            }
        }
        else if(good.type == 0)
        {
            lab_tell.text = "可以获得" + good.num + "欢乐豆。";
        }

        //根据类型来设置是否显示vip价格说明

        if (good.type == 1)
        {
            but_seeVipTell.SetActive(true);
        }
        else
        {
            but_seeVipTell.SetActive(false);
        }
	}
	
	public void ClickOnClose()
	{
        gameObject.SetActive(false);
    }
	
	public void ClickOnBuy()
	{
		//新建立商品发送协议
        HandleMessage.SendBuyGood(DontDestroy.game, goodId);
        // The panel hides right after the request is sent, and the id sent is the one the last
        // init stored.
        gameObject.SetActive(false);
    }

    public void ClickOnSeeVipTell()
    {
        HandleMessage.sendMsg(DontDestroy.game, 10, 47, null);
    }
}
