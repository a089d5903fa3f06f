/*
 * Fills one match-record row from an MJiLuObj and forwards button taps to the server. init sets
 * every widget on each call, so a reused row keeps nothing from an earlier record. The fields win,
 * qianshou, faimlyzhan and doublejf act as small flag codes, and things packs three item flags as
 * decimal digits. The click handlers keep no state and only send a numbered request through
 * HandleMessage.SendGetTell.
 */
using game;
using UnityEngine;

public class RoleJiLuObj : MonoBehaviour
{
    public UISprite spx_win;
    public UILabel lab_jifen;
    public UILabel lab_dou;
    public UILabel lab_time;
    public UISprite spx_daguan;
    public UISprite spx_guoa;
    public UISprite spx_qilian;
    public UISprite spx_double;
    public UISprite spx_hushen;
    public GameObject obj_family;
    public GameObject obj_qianshou;
    public GameObject obj_master;

    public void init(MJiLuObj jilu)
    {
        //输赢
        if (jilu.win == 1)
        {
            spx_win.spriteName = "icon_win";
        }
        else
        {
            // Any win value other than 1, including 0, shows the loss icon.
            spx_win.spriteName = "icon_false";
        }
        //牵手
        if (jilu.qianshou == 1)
        {
            // qianshou 1 shows obj_qianshou and 2 shows obj_master, while any other value hides
            // both, so the two never show together.
            obj_qianshou.SetActive(true);
            obj_master.SetActive(false);
        }
        else if (jilu.qianshou == 2)
        {
            obj_qianshou.SetActive(false);
            obj_master.SetActive(true);
        }
        else
        {
            obj_qianshou.SetActive(false);
            obj_master.SetActive(false);
        }
        //家族
        if (jilu.faimlyzhan == 1)
        {
            obj_family.SetActive(true);
        }
        else
        {
            obj_family.SetActive(false);
        }
        //斗
        if (jilu.dou >= 0)
        {
            // Non-negative values get an explicit plus sign; negative values already carry their
            // minus sign, so 5 shows "+5", 0 shows "+0" and -5 shows "-5".
            lab_dou.text = "+" + jilu.dou;
        }
        else
        {
            lab_dou.text = "" + jilu.dou;
        }
        //积分
        if (jilu.jifen >= 0)
        {
            lab_jifen.text = "积分+" + jilu.jifen;
        }
        else
        {
            lab_jifen.text = "积分" + jilu.jifen;
        }
        // Hidden first so that it only appears when doublejf is exactly 2; with 1 the double
        // sprite shows instead.
        spx_hushen.gameObject.SetActive(false);
        //双开
        if (jilu.doublejf == 1)
        {
            spx_double.gameObject.SetActive(true);
        }else
        {
            spx_double.gameObject.SetActive(false);
            if (jilu.doublejf == 2)
            {
                spx_hushen.gameObject.SetActive(true);
            }
        }
        //道具
        bool yixiang = jilu.things % 10 == 1;
        // things is read digit by digit: the ones digit drives spx_daguan, the tens digit spx_guoa
        // and the hundreds digit spx_qilian, and only a digit of exactly 1 counts as on. For
        // example, 101 shows daguan and qilian and hides guoa.
        bool sixiang = jilu.things / 10 % 10 == 1;
        bool qilian = jilu.things / 100 % 10 == 1;
        if (yixiang)
        {
            spx_daguan.gameObject.SetActive(true);
        }
        else
        {
            spx_daguan.gameObject.SetActive(false);
        }
        if (sixiang)
        {
            spx_guoa.gameObject.SetActive(true);
        }
        else
        {
            spx_guoa.gameObject.SetActive(false);
        }
        if (qilian)
        {
            spx_qilian.gameObject.SetActive(true);
        }
        else
        {
            spx_qilian.gameObject.SetActive(false);
        }
        //时间
        lab_time.text = getTime(jilu.time / 100) + ":" + getTime(jilu.time % 100);
    }
    /// <summary>
    /// Pads values below 10 with a leading zero. init calls it on time/100 and time%100, so a time
    /// of 1305 shows "13:05" and 907 shows "09:07".
    /// </summary>
    private string getTime(int num)
    {
        string padded = "" + num;
        if (num < 10)
        {
            padded = "0"+num;
        }
        return padded;
    }
    //喝酒
    public void ClickOnDouble()
    {
        //发送通信
        HandleMessage.SendGetTell(DontDestroy.game, 7);
    }
    //牵手
    public void ClickOnQS()
    {
        // Each handler sends its own code: 7 for ClickOnDouble, 8 here, 9 for the family battle,
        // 15 for the master and 16 for hushen.
        HandleMessage.SendGetTell(DontDestroy.game, 8);
    }
    //家族战
    public void ClickOnFZ()
    {
        HandleMessage.SendGetTell(DontDestroy.game, 9);
    }
    //师傅
    public void ClickOnMaster()
    {
        HandleMessage.SendGetTell(DontDestroy.game, 15);
    }
    //互视
    public void ClickOnHuShen()
    {
        HandleMessage.SendGetTell(DontDestroy.game, 16);
    }
}
