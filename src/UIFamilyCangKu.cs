/*
 * The family warehouse dialog. It shows dou and gold totals from a 30/26 message, takes a donation
 * amount, and offers a gold withdrawal. ShowCangKu replaces any open instance with a fresh one
 * from the prefab and fills it through init. submit checks the typed amount before sending.
 */
using game.GFamily;
using System;
using UnityEngine;

public class UIFamilyCangKu : MonoBehaviour {
    public UIInput mInput;

    public UILabel lab_dou;

    public UILabel lab_gold;

    public GameObject obj_tiqu;

    public UILabel lab_tips;

    public void submit()
    {
        // Empty input does nothing and shows no tip.
        if (!string.IsNullOrEmpty(mInput.value))
        {
            try
            {
                // Zero and negative numbers are turned back with a tip.
                if (int.Parse(mInput.value) <= 0)
                {
                    DontDestroy.ShowTips("请您输入大于0的数字");
                    return;
                }
                // Input that is not a number or overflows int goes to the catch.
                int num = int.Parse(mInput.value);
                HandleMessage.SendFamilyJuanZeng(DontDestroy.game, num);
            }
            catch (Exception)
            {
                DontDestroy.ShowTips("请您输入捐献豆豆数额");
                return;
            }
        }
    }

    public void init(Msg_30_26_ data)
    {
        lab_dou.text = "欢乐豆:" + data.dou;
        lab_gold.text = "欢乐币:" + data.gold;
        // showGet decides whether obj_tiqu is visible, unless showGold is 1, which hides the coin
        // row with its withdraw button.
        obj_tiqu.SetActive(data.showGet == 1);
        if (data.showGold == 1)
        {
            lab_gold.gameObject.SetActive(false);
            obj_tiqu.SetActive(false);
        }

        // When tips is null or empty, the prefab's own label text is kept.
        if (data.tips != null && !data.tips.Equals(""))
        {
            this.lab_tips.text = data.tips;
        }
    }

    public void ClickOnClose()
    {
        Destroy(gameObject);
    }

    public static void ShowCangKu(Msg_30_26_ data)
    {
        {
            // The lookup uses the name set below, so reopening never stacks dialogs.
            GameObject obj = GameObject.Find("UIFamilyCangKu");
            if (obj != null)
            {
                GameObject.Destroy(obj);
            }

        }

        GameObject prefab = Resources.Load("Prefabs/UIFamilyCangKu") as GameObject;

        GameObject tmpObj = GameObject.Instantiate(prefab);

        tmpObj.name = "UIFamilyCangKu";
        tmpObj.GetComponent<UIFamilyCangKu>().init(data);

        tmpObj.transform.localScale = new Vector3(1, 1, 1);
        tmpObj.transform.localPosition = new Vector3(0, 0, 0);
    }

    public void ClickOnTiQuGold()
    {
        // FamilyOurButs.ClickOnCangKu sends the same request with 1 instead of 2.
        HandleMessage.SendFamilyThing(DontDestroy.game,2);
    }
}
