/*
 * A record row that shows the name, a win or lose icon, a time pair decoded from value, and a head
 * built from the entry. A click opens the player's info.
 */
using UnityEngine;

using game;

public class RoleDaDangObj : MonoBehaviour
{
    public UILabel lab_name;
    public Transform tran_head;
    public GameObject obj_headPrefab;
    public UILabel lab_time;
    public UISprite spx_win;

    private long uid;

    private UIRoleJiLu uiJiLu;

    public void init(MTopObj top)
    {
        this.uiJiLu = uiJiLu;
        uid = top.uid;
        lab_name.text = top.name;

        // Only index 1 counts as a win.
        if (top.index == 1)
        {
            spx_win.spriteName = "icon_win";
        }else
        {
            spx_win.spriteName = "icon_false";
        }

        // The value packs two parts as hundreds and remainder: 1234 gives "12:34", 905 gives
        // "09:05".
        lab_time.text = getTime(top.value / 100) + ":" + getTime(top.value % 100);

        GameObject headObj = null;

        // The head object is created once as "headObj" and reused when the row is initialized
        // again.
        Transform tran = tran_head.Find("headObj");
        if (tran == null)
        {
            headObj = Instantiate(obj_headPrefab);
            headObj.transform.parent = tran_head;
            headObj.name = "headObj";
        }else
        {
            headObj = tran.gameObject;
        }
        headObj.GetComponent<HeadObj>().init(top.uid,top.sex,top.head, top.viplevel,"mainheadbg", top.wxHeadUrl, top.headbg);
        headObj.transform.localScale = new Vector3(0.6f, 0.6f, 1);
        headObj.transform.localPosition = new Vector3(0, 0,0);
    }

    private string getTime(int num)
    {
        string padded = "" + num;
        if (num < 10)
        {
            padded = "0" + num;
        }
        return padded;
    }
    public void ClickOnName()
    {
        UISeeOther.SeeOther(DontDestroy.game, uid, InfoButObj.EnumInfo.Type_Rank);
    }

}
