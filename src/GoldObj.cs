/*
 * Shows the player's gold or, when type is 1, the huanLeDou balance, together with a floating
 * change label. ShowAddGold starts a 100-frame float and accumulates the amount. Update moves the
 * label each frame and, only when the count runs out, adds the sum to the role's balance, floored
 * at 0. Separately, Update redraws the balance text at most once per second, so a credited amount
 * appears on the next redraw.
 */
using System;
using UnityEngine;

public class GoldObj : MonoBehaviour	
{
    public int type; //0正常 1欢乐豆
	public UILabel lab_gold;
	public TextureObj tex_gold;
    public UILabel lab_addGold;

    private int showAdd = 0;
    private int addGold = 0;
    private Color? addColor = null;
	void Start ()
	{
        int texId = 10;
        if(this.type == 1)
        {
            texId = 8;
        }
        TextureUtils.setGoodTextureName(tex_gold, texId);
        setText();
	}

    /// <summary>
    /// Holds the time of the last redraw in ticks. At 10,000,000 ticks per second, timeLen reaches
    /// 1 once a full second has passed.
    /// </summary>
    private long beforTime = System.DateTime.Now.Ticks;
    // Update is called once per frame
    void Update()
    {
        if (showAdd > 0)
        {
            lab_addGold.transform.Translate(0f, 0.0005f, 0f);
            showAdd--;
            if (showAdd <= 0)
            {
                lab_addGold.gameObject.SetActive(false);
                // The balance changes only here, after the float ends. Showing -500 against a
                // balance of 300 leaves it at 0, not -200.
                if (this.type == 1)
                {
                    Game.role.roleObj.huanLeDou += addGold;
                    if (Game.role.roleObj.huanLeDou < 0) Game.role.roleObj.huanLeDou = 0;
                }
                else
                {
                    Game.role.roleObj.gold += addGold;
                    if (Game.role.roleObj.gold < 0) Game.role.roleObj.gold = 0;
                }
                addGold = 0;
            }
        }
        long newTime = System.DateTime.Now.Ticks;
        int timeLen = (int)((newTime - beforTime) / 10000000);
        if (timeLen < 1)
            return;
        beforTime = newTime;
        setText();
    }
	
	private void setText()
	{
        // While the role has no roleObj the label is left untouched and keeps its previous text.
        if (Game.role.roleObj == null)
            return;
        int gold = Game.role.roleObj.gold;
        if (this.type == 1)
        {
            gold = Game.role.roleObj.huanLeDou;
        }
		lab_gold.text = StringUtils.getGoodNumStr(gold);
    }

    /// <summary>
    /// Calls during an animation restart the float and sum their amounts: +50 then -20 credits 30
    /// once. A negative amount is shown in red, others in the label's own colour.
    /// </summary>
    public void ShowAddGold(int gold)
    {
        showAdd = 100;
        lab_addGold.gameObject.SetActive(true);
        lab_addGold.transform.localPosition = new Vector3(0, 0, 0);
        lab_addGold.text = "+" + gold;
        if (addColor == null) addColor = lab_addGold.color;
        lab_addGold.color = addColor.Value;
        if (gold < 0)
        {
            lab_addGold.text = gold+"";
            lab_addGold.color = Color.red;
        }
        addGold += gold;
    }

    public void ClickOnGold()
	{
        if (this.type == 1)
        {
            MainStore.ShowStore(0);
        }
        else
        {
            MainStore.ShowStore(3);
		}
    }
}
