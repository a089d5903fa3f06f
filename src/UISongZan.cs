/*
 * Dialog for giving a chosen number of likes to a player, paid in one of two currencies.
 * ShowSongZan replaces any open instance and calls init, which sets the pronoun, builds the head
 * widget and writes the price line. The count handlers (1, 9, 99) and the currency handlers (pay 0
 * or 1) each update their selection sprites and call setTell again. ClickOnOK sends pay and zan
 * through HandleMessage.SendSongZan.
 */
using game;
using UnityEngine;

public class UISongZan : MonoBehaviour {

    public UILabel lab_tell;

    public UISprite spx_xin1;

    public UISprite spx_xin99;

    public UISprite spx_xin9;

    public UISprite spx_pay1;

    public UISprite spx_pay2;

    public Transform tran_head;

    public UILabel lab_name;

    public GameObject prefab_head;

    private long uid;

    /// <summary>
    /// Number of likes; the handlers set only 1, 9 or 99.
    /// </summary>
    private int zan = 1;

    /// <summary>
    /// 0 prices in 欢乐豆 and 1 prices in 欢乐币.
    /// </summary>
    private int pay = 0;
    //性别 0  1 男 
    private string ssex = "她";

    public void init(long uid,string name,int head,int sex,int viplevel, string wxHeadUrl, int headbg)
    {
        this.uid = uid;
        if(sex == 0)
        {
            ssex = "她";
        }
        else
        {
            ssex = "他";
        }
        this.lab_name.text = name;

        GameObject headObj = GameObject.Instantiate(prefab_head);
        headObj.transform.parent = tran_head;
        headObj.transform.localScale = new Vector3(1.2f, 1.2f, 1.0f);
        headObj.transform.localPosition = new Vector3(0, 0, 0);
        headObj.transform.GetComponent<HeadObj>().init(0, sex, head, viplevel, "mainheadbg", wxHeadUrl, headbg);

        setTell();
    }

    private void setTell()
    {
        // With pay 0, 1, 9 and 99 likes cost 1000, 9000 and 95000; with pay 1 they cost 10, 90 and
        // 900. The discount note for 99 is 9.5折 under pay 0 and is overwritten with 9折 under pay
        // 1. Example: pay 1 and zan 99 give "使用900欢乐币给他点99个赞（9折）".
        int price = 1000;
        string unit = "欢乐豆";
        string zhe = "";
        if(zan == 9)
        {
            price = 9000;
        }else if(zan == 99)
        {
            price = 95000;
            zhe = "（9.5折）";
        }

        if(this.pay == 1)
        {
            price = 10;
            if (zan == 9)
            {
                price = 90;
            }
            else if (zan == 99)
            {
                price = 900;
                zhe = "（9折）";
            }
            unit = "欢乐币";
        }
        lab_tell.text = "使用" + price + unit + "给" + ssex +"点" + zan + "个赞"+zhe;
    }

    void ClickOnXin1()
    {
        spx_xin1.spriteName = "icon_xuanon";
        spx_xin99.spriteName = "icon_xuanoff";
        spx_xin9.spriteName = "icon_xuanoff";

        zan = 1;
        setTell();
    }

    void ClickOnXin9()
    {
        spx_xin1.spriteName = "icon_xuanoff";
        spx_xin9.spriteName = "icon_xuanon";
        spx_xin99.spriteName = "icon_xuanoff";

        zan = 9;
        setTell();
    }

    void ClickOnXin99()
    {
        spx_xin1.spriteName = "icon_xuanoff";
        spx_xin9.spriteName = "icon_xuanoff";
        spx_xin99.spriteName = "icon_xuanon";

        zan = 99;
        setTell();
    }

    void ClickOnPay1()
    {
        spx_pay1.spriteName = "icon_xuanon";
        spx_pay2.spriteName = "icon_xuanoff";
        // The currency choice lives only in pay and the two sprites; the count choice is kept.
        this.pay = 0;
        setTell();
    }

    void ClickOnPay2()
    {
        spx_pay2.spriteName = "icon_xuanon";
        spx_pay1.spriteName = "icon_xuanoff";

        this.pay = 1;
        setTell();

    }

    public void ClickOnClose()
    {
        Destroy(this.gameObject);
    }

    public void ClickOnOK()
    {
        // Sends uid, pay, zan and 0; the dialog is not closed here.
        HandleMessage.SendSongZan(DontDestroy.game, this.uid, this.pay,this.zan,0);
    }


    public static void ShowSongZan(long uid, string name, int head,int sex,int viplevel, string wxHeadUrl, int headbg)
    {
        GameObject obj = GameObject.Find("UISongZan");
        if (obj != null)
        {
            Destroy(obj);
        }

        obj = Instantiate(Resources.Load("Prefabs/UISongZan")) as GameObject;
        obj.name = "UISongZan";
        obj.transform.localScale = new Vector3(1, 1, 1);
        obj.transform.localPosition = new Vector3(0, 0, 0);
        obj.GetComponent<UISongZan>().init(uid,name,head,sex,viplevel, wxHeadUrl, headbg);
    }

}
