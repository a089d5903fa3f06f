/*
 * Dialog for throwing a chosen number of items at a player, opened by ShowSongDan, which replaces
 * any open instance and calls init. init sets the pronoun from sex, builds the head widget and
 * writes the price line. The two choice handlers set the count to 1 or 5 and rewrite the line.
 * ClickOnOK sends the choice through HandleMessage.SendSongZan, the same call UISongZan uses but
 * with a different last argument.
 */
using game;
using UnityEngine;

public class UISongDan : MonoBehaviour {

    public UILabel lab_tell;

    public UISprite spx_xin1;

    public UISprite spx_xin99;

    public Transform tran_head;

    public UILabel lab_name;

    public GameObject prefab_head;

    private long uid;
    /// <summary>
    /// Item count: 1 or 5, set by the choice handlers.
    /// </summary>
    private int zan = 1;
    /// <summary>
    /// Pronoun used in the price line; sex 0 gives 她 and any other value gives 他.
    /// </summary>
    private string ssex = "她";

    public void init(long uid,string name,int head,int sex,int viplevel,string wxHeadUrl,int headbg)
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
        headObj.transform.GetComponent<HeadObj>().init(0, sex, head, viplevel,"mainheadbg",wxHeadUrl,headbg);

        setTell();
    }

    private void setTell()
    {
        // 1 item costs 20 and 5 cost 100. For example, zan 5 for a male player gives
        // "使用100欢乐币扔他5个臭蛋".
        int price = 20;
        if(this.zan == 5)
        {
            price = 100;
        }
        lab_tell.text = "使用" + price + "欢乐币扔" + ssex + zan + "个臭蛋";
    }


    void ClickOnXin1()
    {
        spx_xin1.spriteName = "icon_xuanon";
        spx_xin99.spriteName = "icon_xuanoff";

        zan = 1;
        setTell();
    }

    void ClickOnXin99()
    {
        spx_xin1.spriteName = "icon_xuanoff";
        spx_xin99.spriteName = "icon_xuanon";

        zan = 5;
        setTell();
    }

    public void ClickOnClose()
    {
        Destroy(this.gameObject);
    }

    public void ClickOnOK()
    {
        // Sends uid, 1, count and 1; the dialog stays open afterwards.
        HandleMessage.SendSongZan(DontDestroy.game, this.uid, 1, this.zan,1);
    }

    public static void ShowSongDan(long uid, string name, int head,int sex,int viplevel, string wxHeadUrl, int headbg)
    {
        GameObject obj = GameObject.Find("UISongDan");
        if (obj != null)
        {
            Destroy(obj);
        }

        obj = Instantiate(Resources.Load("Prefabs/UISongDan")) as GameObject;
        obj.name = "UISongDan";
        obj.transform.localScale = new Vector3(1, 1, 1);
        obj.transform.localPosition = new Vector3(0, 0, 0);
        obj.GetComponent<UISongDan>().init(uid,name,head,sex,viplevel, wxHeadUrl, headbg);
    }
}
